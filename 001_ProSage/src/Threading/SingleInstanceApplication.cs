namespace Pro.Threading {
    using System;
    using System.IO;

    /// <summary>
    /// Single instance guard: as long as the object is not disposed, another copy of the
    /// application created with the same identifier finds IsRunning true. The guard is a lock
    /// held on a file in the temporary folder (a named mutex does not cross processes under
    /// Mono); the system also releases it if the process stops.
    /// </summary>
    public sealed class SingleInstanceApplication: IDisposable {
        #region Fields

        private FileStream _lockFile;
        private bool _isRunning;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the lock on the file named after the application identifier.
        /// </summary>
        /// <param name="applicationId">The application identifier (its Guid for example).</param>
        public SingleInstanceApplication(string applicationId) {
            string lockPath = Path.Combine(Path.GetTempPath(), applicationId + ".lock");
            try {
                _lockFile = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                _lockFile.Lock(0, 1);
            }
            catch (IOException) {
                // The lock is held by another instance.
                if (_lockFile != null) {
                    _lockFile.Close();
                    _lockFile = null;
                }
                _isRunning = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// True if another instance already held the lock when this object was created.
        /// </summary>
        public bool IsRunning {
            get {
                return _isRunning;
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Releases the lock if it was obtained and closes the file.
        /// </summary>
        public void Dispose() {
            if (_lockFile != null) {
                _lockFile.Unlock(0, 1);
                _lockFile.Close();
                _lockFile = null;
            }
        }

        #endregion
    }
}
