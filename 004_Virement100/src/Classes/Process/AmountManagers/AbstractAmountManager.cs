/*
 * Holds one payment preparation entry's amount, and subclasses decide whether it is kept in the
 * bookkeeping currency or in the entry's currency with a parity. The base class keeps the current
 * and initial stored amounts, the cached parity and the recompute flag. It also supplies the
 * shared steps: negating, resetting to the initial amount, flagging the parity for recomputation
 * and flipping the entry's direction. Parity-change events only set the flag, so the next Parity
 * read in a subclass does the work.
 */
using System;

namespace Virement_100.Classes.Process.AmountManagers
{
    [Serializable]
    internal abstract class AbstractAmountManager
    {
        protected PaymentPreparationEntry _paymentEntry;
        /// <summary>
        /// Current amount in whatever unit the subclass stores; ReferenceAmount returns it as is.
        /// </summary>
        protected decimal _entrysCurrencyAmount;
        protected decimal _entrysCurrencyAmountInitial;
        protected decimal? _initialParity;
        protected bool _parityManuallyDefine;
        protected decimal? _parity;
        /// <summary>
        /// Starts true so the first Parity read computes a rate; NeedToRedefineParity sets it
        /// again.
        /// </summary>
        protected bool _needToCalculateParity;

        public abstract decimal Amount { get; set; }

        public abstract decimal AmountCurrency { get; set; }
        
        public abstract decimal InitialAmount { get; set; }

        public abstract decimal InitialAmountCurrency { get; set; }

        internal abstract decimal Parity { get; set; }

        internal abstract decimal InitialParity { get; set; }

        internal abstract bool ParityManuallyDefine { get; set; }


        public AbstractAmountManager(PaymentPreparationEntry paymentEntry)
        {
            this._paymentEntry = paymentEntry;
            _needToCalculateParity = true;
            _parityManuallyDefine = false;
        }

        internal abstract void InitializeAmounts(decimal amount, decimal amountCurrency);

        public decimal ReferenceAmount
        {
            get
            {
                return _entrysCurrencyAmount;
            }
        }

        /// <summary>
        /// Both stored values are negated together so a later ResetAmount gives the negated figure,
        /// e.g. 100 becomes -100 in each.
        /// </summary>
        internal void NegateAmounts()
        {
            _entrysCurrencyAmountInitial = decimal.Negate(_entrysCurrencyAmountInitial);
            _entrysCurrencyAmount = decimal.Negate(_entrysCurrencyAmount);
        }

        public void ResetAmount()
        {
            _entrysCurrencyAmount = _entrysCurrencyAmountInitial;
        }

        internal void OnParityManagerChanged(object sender, EventArgs args)
        {
            NeedToRedefineParity();
        }

        internal void NeedToRedefineParity()
        {
            _needToCalculateParity = true;
        }

        /// <summary>
        /// The manual flag is cleared first; otherwise Parity would keep returning the manual value
        /// despite the recompute request.
        /// </summary>
        internal void ResetParity()
        {
            ParityManuallyDefine = false;
            NeedToRedefineParity();
        }

        /// <summary>
        /// The direction flips only when the own-side amount is smaller, e.g. sameSens 40 and
        /// differentSens 100 turn "D" into "C"; equal amounts keep it.
        /// </summary>
        protected void CheckSens(decimal sameSens, decimal differentSens)
        {
            if (sameSens < differentSens)
            {
                ChangeSens();
            }
        }

        /// <summary>
        /// Any Sens other than "D", "C" included, becomes "D".
        /// </summary>
        protected void ChangeSens()
        {
            if (_paymentEntry.Sens.Equals("D"))
            {
                _paymentEntry.Sens = "C";
            }
            else
            {
                _paymentEntry.Sens = "D";
            }
        }
    }
}
