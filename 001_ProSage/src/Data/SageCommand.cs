namespace Pro.Sage.Data {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlTypes;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Represents an SQL statement to execute against a database.
    /// </summary>
    public class SageCommand: IDisposable {
        private DbCommand _dbComm;

        private SageConnection _sageConn;

        private SageTransaction _sageTran;

        private List<SageParameter> _sageParameters;

        /// <summary>
        /// The command text as set, with its parameter names.
        /// </summary>
        private string _commandText;

        /// <summary>
        /// Determines whether this instance has been disposed.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the Pro.Sage.Data.SageCommand class.
        /// </summary>
        /// <param name="sageConn">The connexion to use.</param>
        public SageCommand(SageConnection sageConn) {
            _sageConn = sageConn;
            _sageTran = null;
            // sageConn must not be null, because its underlying connection creates the DbCommand
            // that every member wraps.
            _dbComm = _sageConn.Connection.CreateCommand();
            _sageParameters = new List<SageParameter>();
        }

        /// <summary>
        /// Releases the resources used.
        /// </summary>
        ~SageCommand() {
            Dispose(false);
        }

        #region Properties

        /// <summary>
        /// Gets the <see cref="Pro.Sage.Data.SageConnection" /> object associated with this command.
        /// </summary>
        public SageConnection Connection {
            get {
                return _sageConn;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Pro.Sage.Data.SageTransaction" /> within which this command object executes.
        /// </summary>
        public SageTransaction Transaction {
            get {
                return _sageTran;
            }
            // The wrapper and the underlying DbCommand are kept on the same transaction. Null
            // clears both.
            set {
                _sageTran = value;
                if (_sageTran == null) {
                    _dbComm.Transaction = null;
                }
                else {
                    _dbComm.Transaction = _sageTran.Transaction;
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="System.Data.Common.DbCommand" /> object.
        /// </summary>
        public DbCommand Command {
            get {
                return _dbComm;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how <see cref="Pro.Sage.Data.SageCommand.CommandText" /> is interpreted.
        /// </summary>
        public CommandType CommandType {
            get {
                return _dbComm.CommandType;
            }
            set {
                _dbComm.CommandType = value;
            }
        }

        /// <summary>
        /// Gets or sets the Transact-SQL statement, table name or stored procedure to execute at the data source.
        /// </summary>
        public string CommandText {
            get {
                return _dbComm.CommandText;
            }
            set {
                _commandText = value;
                _dbComm.CommandText = value;
            }
        }

        /// <summary>
        /// Gets or sets the wait time before terminating the attempt to execute a command and generating an error.
        /// </summary>
        public int CommandTimeout {
            get {
                return _dbComm.CommandTimeout;
            }
            set {
                _dbComm.CommandTimeout = value;
            }
        }

        /// <summary>
        /// Gets the collection of <see cref="Pro.Sage.Data.SageParameter" />.
        /// </summary>
        public List<SageParameter> Parameters {
            // The live list is returned, so additions made through it take effect on the next
            // execute.
            get {
                return _sageParameters;
            }
        }
        #endregion

        /// <summary>
        /// Creates a new instance of a <see cref="Pro.Sage.Data.SageParameter" /> object.
        /// </summary>
        /// <param name="sageField">The field to get properties from.</param>
        /// <returns>A <see cref="Pro.Sage.Data.SageParameter" /> object.</returns>
        public SageParameter CreateParameter(SageField sageField) {
            return new SageParameter(sageField);
        }

        /// <summary>
        /// Creates a new instance of a <see cref="Pro.Sage.Data.SageParameter" /> object.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="type">One of the <see cref="Pro.Sage.Data.SageDbType" /> values.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <returns>An <see cref="Pro.Sage.Data.SageParameter" /> object.</returns>
        public SageParameter CreateParameter(string name, SageDbType type, object value) {
            return new SageParameter(name, type, value);
        }

        /// <summary>
        /// Executes an SQL statement against the connection and returns the number of rows affected.
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public int ExecuteNonQuery() {
            // Parameters are applied only when the command executes. The Parameters list can
            // therefore be filled before or after CommandText is set.
            AddOrReplaceParameters();
            return _dbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends the SQL statement to the connection and builds a <see cref="System.Data.Common.DbDataReader" /> object.
        /// </summary>
        /// <returns>A <see cref="System.Data.Common.DbDataReader" /> object.</returns>
        public DbDataReader ExecuteReader() {
            AddOrReplaceParameters();
            return _dbComm.ExecuteReader();
        }

        /// <summary>
        /// Executes an SQL statement against the connection and returns the result as an <see cref="System.Object" />.
        /// </summary>
        /// <returns>A first column of the first row in the result set, or a null reference if the result set is empty.</returns>
        public object ExecuteScalar() {
            AddOrReplaceParameters();
            return _dbComm.ExecuteScalar();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="Pro.Sage.Data.SageCommand" />.
        /// </summary>
        /// <param name="disposing">Indicates whether this method is called from a call to the <see cref="Pro.Sage.Data.SageCommand.Dispose()" /> method.</param>
        protected virtual void Dispose(bool disposing) {
            // Repeated calls do nothing. The DbCommand is disposed only on the Dispose() path. The
            // connection and transaction are only dereferenced, never disposed, because the caller
            // owns them.
            if ( !_disposed) {
                if (disposing) {
                    if (_dbComm != null) {
                        _dbComm.Dispose();
                        _dbComm = null;
                    }
                }
                if (_sageTran != null) {
                    _sageTran = null;
                }
                if (_sageConn != null) {
                    _sageConn = null;
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Adds or replaces parameter.
        /// </summary>
        /// <remarks>
        /// If Connection is SQLServer then parameters are added;
        /// otherwise parameter values are replaced in the SQL command.
        /// </remarks>
        private void AddOrReplaceParameters() {
            // ODBC writes the values into CommandText, and SQL Server binds them. Any other
            // connection type throws before the command runs.
            switch (_sageConn.ConnectionType) {
                case SageConnectionType.ODBC:
                    ReplaceParameters();
                    break;
                case SageConnectionType.SQLServer:
                    AddParameters();
                    break;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Adds parameters.
        /// </summary>
        private void AddParameters() {
            DbParameter param;
            // The parameters of an earlier execute are replaced, not added to.
            _dbComm.Parameters.Clear();
            foreach (SageParameter sageParam in _sageParameters) {
                param = _dbComm.CreateParameter();
                param.ParameterName = sageParam.Name;
                #region Type
                // Char, VarChar, NChar, NVarChar and SageText bind as DbType.String. Any other SageDbType throws
                // ArgumentException for this parameter.
                switch (sageParam.Type) {
                    case SageDbType.Char:
                    case SageDbType.VarChar:
                    case SageDbType.NChar:
                    case SageDbType.NVarChar:
                    case SageDbType.SageText:
                        param.DbType = DbType.String;
                        break;
                    case SageDbType.DateTime:
                    case SageDbType.SmallDateTime:
                    case SageDbType.Date:
                        param.DbType = DbType.DateTime;
                        break;
                    case SageDbType.Int:
                    case SageDbType.Integer:
                        param.DbType = DbType.Int32;
                        break;
                    case SageDbType.Numeric:
                    case SageDbType.Decimal:
                    case SageDbType.SageDecimal:
                    case SageDbType.Double:
                    case SageDbType.Real:
                        param.DbType = DbType.Decimal;
                        break;
                    case SageDbType.SmallInt:
                    case SageDbType.TinyInt:
                    case SageDbType.SageInteger:
                        param.DbType = DbType.Int16;
                        break;
                    default:
                        throw new System.ArgumentException();
                }
                #endregion
                #region Value
                object val;
                // Null and DBNull both go to the provider as DBNull.Value. A type-specific
                // conversion never sees them.
                if (sageParam.Value == null || Convert.IsDBNull(sageParam.Value)) {
                    param.Value = DBNull.Value;
                }
                else {
                    switch (sageParam.Type) {
                        case SageDbType.DateTime:
                        case SageDbType.Date:
                            DateTime date = Convert.ToDateTime(sageParam.Value);
                            // Dates outside the SqlDateTime range are clamped to the nearest bound
                            // before binding, so they are never sent out of range.
                            if (DateTime.Compare(date, SqlDateTime.MinValue.Value) < 0) {
                                date = SqlDateTime.MinValue.Value;
                            }
                            else if (DateTime.Compare(date, SqlDateTime.MaxValue.Value) > 0) {
                                date = SqlDateTime.MaxValue.Value;
                            }
                            val = date;
                            break;
                        case SageDbType.SmallDateTime:
                            DateTime smallDateTime = Convert.ToDateTime(sageParam.Value);
                            // Clamped in the same way, but to the SqlSmallDateTime bounds.
                            if (DateTime.Compare(smallDateTime, SqlSmallDateTime.MinValue) < 0) {
                                smallDateTime = SqlSmallDateTime.MinValue;
                            }
                            else if (DateTime.Compare(smallDateTime, SqlSmallDateTime.MaxValue) > 0) {
                                smallDateTime = SqlSmallDateTime.MaxValue;
                            }
                            val = smallDateTime;
                            break;
                        default:
                            val = sageParam.Value;
                            break;
                    }
                    param.Value = val;
                }
                #endregion
                _dbComm.Parameters.Add(param);
            }
        }

        /// <summary>
        /// Replaces parameter values in SQL command; 
        /// used when Connection is ODBC.
        /// </summary>
        private  void ReplaceParameters() {
            string val;
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (SageParameter param in _sageParameters) {
                val = string.Empty;
                if (param.Value == null || Convert.IsDBNull(param.Value)) {
                    // Null and DBNull both become the bare keyword NULL, without quotes.
                    val = @"NULL";
                }
                else {
                    switch (param.Type) {
                        case SageDbType.Char:
                        case SageDbType.VarChar:
                        case SageDbType.NChar:
                        case SageDbType.NVarChar:
                        case SageDbType.SageText:
                            // Embedded single quotes are doubled so the value stays one SQL
                            // literal. For example, O'Neil becomes 'O''Neil'.
                            val = "'" + param.Value.ToString().Replace("'", "''") + "'";
                            break;
                        case SageDbType.DateTime:
                        case SageDbType.Date:
                            DateTime date = Convert.ToDateTime(param.Value);
                            // An out-of-range date is clamped to the nearest SqlDateTime bound
                            // instead of being sent as it is.
                            if (DateTime.Compare(date, SqlDateTime.MinValue.Value) < 0) {
                                date = SqlDateTime.MinValue.Value;
                            }
                            else if (DateTime.Compare(date, SqlDateTime.MaxValue.Value) > 0) {
                                date = SqlDateTime.MaxValue.Value;
                            }
                            // Written as the ODBC date escape {d 'yyyy-MM-dd'}. Only the date part
                            // of the value reaches the SQL text.
                            val = "{d '" + date.ToString("yyyy-MM-dd") + "'}";
                            break;
                        case SageDbType.SmallDateTime:
                            DateTime smallDateTime = Convert.ToDateTime(param.Value);
                            // Clamped in the same way, but to the SqlSmallDateTime bounds.
                            if (DateTime.Compare(smallDateTime, SqlSmallDateTime.MinValue) < 0) {
                                smallDateTime = SqlSmallDateTime.MinValue;
                            }
                            else if (DateTime.Compare(smallDateTime, SqlSmallDateTime.MaxValue) > 0) {
                                smallDateTime = SqlSmallDateTime.MaxValue;
                            }
                           val = "{d '" + smallDateTime.ToString("yyyy-MM-dd") + "'}";
                            break;
                        case SageDbType.Int:
                        case SageDbType.Integer:
                            val = Convert.ToInt32(param.Value).ToString();
                            break;
                        case SageDbType.Numeric:
                        case SageDbType.Decimal:
                        case SageDbType.SageDecimal:
                        case SageDbType.Double:
                        case SageDbType.Real:
                            // The invariant culture keeps '.' as the decimal separator whatever
                            // the thread culture is. A value shown as 12,5 under a comma-decimal
                            // culture is written as 12.5.
                            val = Convert.ToDecimal(param.Value).ToString(CultureInfo.InvariantCulture);
                            break;
                        case SageDbType.SmallInt:
                        case SageDbType.TinyInt:
                        case SageDbType.SageInteger:
                            val = Convert.ToInt16(param.Value).ToString();
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                }
                if (!values.ContainsKey(param.Name)) {
                    values.Add(param.Name, val);
                }
            }
            // All names are replaced in one pass over the text as set, so a value holding another
            // parameter's name stays as it is, and the next execute starts again from the names.
            // The \b after a name keeps @Num from matching inside @Num2. Every match is replaced,
            // not only the first. The match evaluator inserts the replacement literally, so a value
            // such as 'a$1' is not read as a substitution group.
            _dbComm.CommandText = values.Count == 0 ? _commandText
                : Regex.Replace(_commandText, "(" + string.Join("|", values.Keys.Select(Regex.Escape)) + ")\\b", match => values[match.Value]); // \b suffix (word boundary) to prevent Regex replace collisions
        }
        #region IDisposable Members

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="Pro.Sage.Data.SageCommand" />.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Dispose(true) has already released everything, so the finalizer must not run again.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
