using System;
using ProCurrencyRate;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.AutomaticUpdate
{
    /// <summary>
    ///     Automatic parity changes class. This class is used by the
    ///     <see>
    ///         <cref>ParityContexte</cref>
    ///     </see>
    /// </summary>
    /// <seealso cref="AutomaticUpdateParityStrategy" />
    internal class WebSiteParityUpdate : AutomaticUpdateParityStrategy
    {
        /// <summary>
        /// Shared singleton loader; all instances of this strategy use the same source.
        /// </summary>
        private readonly CurrencyRateLoader _currencyRateLoader;

        /// <summary>
        ///     Initializes a new instance of the <see cref="WebSiteParityUpdate" /> class.
        /// </summary>
        public WebSiteParityUpdate()
            : base(Resources.ParityAutomaticUpdateFromWebString, "web", false)
        {
            _currencyRateLoader = CurrencyRateLoader.Instance;
        }

        /// <summary>
        ///     Get the rate on the specified date for the specified Currency.
        /// </summary>
        /// <param name="paymentPreparationEntry">PaymentPreparationEntry that contains the currency of the entry.</param>
        /// <returns>rate of the entry</returns>
        internal override decimal? ParityOf(PaymentPreparationEntry paymentPreparationEntry)
        {
            // The rate is always taken for today, whatever the date of the entry.
            return _currencyRateLoader.GetTaux(paymentPreparationEntry.Currency, DateTime.Today);
        }

        /// <summary>
        /// Gets the tauxChange as decimal?.
        /// </summary>
        /// <param name="codeIsoDeviseHote">The code iso devise recu.</param>
        /// <param name="codeIsoDeviseEtrangere">The code iso devise a convertir.</param>
        /// <param name="dateTime">The date time.</param>
        /// <returns></returns>
        internal override decimal GetTauxChange(string codeIsoDeviseHote, string codeIsoDeviseEtrangere, DateTime dateTime)
        {
            // The argument order, host currency then foreign currency, is passed through unchanged
            // to the loader.
            return _currencyRateLoader.GetTaux(codeIsoDeviseHote, codeIsoDeviseEtrangere, dateTime);
        }
    }
}
