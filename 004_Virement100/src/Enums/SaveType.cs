namespace Virement_100.Enums
{
    /// <summary>
    /// Type de sauvegarde
    /// </summary>
    public enum SaveType
    {
        /// <summary>
        /// Sauvegarde Automatique
        /// </summary>
        Automatic = 0,
        /// <summary>
        /// Sauvegarde manuelle
        /// </summary>
        Manual = 1
    }

}
