using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.CurrenciesConfig.Factories;
using Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor
{
    /// <summary>
    ///     Concrete Factory finder. Start a Chain of Responsibility.
    ///     This factory's role is to select the IFactoryFinderCor as requested.
    ///     <remarks>
    ///         Interpret according the Chain of Responsibility the cas:
    ///         Firm and Bill a same currency
    ///         Account currency is difference
    ///         Operation Configuration is Free_from_parity_management
    ///     </remarks>
    /// </summary>
    /// <seealso cref="Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor.AbstractProcessCurrenciesFinderCor" />
    internal class FirmAndBill_SameCurrency_AccountCurrencyDifferent_FactoryFinderCor : AbstractProcessCurrenciesFinderCor
    {
        /// <summary>
        ///     Initializes a new instance of the
        ///     FirmAndBill_SameCurrency_AccountCurrencyDifferent_FactoryFinderCor class.
        /// </summary>
        /// <param name="suivant">The suivant.</param>
        public FirmAndBill_SameCurrency_AccountCurrencyDifferent_FactoryFinderCor(
            AbstractProcessCurrenciesFinderCor suivant)
            : base(suivant,
                new CurrencyProcessFactory(new FirmAndBill_SameCurrency_AccountCurrencyDifferent_Generator(),
                    new FirmAndBill_SameCurrency_AccountCurrencyDifferent_CurrencyManager()))
        {
    
        }

        /// <summary>
        ///     Manages the devise configuration.
        /// </summary>
        /// <param name="codeIsoDeviseDossier">The code iso devise dossier.</param>
        /// <param name="codeIsoDeviseCompteDestination">The code iso devise compte destination.</param>
        /// <param name="codeIsoDeviseFacture">The code iso devise facture.</param>
        /// <returns>
        ///     <c>true</c> if the Factory is right for this case, <c>false</c> otherwise.
        ///     transfers to the next finder
        /// </returns>
        protected override bool ManageDeviseConfiguration(string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination,
            string codeIsoDeviseFacture)
        {
            // Matches when the invoice is in the company file's currency but the destination
            // account is not. Null codes throw; otherwise the request goes on to the next finder
            // in the chain.
            return codeIsoDeviseDossier.Equals(codeIsoDeviseFacture) && !codeIsoDeviseFacture.Equals(codeIsoDeviseCompteDestination);
        }
    }
}
