namespace Pro.Sage.Data {
    using System;
    using System.Data.Common;

    /// <summary>
    /// Represents a transaction begun on a <see cref="Pro.Sage.Data.SageConnection" />.
    /// </summary>
    public class SageTransaction: IDisposable {
        private DbTransaction _dbTran;

        /// <summary>
        /// Initializes a new instance of the Pro.Sage.Data.SageTransaction class and begins the transaction.
        /// </summary>
        /// <param name="sageConn">The open connexion on which the transaction begins.</param>
        public SageTransaction(SageConnection sageConn) {
            _dbTran = sageConn.Connection.BeginTransaction();
        }

        /// <summary>
        /// Gets the underlying <see cref="System.Data.Common.DbTransaction" /> object.
        /// </summary>
        public DbTransaction Transaction {
            get {
                return _dbTran;
            }
        }

        /// <summary>
        /// Commits the transaction.
        /// </summary>
        public void Commit() {
            _dbTran.Commit();
        }

        /// <summary>
        /// Rolls back the transaction.
        /// </summary>
        public void Rollback() {
            _dbTran.Rollback();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the resources used by the <see cref="Pro.Sage.Data.SageTransaction" />.
        /// </summary>
        public void Dispose() {
            _dbTran.Dispose();
        }
        #endregion
    }
}
