namespace Pro.Sage.IO.Ini {
    /// <summary>
    /// Define a type of sage database (CIEL file or CPTA file).
    /// </summary>
    public enum SageFileType {
        /// <summary>
        /// A CPTA data base.
        /// </summary>
        CPTA,

        /// <summary>
        /// A CIAL data base.
        /// </summary>
        CIAL,

        /// <summary>
        /// A IMMO data base.
        /// </summary>
        IMMO,

        /// <summary>
        /// A TRES data base.
        /// </summary>
        TRES,

        /// <summary>
        /// A FTRS data base.
        /// </summary>
        FTRS,

        /// <summary>
        /// The company file, a CPTA data base.
        /// </summary>
        Dossier = CPTA
    }
}
