namespace Pro.Sage.Data {
    using System;

    /// <summary>
    /// Bounds of the SQL Server smalldatetime type.
    /// </summary>
    public static class SqlSmallDateTime {
        /// <summary>
        /// The smallest smalldatetime, January 1, 1900; Sage stores it for "no date".
        /// </summary>
        public static readonly DateTime MinValue = new DateTime(1900, 1, 1);

        /// <summary>
        /// The largest smalldatetime, June 6, 2079 at 23:59.
        /// </summary>
        public static readonly DateTime MaxValue = new DateTime(2079, 6, 6, 23, 59, 0);
    }
}
