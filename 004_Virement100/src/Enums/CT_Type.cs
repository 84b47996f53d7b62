namespace Virement_100.Enums
{
    /// <summary>
    /// Type de tier
    /// </summary>
    public enum CT_Type
    {
        /// <summary>
        /// Client
        /// </summary>
        Customer,
        /// <summary>
        /// Fournisseur
        /// </summary>
        Supplier,
        /// <summary>
        /// Collaborateur
        /// </summary>
        Employee,
        /// <summary>
        /// Autre
        /// </summary>
        Other
    }
}
