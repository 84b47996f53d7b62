using System;
using System.Collections.Generic;
using ProSepaCreditTransfer.Class.BaliseGenerator;
using ProSepaCreditTransfer.Sepa.Xsd.Object;

namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Groupe de factures d'un compte payées dans un même bloc PmtInf.
    /// </summary>
    public interface IAggregatedBills
    {
        IBankAccount BankAccount { get; }

        IList<IBill> Bills { get; }

        decimal Total { get; }

        DateTime PaymentDate { get; }

        AbCreditTransfer BaliseGenerator { get; }

        ChargeBearerType1Code GetChargesBearerEnumValue();
    }
}
