namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Société ou tiers nommé dans le fichier SEPA.
    /// </summary>
    public interface ICompanyBase
    {
        string CompanyName { get; }
    }
}
