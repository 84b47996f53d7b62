/*
 * Keeps a payment entry's amount in the entry's own currency and derives the bookkeeping amount by
 * dividing by the parity, rounding amounts to 2 decimals and parities to 4. The parity comes from
 * a manual value if one is set. Otherwise it comes from ParityManager's automatic rate for the
 * entry, or, when that is null or zero, from the initial parity, taken from the joined parity of
 * grouped entries or from the entry's accounting line. The computed rate is cached until the base
 * class flag asks for a recompute.
 */
using System;
using System.Linq;
using Virement_100.Classes.Process.ParityManagement;

namespace Virement_100.Classes.Process.AmountManagers
{
    [Serializable]
    internal class AmountCurrencyManager : AbstractAmountManager
    {
        public AmountCurrencyManager(PaymentPreparationEntry entry) : base(entry)
        {
        }

        public override decimal Amount
        {
            // Example: AmountCurrency 150.00 at Parity 1.2 gives 125.00.
            get { return decimal.Round(AmountCurrency / this.Parity, 2, MidpointRounding.AwayFromZero); }
            // Routed through AmountCurrency so the product is rounded to 2 decimals, e.g. 100 ×
            // 1.2345 stores 123.45.
            set { AmountCurrency = value * Parity; }
        }
        
        public override decimal AmountCurrency
        {
            get { return this._entrysCurrencyAmount;}
            set { this._entrysCurrencyAmount = decimal.Round(value, 2, MidpointRounding.AwayFromZero); }
        }

        public override decimal InitialAmount
        {
            get { return decimal.Round(InitialAmountCurrency / this.Parity, 2, MidpointRounding.AwayFromZero); }
            // Writes are ignored; the initial bookkeeping amount is always derived from
            // InitialAmountCurrency.
            set {}
        }
        
        public override decimal InitialAmountCurrency
        {
            get 
            {
                // With sub-entries, the stored initial value is not used: a same-direction total
                // of 300 and an opposite total of 50 give 250.
                if (_paymentEntry.Entries.Count > 0)
                {
                    var ecrituresMemeSens = _paymentEntry.Entries.Where(e => e.Sens.Equals(this._paymentEntry.Sens)).Sum(e => e.AmountCurrency);
                    var ecrituresSensInverse = _paymentEntry.Entries.Where(e => !e.Sens.Equals(this._paymentEntry.Sens)).Sum(e => e.AmountCurrency);
                    return ecrituresMemeSens - ecrituresSensInverse;
                }
                return this._entrysCurrencyAmountInitial; 
            }
            set { this._entrysCurrencyAmountInitial = decimal.Round(value, 2, MidpointRounding.AwayFromZero); }
        }

        internal override decimal Parity
        {
            get 
            {
                // A manual parity wins even while the recompute flag is set.
                if (this._parityManuallyDefine)
                {
                    return _parity.Value;
                }
                if (this._needToCalculateParity)
                {
                    this._parity = ParityManager.Instance.AutomaticParityOf(this._paymentEntry);
                    // A missing or zero automatic rate falls back to the initial parity, so Amount
                    // never divides by a zero rate from this source.
                    if (!this._parity.HasValue || this._parity.Value == 0)
                    {
                        try
                        {
                            this._parity = InitialParity;
                        }
                        catch (DivideByZeroException eDiv)
                        {
                            // The caught message is used as a format string, with the entry's
                            // Communication as its argument.
                            throw new Exception(string.Format(eDiv.Message, _paymentEntry.Communication));
                        }
                    }
                    this._needToCalculateParity = false;
                }
                // Rounded on each read, so a cached 1.23456 comes back as 1.2346.
                return decimal.Round(_parity.Value, 4, MidpointRounding.AwayFromZero); 
            }
            // Does not set ParityManuallyDefine, so while the recompute flag is set the next read
            // replaces this value.
            set { this._parity = decimal.Round(value, 4, MidpointRounding.AwayFromZero); }
        }

        internal override decimal InitialParity
        {
            get 
            {
                // Computed when the rate is to be redefined or was never computed; only Parity
                // clears the recompute flag, so either property can be read first.
                if (_needToCalculateParity || !this._initialParity.HasValue)
                {
                    if (this._paymentEntry.IsGrouped)
                    {
                        this._initialParity = ParityManager.Instance.JoinedParityOf(this._paymentEntry.Entries);
                    }
                    else if (this._paymentEntry.GetF_ECRITUREC() != null)
                    {
                        this._initialParity = this._paymentEntry.GetF_ECRITUREC().EC_Parite;
                    }
                }
                // If the entry is neither grouped nor linked to an accounting line, the previously
                // stored or set value is returned.
                return this._initialParity.Value; 
            }
            set { this._initialParity = decimal.Round(value, 4, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Only the currency amount is stored; the amount argument is not used because bookkeeping
        /// amounts are derived through Parity.
        /// </summary>
        internal override void InitializeAmounts(decimal amount, decimal amountCurrency)
        {
            this.AmountCurrency = amountCurrency;
            this.InitialAmountCurrency = amountCurrency;
        }

        internal override bool ParityManuallyDefine
        {
            get { return this._parityManuallyDefine; }
            set { this._parityManuallyDefine = value; }
        }
    }
}
