namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Compte bancaire identifié par son IBAN.
    /// </summary>
    public interface IBankAccountBase
    {
        string IBAN { get; }

        IBank Bank { get; }
    }
}
