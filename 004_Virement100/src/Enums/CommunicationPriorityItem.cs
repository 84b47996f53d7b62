namespace Virement_100.Enums
{
    /// <summary>
    /// Données de correspondance du virement
    /// </summary>
    public enum CommunicationPriorityItem
    {
        /// <summary>
        /// Numéro de facture
        /// </summary>
        InvoiceNumber,

        /// <summary>
        /// Référence
        /// </summary>
        Reference,

        /// <summary>
        /// Intitulé
        /// </summary>
        Title,

        /// <summary>
        /// Numéro de pièce
        /// </summary>
        PieceNumber
    }
}
