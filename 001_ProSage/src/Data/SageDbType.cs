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
        VarChar,

        /// <summary>
        /// A fixed length stream of Unicode characters.
        /// </summary>
        NChar,

        /// <summary>
        /// Variable-length stream of Unicode characters.
        /// </summary>
        NVarChar,

        /// <summary>
        /// Date data without time.
        /// </summary>
        Date,

        /// <summary>
        /// A Sage text field.
        /// </summary>
        SageText,

        /// <summary>
        /// Fixed precision and scale numbers.
        /// </summary>
        Decimal,

        /// <summary>
        /// Integer (whole number) data from 0 through 255.
        /// </summary>
        TinyInt,

        /// <summary>
        /// Integer (whole number) data from –2^31 (–2,147,483,648) through 2^31 – 1 (2,147,483,647).
        /// </summary>
        Integer,

        /// <summary>
        /// A Sage integer field (Int16).
        /// </summary>
        SageInteger,

        /// <summary>
        /// Double precision floating point numbers.
        /// </summary>
        Double,

        /// <summary>
        /// A Sage decimal field.
        /// </summary>
        SageDecimal,

        /// <summary>
        /// Single precision floating point numbers.
        /// </summary>
        Real
    }
}
