using System.Collections.Generic;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    /// <summary>
    /// Strategy for deriving one rate from several grouped entries; FinalComment is a short tag for
    /// the chosen strategy.
    /// </summary>
    internal abstract class JoiningEntriesParityStrategy
    {
        public string Title { get; set; }

        public string FinalComment { get; set; }
        
        public JoiningEntriesParityStrategy(string title, string finalComment)
        {
            this.Title = title;
            this.FinalComment = finalComment;
        }

        /// <summary>
        /// May return null when no rate can be derived.
        /// </summary>
        internal abstract decimal? EvaluateParity (IList<PaymentPreparationEntry> paymentPreparationEntries);
    }
}
