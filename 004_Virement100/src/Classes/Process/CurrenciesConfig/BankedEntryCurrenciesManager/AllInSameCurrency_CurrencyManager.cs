/*
 * Treats the invoice amount as already being in the account currency: the account-currency amount
 * is the entry's Amount, unchanged, and the exchange rate is always 1.
 */
using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager
{
    [Serializable]
    internal class AllInSameCurrency_CurrencyManager : ICurrencyManager
    {
        public decimal GetMontantDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
        {
            return paymentPreparationEntry.Amount;
        }
    
        public decimal GetTauxChangeDeviseFactureDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
        {
            return 1m;
        }
    }
}
