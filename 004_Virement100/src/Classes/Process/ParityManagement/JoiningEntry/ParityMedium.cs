/*
 * Gives the joined parity of grouped entries as the unweighted mean of their parities, e.g. 1.10
 * and 1.20 give 1.15.
 */
using System.Collections.Generic;
using System.Linq;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    internal class ParityMedium : JoiningEntriesParityStrategy
    {
        public ParityMedium() : base(Virement_100.Properties.Resources.MediumString, "moy") { }

        internal override decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries)
        {
            // Entry amounts do not weight the mean; an empty list divides by zero.
            return paymentPreparationEntries.Sum(p => p.Parity) / paymentPreparationEntries.Count;
        }
    }
}
