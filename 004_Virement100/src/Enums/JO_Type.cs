namespace Virement_100.Enums
{
    /// <summary>
    /// Type de journal
    /// </summary>
    public enum JO_Type
    {
        /// <summary>
        /// Achats
        /// </summary>
        Purchases,
        /// <summary>
        /// Ventes
        /// </summary>
        Sales,
        /// <summary>
        /// Trésorerie
        /// </summary>
        Cash,
        /// <summary>
        /// Général
        /// </summary>
        General,
        /// <summary>
        /// A nouveaux
        /// </summary>
        Position
    }
}
