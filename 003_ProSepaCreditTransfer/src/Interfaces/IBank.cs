namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Banque d'un compte, identifiée par son code BIC.
    /// </summary>
    public interface IBank
    {
        string BIC { get; }

        string Nom { get; }
    }
}
