/*
 * Converts the charge setting on the assigned bills' bank account into an XSD charge bearer code,
 * and gives payment type information with normal priority.
 */
using System;
using ProSepaCreditTransfer.Enums;
using ProSepaCreditTransfer.Properties;
using ProSepaCreditTransfer.Sepa.Xsd.Object;
namespace ProSepaCreditTransfer.Class.BaliseGenerator
{
    class GenericCreditTransfer : AbCreditTransfer
    {
        public override ChargeBearerType1Code GetChargeBearerEnumValue
        {
            get
            {
                // AggregatedBills must be assigned before this is read; otherwise this throws.
                if (_iAggregatedBills == null)
                {
                    throw new NullReferenceException(Resources.IAggregatedBillsNotDefinedError);
                }

                return ConvertChargeType(_iAggregatedBills.BankAccount.Charges);
            }
        }

        private static ChargeBearerType1Code ConvertChargeType(Charges charges)
        {
            switch (charges)
            {
                case Charges.Creditor:
                    return ChargeBearerType1Code.CRED;
                case Charges.Debitor:
                    return ChargeBearerType1Code.DEBT;
                case Charges.Shared:
                    return ChargeBearerType1Code.SHAR;
                // Any other Charges value, such as an undefined cast integer, throws with that
                // value's text in the message.
                default:
                    throw new ArgumentException(string.Format(Resources.UnableToConvertChargeEnumValueError, charges.ToString()));
            }
        }

        public override PaymentTypeInformation19 GetPaymentTypeInformation()
        {
            // The Specified flag makes the serializer write the priority element.
            return new PaymentTypeInformation19{InstrPrty = Priority2Code.NORM, InstrPrtySpecified = true};
        }

    }
}
