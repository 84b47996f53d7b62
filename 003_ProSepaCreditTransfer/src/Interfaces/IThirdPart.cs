namespace ProSepaCreditTransfer.Interfaces
{
    /// <summary>
    /// Tiers bénéficiaire d'un virement, avec son adresse postale.
    /// </summary>
    public interface IThirdPart : ICompanyBase
    {
        string Address { get; }

        string PostalCode { get; }

        string CityName { get; }

        string CountryCode { get; }
    }
}
