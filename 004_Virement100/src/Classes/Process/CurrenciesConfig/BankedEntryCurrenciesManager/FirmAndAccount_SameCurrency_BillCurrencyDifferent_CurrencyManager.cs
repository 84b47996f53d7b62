/*
 * Gives the account-currency figures for a payment entry: the account amount is Amount unchanged,
 * and the rate is Amount divided by AmountCurrency.
 */
using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager
{
	[Serializable]
	internal class FirmAndAccount_SameCurrency_BillCurrencyDifferent_CurrencyManager : ICurrencyManager
	{
		public decimal GetMontantDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
		{
			return paymentPreparationEntry.Amount;
		}

		public decimal GetTauxChangeDeviseFactureDeviseCompte(PaymentPreparationEntry paymentPreparationEntry)
		{
			if (paymentPreparationEntry.AmountCurrency.Equals(0))
			{
				return 0.0m;
			}
			// For example, Amount 150 and AmountCurrency 100 give a rate of 1.5.
			return paymentPreparationEntry.Amount / paymentPreparationEntry.AmountCurrency;
		}
	}
}
