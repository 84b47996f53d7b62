/*
 * Declares a contract that, for one payment preparation entry, returns two decimals: the
 * invoice-to-account exchange rate and the amount in account currency.
 */
using Virement_100.Classes.Process.CurrenciesConfig;
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;

namespace Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager
{
    public interface ICurrencyManager
    {
        decimal GetTauxChangeDeviseFactureDeviseCompte(PaymentPreparationEntry paymentPreparationEntry);

        decimal GetMontantDeviseCompte(PaymentPreparationEntry paymentPreparationEntry);
    }
}
