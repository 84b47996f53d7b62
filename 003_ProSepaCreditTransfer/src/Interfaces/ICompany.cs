namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Société émettrice des virements (donneur d'ordre).
    /// </summary>
    public interface ICompany : ICompanyBase
    {
        string VATNumberFormatted { get; }

        string RCSFormatedNumber { get; }
    }
}
