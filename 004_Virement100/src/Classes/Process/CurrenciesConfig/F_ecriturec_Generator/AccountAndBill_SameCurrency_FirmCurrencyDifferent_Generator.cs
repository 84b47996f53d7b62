/*
 * Fills the currency fields of generated F_ECRITUREC entry lines when the destination account and
 * the invoice share a currency that differs from the company file currency. Third-party lines take
 * the currency index, parity and both amounts from the payment preparation entry. The treasury
 * line is either copied from a single entry or built from the third-party lines, using the first
 * line's currency and the summed amounts.
 */
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Sage;

namespace Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator

{
    class AccountAndBill_SameCurrency_FirmCurrencyDifferent_Generator : AbstractF_ECRITURECCurrenciesGenerator
    {
        protected override void CompleteSpecificFieldsTiers(F_ECRITUREC retour, PaymentPreparationEntry preparationPaiement)
        {
            retour.N_Devise = preparationPaiement.Devise.cbIndice;
            retour.EC_Parite = preparationPaiement.Parity;
            retour.EC_Montant = preparationPaiement.Amount;
            retour.EC_Devise = preparationPaiement.AmountCurrency;
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, IList<F_ECRITUREC> ecrituresTiers)
        {
            // Currency index and parity come from the first third-party line only. ElementAt(0)
            // throws when the list is empty.
            F_ECRITUREC ecritureTiers = ecrituresTiers.ElementAt(0);
            ecritureTreso.N_Devise = ecritureTiers.N_Devise;
            ecritureTreso.EC_Parite = ecritureTiers.EC_Parite;
            // Both amounts are totals, so two lines with EC_Devise 100 and 50 give a treasury
            // EC_Devise of 150.
            ecritureTreso.EC_Devise = ecrituresTiers.Sum(t => t.EC_Devise);
            ecritureTreso.EC_Montant = ecrituresTiers.Sum(t => t.EC_Montant);
        }

        /// <summary>
        /// In the single-entry overload, the values are copied straight from the entry, with no
        /// summing.
        /// </summary>
        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, PaymentPreparationEntry entry)
        {
            ecritureTreso.N_Devise = entry.Devise.cbIndice;
            ecritureTreso.EC_Parite = entry.Parity;
            ecritureTreso.EC_Devise = entry.AmountCurrency;
            ecritureTreso.EC_Montant = entry.Amount;
        }
    }
}
