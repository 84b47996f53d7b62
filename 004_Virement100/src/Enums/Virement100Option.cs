namespace Virement_100.Enums
{
    /// <summary>
    /// Options de Virement_100
    /// </summary>
    public enum Virement100Option
    {
        /// <summary>
        /// Option Démonstration, version limitée.
        /// </summary>
        Demo,
        /// <summary>
        /// Option Virement_100 version complète utilisant l'ODBC
        /// </summary>
        ODBC,
        /// <summary>
        /// Option Virement_100 version complète utilisant SQL Server
        /// </summary>
        SQLServer,
        /// <summary>
        /// Option Virement_100 version complète utilisant le fichier de licence
        /// </summary>
        License
    }
}
