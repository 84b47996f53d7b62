/*
 * Used when the firm and the bank account share a currency but the bill is in another one.
 * Third-party lines record the bill's currency index, the parity and the currency amount, and
 * EC_Montant is derived from them. Treasury lines stay in the firm's currency with zeroed currency
 * fields.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Sage;

namespace Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator
{
    internal class FirmAndAccount_SameCurrency_BillCurrencyDifferent_Generator : AbstractF_ECRITURECCurrenciesGenerator
    {
        protected override void CompleteSpecificFieldsTiers(F_ECRITUREC retour, PaymentPreparationEntry preparationPaiement)
        {
            retour.N_Devise = preparationPaiement.Devise.cbIndice;
            retour.EC_Parite = preparationPaiement.Parity;
            retour.EC_Devise = preparationPaiement.AmountCurrency;

            // Recomputed from the currency amount instead of reading Amount: 500.00 at Parity 1.25
            // gives 400.00.
            retour.EC_Montant = decimal.Round(
                preparationPaiement.AmountCurrency / preparationPaiement.Parity,
                2, MidpointRounding.AwayFromZero);
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, Bank.CompanyBankAccount bankAccount, IList<F_ECRITUREC> ecrituresTiers)
        {
            ecritureTreso.N_Devise = 0;
            ecritureTreso.EC_Parite = 0;
            // The treasury total sums the third-party EC_Montant values, each already rounded to 2
            // decimals.
            ecritureTreso.EC_Montant = ecrituresTiers.Sum(t => t.EC_Montant);
            ecritureTreso.EC_Devise = 0;
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, Bank.CompanyBankAccount bankAccount, PaymentPreparationEntry entry)
        {
            ecritureTreso.N_Devise = 0;
            ecritureTreso.EC_Parite = 0;
            ecritureTreso.EC_Montant = entry.Amount;
            ecritureTreso.EC_Devise = 0;
        }
    }
}
