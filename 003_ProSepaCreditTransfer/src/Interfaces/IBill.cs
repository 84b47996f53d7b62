using System.Collections.Generic;

namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Facture à payer par un virement.
    /// </summary>
    public interface IBill
    {
        decimal Amount { get; }

        string Currency { get; }

        string Communication { get; }

        IEnumerable<string> References { get; }

        IThirdPartBankAccount ThirdPartBankAccount { get; }
    }
}
