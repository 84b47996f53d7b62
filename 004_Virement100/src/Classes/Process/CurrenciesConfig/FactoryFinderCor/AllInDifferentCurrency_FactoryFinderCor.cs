using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor
{
    /// <summary>
    /// Gestion du cas où les 3 devises sont différentes
    /// </summary>
    class AllInDifferentCurrency_FactoryFinderCor : AbstractProcessCurrenciesFinderCor
    {
        public AllInDifferentCurrency_FactoryFinderCor(AbstractProcessCurrenciesFinderCor suivant) : base(suivant, null)
        { }

        /// <summary>
        /// Controle si les 3 soit définit de manière différente.
        /// </summary>
        /// <param name="codeIsoDeviseDossier"> La devise du dossier.</param>
        /// <param name="codeIsoDeviseCompteDestination"> La devise du compte destination.</param>
        /// <param name="codeIsoDeviseFacture"> La devise de la facture.</param>
        /// <returns> retourne false si les verifications sont ok, sinon une execption est levée </returns>
        protected override bool ManageDeviseConfiguration( string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture)
        {
            // All three pairwise checks are needed: EUR, USD, EUR fails the second test and is not
            // rejected here. Equals is case-sensitive, and a null destination or file currency
            // throws NullReferenceException.
            if (!codeIsoDeviseCompteDestination.Equals(codeIsoDeviseDossier) && !codeIsoDeviseDossier.Equals(codeIsoDeviseFacture) && !codeIsoDeviseFacture.Equals(codeIsoDeviseCompteDestination))
            {
                // Arguments go in file, destination, invoice order, matching the resource's
                // placeholders.
                throw new Exception(string.Format(Virement_100.Properties.Resources.ExceptionString3DifferentsCurrenciesConfiguration, codeIsoDeviseDossier, codeIsoDeviseCompteDestination, codeIsoDeviseFacture));
            }
            // False tells the chain this link did not handle the case.
            return false;
        }
    }

}
