using ProSepaCreditTransfer.Sepa.Xsd.Object;
namespace ProSepaCreditTransfer.Class.BaliseGenerator
{
    /// <summary>
    /// SEPA group: EUR bills under shared charges, sent at the SEPA service level with the charges
    /// following the service level.
    /// </summary>
    class SepaCreditTransfer : AbCreditTransfer
    {
        public override ChargeBearerType1Code GetChargeBearerEnumValue
        {
            get { return ChargeBearerType1Code.SLEV; }
        }

        public override PaymentTypeInformation19 GetPaymentTypeInformation()
        {
            return new PaymentTypeInformation19{SvcLvl = new ServiceLevel8Choice{Item = "SEPA"}};
        }

    }
}
