/*
 * One link in a chain that picks the currency-processing factory. This link pairs the matching
 * entry generator and currency manager, and passes unmatched cases to suivant.
 */
using System;
using Virement_100.Classes.Process.CurrenciesConfig.Factories;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor
{
    class AccountAndBill_SameCurrency_FirmCurrencyDifferent_FactoryFinderCor : AbstractProcessCurrenciesFinderCor
    {
        public AccountAndBill_SameCurrency_FirmCurrencyDifferent_FactoryFinderCor(AbstractProcessCurrenciesFinderCor suivant)
            : base(suivant, new CurrencyProcessFactory(new CurrenciesConfig.F_ecriturec_Generator.AccountAndBill_SameCurrency_FirmCurrencyDifferent_Generator(), new CurrenciesConfig.BankedEntryCurrenciesManager.AccountAndBill_SameCurrency_FirmCurrencyDifferent_CurrencyManager()))
        {
        }

        protected override bool ManageDeviseConfiguration(string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture)
        {
            // Dossier EUR with account and invoice in USD gives true; account and invoice in EUR
            // give false. Equals is a case-sensitive comparison and throws if the destination code
            // is null.
            return codeIsoDeviseCompteDestination.Equals(codeIsoDeviseFacture) && !codeIsoDeviseFacture.Equals(codeIsoDeviseDossier);
        }
    }
}
