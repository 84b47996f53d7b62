/*
 * Evaluates a parity as the highest Parity among the entries. Max skips null parities, and it
 * returns null for an empty list or when every parity is null.
 */
using System.Collections.Generic;
using System.Linq;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    class ParityMaxi : JoiningEntriesParityStrategy
    {
        public ParityMaxi() : base(Resources.MaximumString, "max") {
        }

        internal override decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries)
            => paymentPreparationEntries.Max(p => p.Parity);
    }
}
