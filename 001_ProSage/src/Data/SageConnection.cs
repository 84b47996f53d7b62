namespace Pro.Sage.Data {
    using System;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.SqlClient;

    /// <summary>
    /// Represents an open connection to a Sage database, through ODBC or SQL Server.
    /// </summary>
    public class SageConnection: IDisposable {
        private DbConnection _dbConn;

        private SageConnectionType _connType;

        /// <summary>
        /// Initializes a new instance of the Pro.Sage.Data.SageConnection class.
        /// </summary>
        /// <param name="connType">The type of the connection.</param>
        /// <param name="connectionString">The connection string of the underlying provider.</param>
        public SageConnection(SageConnectionType connType, string connectionString) {
            _connType = connType;
            // ODBC uses the ODBC provider; any other type goes to SQL Server.
            if (connType == SageConnectionType.ODBC) {
                _dbConn = new OdbcConnection(connectionString);
            }
            else {
                _dbConn = new SqlConnection(connectionString);
            }
        }

        #region Properties

        /// <summary>
        /// Gets the underlying <see cref="System.Data.Common.DbConnection" /> object.
        /// </summary>
        public DbConnection Connection {
            get {
                return _dbConn;
            }
        }

        /// <summary>
        /// Gets the type of the connection.
        /// </summary>
        public SageConnectionType ConnectionType {
            get {
                return _connType;
            }
        }
        #endregion

        /// <summary>
        /// Opens the connection.
        /// </summary>
        public void Open() {
            _dbConn.Open();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Close() {
            _dbConn.Close();
        }

        /// <summary>
        /// Creates a <see cref="Pro.Sage.Data.SageCommand" /> object associated with this connection.
        /// </summary>
        /// <returns>A <see cref="Pro.Sage.Data.SageCommand" /> object.</returns>
        public SageCommand CreateCommand() {
            return new SageCommand(this);
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the resources used by the <see cref="Pro.Sage.Data.SageConnection" />.
        /// </summary>
        public void Dispose() {
            _dbConn.Dispose();
        }
        #endregion
    }
}
