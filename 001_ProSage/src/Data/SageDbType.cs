namespace Pro.Sage.Data {
    /// <summary>
    /// Define a type of field.
    /// </summary>
    public enum SageDbType {
        /// <summary>
        /// A fixed length stream of non-Unicode characters.
        /// </summary>
        Char,

        /// <summary>
        /// Date and time data, ranging in value from January 1, 1753 to December 31, 9999, to an accuracy of 3.33 milliseconds.
        /// </summary>
        DateTime,

        /// <summary>
        /// Integer (whole number) data from –2^31 (–2,147,483,648) through 2^31 – 1 (2,147,483,647).
        /// </summary>
        Int,

        /// <summary>
        /// Fixed precision and scale numbers
        /// </summary>
        Numeric,

        /// <summary>
        /// Date and time data, ranging in value from January 1, 1900 to June 6, 2079, to an accuracy of one minute.
        /// </summary>
        SmallDateTime,

        /// <summary>
        /// Integer (whole number) data from 2^15 (–32,768) through 2^15 - 1 (32,767).
        /// </summary>
        SmallInt,

        /// <summary>
        /// Variable-length stream of non-Unicode characters.
        /// </summary>
        VarChar
    }
}
