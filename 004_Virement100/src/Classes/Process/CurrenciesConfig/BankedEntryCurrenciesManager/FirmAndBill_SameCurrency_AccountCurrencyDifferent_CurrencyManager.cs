using System;
using Virement_100.Classes.Process.ParityManagement;

namespace Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager
{
    [System.Serializable]
    internal class FirmAndBill_SameCurrency_AccountCurrencyDifferent_CurrencyManager : ICurrencyManager
    {
        /// <summary>
        /// Converts the company amount by multiplication. For example, 100 at a rate of 1.1 gives
        /// 110. The result is not rounded.
        /// </summary>
        public decimal GetMontantDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
        {
            return paymentPreparationEntry.Amount * GetTauxChangeDeviseFactureDeviseCompte(paymentPreparationEntry);
        }

        /// <summary>
        /// Retourne le taux de change entre la devise tenue de l'écriture et la devise du compte de l'écriture
        /// </summary>
        public decimal GetTauxChangeDeviseFactureDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
        {
           string codeIsoDeviseCompte = paymentPreparationEntry.GetBankAccountEntriesParent().Currency;

           // Rate from company currency to the bank account currency, always at today's date.
           return ParityManager.Instance.GetTauxChange(Program.GetCodeIsoDeviseDossier(), codeIsoDeviseCompte, DateTime.Today);
        }
    }
}
