namespace ProSepaCreditTransfer.Enums
{
    /// <summary>
    /// Prise en charge des frais bancaires d'un virement.
    /// </summary>
    public enum Charges
    {
        /// <summary>
        /// Frais à la charge du bénéficiaire (BEN, CRED).
        /// </summary>
        Creditor,

        /// <summary>
        /// Frais à la charge du donneur d'ordre (OUR, DEBT).
        /// </summary>
        Debitor,

        /// <summary>
        /// Frais partagés (SHA, SHAR).
        /// </summary>
        Shared
    }
}
