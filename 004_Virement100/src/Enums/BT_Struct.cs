namespace Virement_100.Enums
{
    /// <summary>
    /// Structure du RIB fournit
    /// </summary>
    public enum BT_Struct
    {
        /// <summary>
        /// RIB Local
        /// </summary>
        Local,

        /// <summary>
        /// RIB Etranger
        /// </summary>
        Other,

        /// <summary>
        /// RIB BBAN
        /// </summary>
        BBAN,

        /// <summary>
        /// Rib IBAN
        /// </summary>
        IBAN
    }
}
