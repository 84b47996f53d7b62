/*
 * Acts as one link in a chain of currency-configuration finders. This link claims the case where
 * the folder, destination account and invoice all carry the same ISO currency code, and its
 * factory is built from the same-currency generator and manager.
 */
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator;
using Virement_100.Classes.Process.CurrenciesConfig.Factories;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor
{
    class AllInSameCurrency_FactoryFinderCor : AbstractProcessCurrenciesFinderCor
    {
        public AllInSameCurrency_FactoryFinderCor(AbstractProcessCurrenciesFinderCor suivant)
            : base(suivant, new CurrencyProcessFactory(new AllInSameCurrencyGenerator(), new AllInSameCurrency_CurrencyManager())) {
        }

        protected override bool ManageDeviseConfiguration(string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture)
        {
            // Compares with string Equals, which is case-sensitive: "EUR", "EUR", "EUR" matches,
            // while "EUR", "eur", "EUR" does not and is left for the next link.
            return codeIsoDeviseDossier.Equals(codeIsoDeviseCompteDestination) && codeIsoDeviseCompteDestination.Equals(codeIsoDeviseFacture);
        }
    }
}
