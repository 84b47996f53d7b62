/*
 * Per-bank-account settings for a payment run: the payment date, whether payments are grouped into
 * one collective transfer, and which charge type applies. New instances take the collective flag
 * and the charge type from the application settings.
 */
using System;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Classes.Process
{
    [Serializable]
    public class PaymentPreparationBankAccountData
    {
        private DateTime _paymentDate;
        private bool _isCollectiveTransfert;
        private BankChargeType _bankChargeType;

        public PaymentPreparationBankAccountData()
        {
            // _paymentDate starts at default(DateTime), which is always earlier than today, so
            // every new instance gets today's date.
            if (this._paymentDate < DateTime.Today)
            {
                this._paymentDate = DateTime.Today;
            }
            this._isCollectiveTransfert = Settings.Default.CollectiveTransfer;
            this._bankChargeType = (BankChargeType)Settings.Default.BankChargeType;
        }

        public DateTime PaymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }
        public bool IsCollectiveTransfert
        {
            get { return _isCollectiveTransfert; }
            set { _isCollectiveTransfert = value; }
        }
        public BankChargeType BankChargeType
        {
            get { return _bankChargeType; }
            set { _bankChargeType = value; }
        }
    }
}
