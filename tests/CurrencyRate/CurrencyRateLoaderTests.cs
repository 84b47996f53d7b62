using System;
using System.Collections.Generic;
using System.Net;
using ProCurrencyRate;
using Xunit;

namespace Virement100.Tests.CurrencyRate
{
    /// <summary>
    /// R1: rates read by CurrencyRateLoader from the ECB feed stand-in (publications 2013-12-09 to 2013-12-17).
    /// </summary>
    [Collection("EcbFeed")]
    public class CurrencyRateLoaderTests
    {
        /// <summary>
        /// Kept so the unreachable feed test can put the fixture's proxy back.
        /// </summary>
        private readonly EcbFeedFixture _feed;

        public CurrencyRateLoaderTests(EcbFeedFixture feed)
        {
            _feed = feed;
        }

        [Theory]
        [InlineData("2013-12-13", 1.3740)] // publication day
        [InlineData("2013-12-14", 1.3740)] // Saturday takes the Friday
        [InlineData("2013-12-09", 1.3716)] // oldest publication
        [InlineData("2013-12-20", 1.3771)] // 3 days after the newest publication
        public void GetTaux_TakesThePublicationOfTheDayOrTheLastBefore(string date, double rate)
        {
            // The double becomes a decimal, so 1.3740 compares equal to 1.374m.
            Assert.Equal((decimal)rate, CurrencyRateLoader.Instance.GetTaux("USD", DateTime.Parse(date)));
        }

        [Fact]
        public void GetTaux_CrossRateAndEuroHost()
        {
            CurrencyRateLoader loader = CurrencyRateLoader.Instance;
            // A cross rate between two non-euro currencies, and EUR as the first currency.
            Assert.Equal(0.6127m, loader.GetTaux("USD", "GBP", new DateTime(2013, 12, 14)));
            Assert.Equal(0.84180m, loader.GetTaux("EUR", "GBP", new DateTime(2013, 12, 14)));
        }

        [Fact]
        public void GetTauxJour_GivesAllRatesOfTheDay()
        {
            // 15 December 2013 is a Sunday, one day after the Saturday above that takes the
            // Friday's rates.
            IDictionary<string, decimal> rates = CurrencyRateLoader.Instance.GetTauxJour(new DateTime(2013, 12, 15));
            // The key order is checked as well as the keys.
            Assert.Equal(new[] { "USD", "JPY", "GBP", "CHF" }, rates.Keys);
            Assert.Equal(141.53m, rates["JPY"]);
        }

        [Fact]
        public void Errors_DateOutOfRangeAndUnknownCurrency()
        {
            CurrencyRateLoader loader = CurrencyRateLoader.Instance;
            // 21 December fails while 20 December above still gave a rate.
            Assert.Contains("en dehors de la période", Assert.Throws<Exception>(() => loader.GetTaux("USD", new DateTime(2013, 12, 21))).Message);
            Assert.Contains("devise XXX", Assert.Throws<KeyNotFoundException>(() => loader.GetTaux("XXX", new DateTime(2013, 12, 13))).Message);
        }

        [Fact]
        public void Instance_UnreachableFeed_GivesWebException()
        {
            // The port was just found free, so nothing answers at the proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + EcbFeedFixture.FreePort());
            try
            {
                Assert.StartsWith("Impossibilité de récupérer le flux xml.", Assert.Throws<WebException>(() => CurrencyRateLoader.Instance).Message);
            }
            finally
            {
                // Restores the proxy for the other tests in the collection.
                WebRequest.DefaultWebProxy = _feed.Proxy;
            }
        }
    }
}
