namespace Pro.Sage.Data {
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;

    /// <summary>
    /// Reads the rows of the table of a <see cref="Pro.Sage.Data.SageObjectParameter" />.
    /// </summary>
    /// <typeparam name="T">The type of the objects read.</typeparam>
    public static class SageObjectParameterCollection<T> where T: SageObjectParameter, new() {
        /// <summary>
        /// Reads every row of the table.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetAll(SageConnection sageConn) {
            return GetByWhere(sageConn, string.Empty);
        }

        /// <summary>
        /// Reads the rows selected by a where text.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="where">The text following the table and its alias T, e.g. "WHERE R_Intitule IS NOT NULL".</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where) {
            List<T> list = new List<T>();
            using (SageCommand comm = new SageCommand(sageConn)) {
                T sageObj = new T();
                comm.CommandText = "SELECT " + string.Join(", ", sageObj.Fields.Keys.Select(name => "T." + name)) + " FROM " + sageObj.GetTableName() + " T " + where;
                using (DbDataReader reader = comm.ExecuteReader()) {
                    while (reader.Read()) {
                        sageObj = new T();
                        int i = 0;
                        foreach (SageField field in sageObj.Fields.Values) {
                            field.Value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            i++;
                        }
                        list.Add(sageObj);
                    }
                }
            }
            return list;
        }
    }
}
