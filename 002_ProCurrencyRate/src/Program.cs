/*
 * Downloads the rate feed through Instance, then reads the USD rate, a USD-to-GBP cross rate and
 * every rate for one date.
 */
using System;

namespace ProCurrencyRate
{
    class Program
    {
        public static void Main(string[] args)
        {
           DateTime date = DateTime.Today;
           // This date must lie between the feed's oldest entry and three days past its newest, or
           // GetValidDate throws.
           date = new DateTime(2013, 12, 14);

           CurrencyRateLoader loader = CurrencyRateLoader.Instance;
           loader.GetTaux("USD", date);
           loader.GetTaux("USD", "GBP", date);
           loader.GetTauxJour(date);
        }
    }
}
