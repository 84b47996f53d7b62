using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator;

namespace Virement_100.Classes.Process.CurrenciesConfig.Factories
{
    /// <summary>
    ///     Pairs the F_ECRITUREC generator with the currency manager of one currency configuration.
    /// </summary>
    public class CurrencyProcessFactory
    {
        /// <summary>
        /// Both parts are fixed when the factory is built, so one factory always serves one
        /// currency configuration.
        /// </summary>
        private readonly AbstractF_ECRITURECCurrenciesGenerator _ecritureCGenerator;
        private readonly ICurrencyManager _currencyManager;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CurrencyProcessFactory" /> class.
        /// </summary>
        /// <param name="ecrituresCGenerator">The F_ECRITUREC generator.</param>
        /// <param name="currencyManager">The currency manager.</param>
        public CurrencyProcessFactory(AbstractF_ECRITURECCurrenciesGenerator ecrituresCGenerator,
            ICurrencyManager currencyManager)
        {
            _ecritureCGenerator = ecrituresCGenerator;
            _currencyManager = currencyManager;
        }

        /// <summary>
        ///     Gets the F_ECRITUREC generator.
        /// </summary>
        public AbstractF_ECRITURECCurrenciesGenerator GetF_ECRITURECGenerator()
        {
            return _ecritureCGenerator;
        }

        /// <summary>
        ///     Gets the currency manager.
        /// </summary>
        internal ICurrencyManager GetCurrencyManager()
        {
            return _currencyManager;
        }
    }
}
