/*
 * Rates a group of joined payment entries by the lowest Parity among them, shown under the minimum
 * label with the key "Min".
 */
using System.Collections.Generic;
using System.Linq;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
	internal class ParityMini : JoiningEntriesParityStrategy
	{
		public ParityMini() : base(Resources.MinimumString, "Min")
		{
		}

		internal override decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries)
		{
			return paymentPreparationEntries.Min(p => p.Parity);
		}
	}
}
