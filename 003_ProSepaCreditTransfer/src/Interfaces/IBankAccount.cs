using System;
using System.Collections.Generic;
using ProSepaCreditTransfer.Enums;

namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Compte bancaire de la société débité des factures à payer.
    /// </summary>
    public interface IBankAccount : IBankAccountBase
    {
        IEnumerable<IBill> Bills { get; }

        Charges Charges { get; }

        bool CollectiveTransfer { get; }

        DateTime PaymentDate { get; }
    }
}
