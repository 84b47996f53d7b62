/*
 * Gives the account-currency amount and exchange rate for a payment entry: the entry's
 * AmountCurrency is passed through unchanged, and the invoice-to-account rate is always 1.
 */
using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager {
	[Serializable]
	class AccountAndBill_SameCurrency_FirmCurrencyDifferent_CurrencyManager : ICurrencyManager {
		#region ICurrencyManager Membres

		public decimal GetMontantDeviseCompte( PaymentPreparationEntry paymentPreparationEntry ) {
			return paymentPreparationEntry.AmountCurrency;
		}

		public decimal GetTauxChangeDeviseFactureDeviseCompte( PaymentPreparationEntry paymentPreparationEntry ) {
			return 1;
		}

		#endregion
	}
}
