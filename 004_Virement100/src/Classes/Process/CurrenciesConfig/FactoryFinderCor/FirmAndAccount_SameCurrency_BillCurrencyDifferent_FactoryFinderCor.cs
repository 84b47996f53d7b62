/*
 * Handles the currency case where the dossier and the destination account share one currency but
 * the invoice uses another. It hands the base class the next finder and a factory that pairs the
 * generator and the currency manager for this case.
 */
using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor
{
    internal class FirmAndAccount_SameCurrency_BillCurrencyDifferent_FactoryFinderCor : AbstractProcessCurrenciesFinderCor
    {

        public FirmAndAccount_SameCurrency_BillCurrencyDifferent_FactoryFinderCor(AbstractProcessCurrenciesFinderCor suivant)
			:
            base(suivant, new Factories.CurrencyProcessFactory(new F_ecriturec_Generator.FirmAndAccount_SameCurrency_BillCurrencyDifferent_Generator(), new BankedEntryCurrenciesManager.FirmAndAccount_SameCurrency_BillCurrencyDifferent_CurrencyManager()))
        {
        }

        /// <summary>
        /// Example: EUR, EUR, USD gives true, and EUR, USD, USD gives false.
        /// </summary>
        protected override bool ManageDeviseConfiguration(string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture)
        {
            return codeIsoDeviseDossier.Equals(codeIsoDeviseCompteDestination) && !codeIsoDeviseDossier.Equals(codeIsoDeviseFacture);
            
        }
    }
}
