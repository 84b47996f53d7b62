/*
 * Defines the shared shape of automatic parity strategies. Each subclass computes a per-entry
 * parity through ParityOf. All of them inherit GetTauxChange, which turns the currency rates
 * stored in Sage currency records into an exchange rate between two ISO codes. A flag fixed at
 * construction is exposed read-only for callers to consult.
 */
using System;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.AutomaticUpdate
{
    abstract class AutomaticUpdateParityStrategy : AbstractKeyedAndLabeledParityStrategy
    {
        #region Attributes

        private bool _allowJoiningEntriesStrategy; 
        #endregion Attributes

        #region Constructors

        public AutomaticUpdateParityStrategy(string label, string key, bool allowJoiningEntriesStrategy)
            : base(label, key)
        {
            _allowJoiningEntriesStrategy = allowJoiningEntriesStrategy;
        }
        #endregion Constructors

        #region Properties

        internal bool AllowJoiningEntriesStrategy
        {
            get { return _allowJoiningEntriesStrategy; }
        } 
        #endregion Properties

        /// <summary>
        /// Returns null when the strategy supplies no parity, as the no-update subclass does.
        /// ParityManager wraps the calls and handles any WebException thrown here.
        /// </summary>
        internal abstract decimal? ParityOf(PaymentPreparationEntry paymentPreparationEntry);

        /// <summary>
        /// When one side is the file's own currency, the other side's stored rate is used, as is
        /// for a foreign currency and inverted for the host one, cast without a null check, so a
        /// missing rate throws there.
        /// </summary>
        internal virtual decimal GetTauxChange(string codeIsoDeviseHote, string codeIsoDeviseEtrangere, DateTime dateTime)
        {
            if (codeIsoDeviseHote.Equals(Program.GetCodeIsoDeviseDossier()))
            {
                return (decimal)Program.GetDeviseByCodeIso(codeIsoDeviseEtrangere).D_Cours;
            }
            else if (codeIsoDeviseEtrangere.Equals(Program.GetCodeIsoDeviseDossier()))
            {
                return 1 / (decimal)Program.GetDeviseByCodeIso(codeIsoDeviseHote).D_Cours;
            }
            else
            {
                // Neither currency is the file's own. Both stored rates must be non-null and
                // non-zero, or an exception naming the missing code is thrown before any division.
                var rateOfHostCurrency = Program.GetDeviseByCodeIso(codeIsoDeviseHote).D_Cours;
                if (rateOfHostCurrency == null || rateOfHostCurrency.Equals(0m))
                {
                    throw new Exception(string.Format(Resources.ExceptionCurrencyRateNotDefinedString, codeIsoDeviseHote));
                }
                var rateOfForeignCurrency = Program.GetDeviseByCodeIso(codeIsoDeviseEtrangere).D_Cours;
                if (rateOfForeignCurrency == null || rateOfForeignCurrency.Equals(0m))
                {
                    throw new Exception(string.Format(Resources.ExceptionCurrencyRateNotDefinedString, codeIsoDeviseEtrangere));
                }
                // Cross rate through the file currency. For example, a host rate of 2 and a
                // foreign rate of 3 give 3 / 2 = 1.5.
                return (decimal)rateOfForeignCurrency / (decimal)rateOfHostCurrency;
            }
        }
    }
}
