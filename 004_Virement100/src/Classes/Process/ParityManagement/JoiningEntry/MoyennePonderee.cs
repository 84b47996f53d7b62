using System;
using System.Collections.Generic;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.JoiningEntry
{
    /// <summary>
    ///     Parity resulting from the mean weighted of. It is consumed by
    ///     <see>
    ///         <cref>JoiningEntryParityContext</cref>
    ///     </see>
    /// </summary>
    /// <seealso cref="JoiningEntriesParityStrategy" />
    internal class MoyennePonderee : JoiningEntriesParityStrategy
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MoyennePonderee" /> class.
        /// </summary>
        public MoyennePonderee()
            : base(Resources.MoyennePondereeString, "MoyPond")
        {
        }

        /// <summary>
        ///     Evaluates the parity.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.DivideByZeroException"></exception>
        internal override decimal? EvaluateParity(IList<PaymentPreparationEntry> paymentPreparationEntries)
        {
            // The result is sum(amount * parity) / sum(amount); for example, 100 at 1.10 and 300
            // at 1.20 give 470 / 400 = 1.175.
            decimal sumAmountCurrencyTimesParity = 0;
            decimal sumAmountCurrency = 0;
            foreach (PaymentPreparationEntry paEntry in paymentPreparationEntries)
            {
                sumAmountCurrencyTimesParity += (paEntry.AmountCurrency*paEntry.Parity);
                sumAmountCurrency += paEntry.AmountCurrency;
            }
            // Amounts that cancel out (for example 100 and -100) also sum to zero and raise this
            // exception, not only an empty list.
            if (sumAmountCurrency.Equals(0))
            {
                throw new DivideByZeroException(Resources.ExceptionTotalGroupedEquals0Format);
            }
            return sumAmountCurrencyTimesParity/sumAmountCurrency;
        }
    }
}
