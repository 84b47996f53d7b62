namespace Virement_100.Enums
{
    /// <summary>
    /// Partage des frais
    /// </summary>
    public enum BankChargeType
    {
        /// <summary>
        /// Frais à la charge du donneur d'ordres
        /// </summary>
        OUR,
        /// <summary>
        /// Frais à la charge de la personne ou de l'entité au bénéfice de laquelle les fonds sont transférés
        /// </summary>
        BEN,
        /// <summary>
        /// Frais partagés
        /// </summary>
        SHA
    }
}
