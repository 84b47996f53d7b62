namespace Virement_100.Enums
{
    /// <summary>
    /// Sens de l'écriture
    /// </summary>
    public enum EC_Sens
    {
        /// <summary>
        /// Débit
        /// </summary>
        Debit = 0,

        /// <summary>
        /// Crédit
        /// </summary>
        Credit = 1
    }
}
