namespace Pro.Sage.Data {
    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>
    /// Reads the rows of the table of a <see cref="Pro.Sage.Data.SageObjectFile" />.
    /// </summary>
    /// <typeparam name="T">The type of the objects read.</typeparam>
    public static class SageObjectFileCollection<T> where T: SageObjectFile, new() {
        /// <summary>
        /// Reads every row of the table.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetAll(SageConnection sageConn) {
            return GetByWhere(sageConn, null, string.Empty, null, null);
        }

        /// <summary>
        /// Reads the rows selected by a where text.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="where">The text following the table and its alias T, e.g. "WHERE CT_Type = 1".</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where) {
            return GetByWhere(sageConn, null, where, null, null);
        }

        /// <summary>
        /// Reads the rows selected by a where text, with free fields.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="where">The text following the table and its alias T.</param>
        /// <param name="freeFields">The free fields read with each row.</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageField> freeFields) {
            return GetByWhere(sageConn, null, where, null, freeFields);
        }

        /// <summary>
        /// Reads the rows selected by a where text and its parameters.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="where">The text following the table and its alias T.</param>
        /// <param name="parameters">The parameters of the where text.</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, List<SageParameter> parameters) {
            return GetByWhere(sageConn, null, where, parameters, null);
        }

        /// <summary>
        /// Reads the rows selected by a where text and its parameters, with free fields.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="sageTran">An active transaction, or null.</param>
        /// <param name="where">The text following the table and its alias T.</param>
        /// <param name="parameters">The parameters of the where text, or null.</param>
        /// <param name="freeFields">The free fields read with each row, or null.</param>
        /// <returns>One object per row.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, List<SageParameter> parameters, IEnumerable<SageField> freeFields) {
            List<T> list = new List<T>();
            using (SageCommand comm = CreateCommand(sageConn, sageTran, parameters)) {
                T sageObj = CreateObject(freeFields);
                comm.CommandText = "SELECT " + sageObj.GetSelectList() + " FROM " + sageObj.GetTableName() + " T " + where;
                using (DbDataReader reader = comm.ExecuteReader()) {
                    while (reader.Read()) {
                        // The columns come in the order of GetFields, the order of the select list.
                        sageObj = CreateObject(freeFields);
                        int i = 0;
                        foreach (SageField field in sageObj.GetFields()) {
                            field.Value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            i++;
                        }
                        list.Add(sageObj);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Counts the rows selected by a where text and its parameters.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="sageTran">An active transaction, or null.</param>
        /// <param name="where">The text following the table and its alias T.</param>
        /// <param name="parameters">The parameters of the where text.</param>
        /// <returns>The number of rows.</returns>
        public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, List<SageParameter> parameters) {
            using (SageCommand comm = CreateCommand(sageConn, sageTran, parameters)) {
                comm.CommandText = "SELECT COUNT(*) FROM " + new T().GetTableName() + " T " + where;
                return Convert.ToInt32(comm.ExecuteScalar());
            }
        }

        private static SageCommand CreateCommand(SageConnection sageConn, SageTransaction sageTran, List<SageParameter> parameters) {
            SageCommand comm = new SageCommand(sageConn);
            comm.Transaction = sageTran;
            if (parameters != null) {
                comm.Parameters.AddRange(parameters);
            }
            return comm;
        }

        private static T CreateObject(IEnumerable<SageField> freeFields) {
            T sageObj = new T();
            if (freeFields != null) {
                foreach (SageField field in freeFields) {
                    sageObj.AddFreeField(field);
                }
            }
            return sageObj;
        }
    }
}
