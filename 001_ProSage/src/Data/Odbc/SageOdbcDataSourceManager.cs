namespace Pro.Sage.Data.Odbc {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Pro.Sage.IO.Ini;

    /// <summary>
    /// Manages the ODBC data sources of Sage files.
    /// </summary>
    public class SageOdbcDataSourceManager {
        /// <summary>
        /// Writes or replaces a user data source pointing at a Sage file, in the unixODBC user data source
        /// file ($ODBCINI, else ~/.odbc.ini).
        /// </summary>
        /// <param name="driverName">The name of the ODBC driver.</param>
        /// <param name="dsnName">The name of the data source.</param>
        /// <param name="filePath">The path of the Sage file; the database is its name without extension.</param>
        public void ConfigSageUserDsn(string driverName, string dsnName, string filePath) {
            string iniPath = Environment.GetEnvironmentVariable("ODBCINI");
            if (string.IsNullOrEmpty(iniPath)) {
                iniPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".odbc.ini");
            }
            SageFile sageFile = new SageFile(filePath, SageFileType.Dossier);
            sageFile.Load();
            // The lines of the section [dsnName] are dropped, up to the next section.
            List<string> lines = new List<string>();
            bool inSection = false;
            foreach (string line in File.Exists(iniPath) ? File.ReadAllLines(iniPath) : new string[0]) {
                if (line.TrimStart().StartsWith("[")) {
                    inSection = line.Trim() == "[" + dsnName + "]";
                }
                if ( !inSection) {
                    lines.Add(line);
                }
            }
            lines.Add("[" + dsnName + "]");
            lines.Add("Driver=" + driverName);
            lines.Add("Servername=" + (string.IsNullOrEmpty(sageFile.ServeurSqlValue) ? "127.0.0.1" : sageFile.ServeurSqlValue));
            lines.Add("Port=5432");
            lines.Add("Database=" + Path.GetFileNameWithoutExtension(filePath));
            File.WriteAllLines(iniPath, lines);
        }
    }
}
