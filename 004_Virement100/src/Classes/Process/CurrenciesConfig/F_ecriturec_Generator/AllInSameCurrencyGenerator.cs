/*
 * Fills the currency fields of generated accounting lines when everything is in one currency: the
 * currency index, parity and currency amount are zeroed and only EC_Montant carries the amount.
 * Third-party lines take the payment entry's Amount. Treasury lines take either one entry's Amount
 * or the sum of the third-party lines.
 */
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Sage;

namespace Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator
{
    internal class AllInSameCurrencyGenerator : AbstractF_ECRITURECCurrenciesGenerator
    {
        protected override void CompleteSpecificFieldsTiers(F_ECRITUREC retour, PaymentPreparationEntry preparationPaiement)
        {
            retour.N_Devise = 0;
            retour.EC_Parite = 0;
            retour.EC_Devise = 0;
            retour.EC_Montant = preparationPaiement.Amount;
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, Bank.CompanyBankAccount bankAccount, IList<F_ECRITUREC> ecrituresTiers)
        {
            // Needs at least one third-party line; the currency index and currency amount are
            // copied from the first one.
            var ecritureTiers = ecrituresTiers.ElementAt(0);

            ecritureTreso.N_Devise = ecritureTiers.N_Devise;
            ecritureTreso.EC_Parite = 0;
            ecritureTreso.EC_Devise = ecritureTiers.EC_Devise;
            ecritureTreso.EC_Montant = ecrituresTiers.Sum(e => e.EC_Montant);
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, Bank.CompanyBankAccount bankAccount, PaymentPreparationEntry entry)
        {
            ecritureTreso.EC_Devise = 0;
            ecritureTreso.N_Devise = 0;
            ecritureTreso.EC_Parite = 0;
            ecritureTreso.EC_Montant = entry.Amount;
        }
    }
}
