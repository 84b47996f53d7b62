using System.Collections.Generic;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    /// <summary>
    /// Parity rule computed over a whole list of payment preparation entries; subclasses supply the
    /// evaluation.
    /// </summary>
    internal abstract class JoiningEntriesParityStrategy : AbstractKeyedAndLabeledParityStrategy
    {
        internal abstract decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries);

        #region Constructor
        public JoiningEntriesParityStrategy(string label, string key)
            : base(label, key)
        {
        }
        #endregion
    }
}
