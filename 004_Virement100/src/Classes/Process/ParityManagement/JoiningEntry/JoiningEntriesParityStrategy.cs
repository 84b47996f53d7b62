using System.Collections.Generic;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    /// <summary>
    /// Parity rule computed over a whole list of payment preparation entries (grouped entries);
    /// subclasses supply the evaluation. The label (Title, ToString) and the key (FinalComment, a
    /// short tag for the chosen strategy, saved in the settings) come from the base class.
    /// </summary>
    internal abstract class JoiningEntriesParityStrategy : AbstractKeyedAndLabeledParityStrategy
    {
        public string Title
        {
            get { return ToString(); }
        }

        public string FinalComment
        {
            get { return Key; }
        }

        /// <summary>
        /// May return null when no rate can be derived.
        /// </summary>
        internal abstract decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries);

        #region Constructor
        public JoiningEntriesParityStrategy(string label, string key)
            : base(label, key)
        {
        }
        #endregion
    }
}
