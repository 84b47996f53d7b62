using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.ParityManagement;
using Virement_100.Classes.Sage;
using Virement_100.Delegate;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator
{
    internal class FirmAndBill_SameCurrency_AccountCurrencyDifferent_Generator : AbstractF_ECRITURECCurrenciesGenerator
    {
        /// <summary>
        /// The payee line carries no foreign-currency amount: the invoice is in the company
        /// currency, so only EC_Montant is set.
        /// </summary>
        protected override void CompleteSpecificFieldsTiers(F_ECRITUREC retour, PaymentPreparationEntry entry)
        {
            retour.N_Devise = 0;
            retour.EC_Devise = 0;
            retour.EC_Montant = entry.Amount;
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, IList<F_ECRITUREC> ecrituresTiers)
        {
            var companyBankAccountCurrency = bankAccount.Currency;

            ecritureTreso.N_Devise = bankAccount.N_Devise;
            // The payee lines carry no account-currency amount: the total is converted at the rate
            // from the company currency to the account currency, as for a single bank line. Parity
            // is derived from the totals, e.g. 1000 in company currency and 1100 in account
            // currency give 1.1; a zero total amount would divide by zero.
            ecritureTreso.EC_Montant = ecrituresTiers.Sum(t => t.EC_Montant);
            ecritureTreso.EC_Devise = decimal.Round(ecritureTreso.EC_Montant.Value * ParityManager.Instance.GetTauxChange(Program.GetCodeIsoDeviseDossier(), companyBankAccountCurrency, DateTime.Today), 2, MidpointRounding.AwayFromZero);
            ecritureTreso.EC_Parite = Math.Round((ecritureTreso.EC_Devise / ecritureTreso.EC_Montant).Value, 4);
        }

        protected override void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, PaymentPreparationEntry entry)
        {
            // A single bank line takes the converted amount and rate already held on the entry.
            ecritureTreso.N_Devise = bankAccount.N_Devise;
            ecritureTreso.EC_Montant = entry.Amount;
            ecritureTreso.EC_Devise = entry.MontantDeviseCompte;
            ecritureTreso.EC_Parite = entry.TauxChangeDeviseFactureDeviseCompte;
        }
    }
}
