/*
 * Base for credit-transfer variants: a write-only setter stores the aggregated bills, which
 * subclasses read to produce the charge bearer and payment type information.
 */
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Sepa.Xsd.Object;
namespace ProSepaCreditTransfer.Class.BaliseGenerator
{
    public abstract class AbCreditTransfer
    {
        protected IAggregatedBills _iAggregatedBills;

        public IAggregatedBills AggregatedBills
        {
            set { _iAggregatedBills = value; }
        }

        public abstract ChargeBearerType1Code GetChargeBearerEnumValue { get; }

        public abstract PaymentTypeInformation19 GetPaymentTypeInformation();

    }
}
