namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Compte bancaire d'un tiers bénéficiaire.
    /// </summary>
    public interface IThirdPartBankAccount : IBankAccountBase
    {
        IThirdPart Company { get; }
    }
}
