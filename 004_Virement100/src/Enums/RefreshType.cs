namespace Virement_100.Enums
{
    /// <summary>
    /// Type de rafraichissement
    /// </summary>
    public enum RefreshType
    {
        /// <summary>
        /// Refresh ouverture fermeture
        /// </summary>
        OpenCloseFile,

        /// <summary>
        /// Refresh par rechargement
        /// </summary>
        ReloadData,

        /// <summary>
        /// Refresh uniquement des banques de l'entreprise
        /// </summary>
        CompanyBankAccount,

        /// <summary>
        /// Refresh uniquement des banques fournisseurs
        /// </summary>
        SupplierBankAccount,

        /// <summary>
        /// Refresh uniquement des banques salariés
        /// </summary>
        EmployeeBankAccount
    }
}
