namespace Pro.Sage.IO.Ini {
    using System.IO;

    /// <summary>
    /// Represents a Sage file (ini text of key=value lines).
    /// </summary>
    public class SageFile {
        private string _path;

        private string _serveurSqlValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.IO.Ini.SageFile" /> class.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <param name="fileType">One of the <see cref="Pro.Sage.IO.Ini.SageFileType" /> values.</param>
        public SageFile(string path, SageFileType fileType) {
            _path = path;
        }

        /// <summary>
        /// Gets the value of the key ServeurSQL, the SQL server of the database; null until loaded or when absent.
        /// </summary>
        public string ServeurSqlValue {
            get {
                return _serveurSqlValue;
            }
        }

        /// <summary>
        /// Reads the key=value lines of the file.
        /// </summary>
        public void Load() {
            foreach (string line in File.ReadAllLines(_path)) {
                int index = line.IndexOf('=');
                if (index > 0 && line.Substring(0, index).Trim() == "ServeurSQL") {
                    _serveurSqlValue = line.Substring(index + 1).Trim();
                }
            }
        }
    }
}
