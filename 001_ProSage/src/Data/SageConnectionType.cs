namespace Pro.Sage.Data {
    /// <summary>
    /// Define a connection type.
    /// </summary>
    public enum SageConnectionType {
        /// <summary>
        /// An ODBC connection character value.
        /// </summary>
        ODBC  = 0,
        
        /// <summary>
        /// A SQLServer connection character value.
        /// </summary>
        SQLServer = 1
    }
}
