namespace Virement_100.Enums
{
    /// <summary>
    /// Type d'intégration Sage
    /// </summary>
    public enum SageIntegrationType
    {
        /// <summary>
        /// Aucune intégration
        /// </summary>
        None = 0,

        /// <summary>
        /// Intégration automatique de l'ordre de virement
        /// </summary>
        Automatic = 1,

        /// <summary>
        /// Import des écritures à partir du fichier XML Sage
        /// </summary>
        Import = 2
    }
}
