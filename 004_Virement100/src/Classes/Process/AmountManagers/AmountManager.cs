/*
 * Keeps a payment entry's amount in the bookkeeping currency only. Every currency and parity
 * member reads 0 and ignores writes, so no rate is ever looked up. When the entry has sub-entries,
 * the initial amount is the same-direction total minus the opposite-direction total. Otherwise it
 * is the stored value, rounded to 2 decimals when set.
 */
using System;
using System.Linq;

namespace Virement_100.Classes.Process.AmountManagers
{
    [Serializable]
    internal class AmountManager : AbstractAmountManager
    {
        public AmountManager(PaymentPreparationEntry entry) : base(entry)
        {
        }

        public override decimal Amount
        {
            get { return this._entrysCurrencyAmount; }
            // Stored without rounding, unlike the InitialAmount setter.
            set { this._entrysCurrencyAmount = value; }
        }
        
        public override decimal AmountCurrency
        {
            get { return 0; }
            set { }
        }

        public override decimal InitialAmount
        {
            get 
            {
                // Example: sub-entries D 200, D 50 and C 30 under a "D" entry give 220.
                if (_paymentEntry.Entries.Count > 0)
                {
                    var ecrituresMemeSens = _paymentEntry.Entries.Where(e => e.Sens.Equals(this._paymentEntry.Sens)).Sum(e => e.Amount);
                    var ecrituresSensInverse = _paymentEntry.Entries.Where(e => !e.Sens.Equals(this._paymentEntry.Sens)).Sum(e => e.Amount);
                    return ecrituresMemeSens - ecrituresSensInverse;
                }
                return this._entrysCurrencyAmountInitial; 
            }
            set { this._entrysCurrencyAmountInitial = decimal.Round(value, 2, MidpointRounding.AwayFromZero); }
        }

        public override decimal InitialAmountCurrency
        {
            get { return 0; }
            set { }
        }

        internal override decimal Parity
        {
            get { return 0; }
            set { }
        }

        internal override decimal InitialParity
        {
            get { return 0; }
            set { }
        }

        internal override bool ParityManuallyDefine
        {
            get { return false; }
            set { }
        }

        internal override void InitializeAmounts(decimal amount, decimal amountCurrency)
        {
            this.Amount = amount;
            // Current and initial amounts start equal so that ResetAmount restores this figure;
            // amountCurrency is ignored.
            this.InitialAmount = amount;
        }
    }
}
