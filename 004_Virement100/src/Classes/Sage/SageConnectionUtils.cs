/*
 * Opens a connection to the accounting dossier file in one of two ways. For ODBC it points a user
 * DSN at the file and connects with the given login and password. Otherwise it reads the SQL
 * server name from the file, uses the file name as the catalog with Windows security, and checks
 * the login against F_PROTECTIONCPTA. If opening or the check fails, the connection is closed and
 * disposed before the exception is rethrown, and the caller owns the returned open connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;
using Pro.Cryptography;
using Pro.Sage.Data;
using Pro.Sage.Data.Odbc;
using Pro.Sage.IO.Ini;
using Virement_100.Properties;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// This methods helps for connecting to Compta's database which can be a MSSQL database or an ODBC database.
    /// </summary>
    public static class SageConnectionUtils
    {
        /// <summary>
        /// Creates the database connection.
        /// </summary>
        /// <param name="sageConnType">Type of the sage connection.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="login">The login.</param>
        /// <param name="pwd">The PWD.</param>
        /// <returns></returns>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public static SageConnection CreateAndOpen(SageConnectionType sageConnType, string fileName, string login, string pwd)
        {
            // Both connection types require the dossier file to exist on disk.
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(Resources.ExceptionFileNotFoundString, fileName);
            }
            string connString = null;
            SageConnection connection = null;
            if (sageConnType == SageConnectionType.ODBC)
            {
                connString = "Dsn={0};uid={1};pwd={2}";
                //On configure le DSN
                var dsnManager = new SageOdbcDataSourceManager();
                // The DSN named in settings is reconfigured on every call to target fileName, so
                // it always refers to the file being opened.
                dsnManager.ConfigSageUserDsn("SAGE Comptabilite 100", Settings.Default.Virement100DSNString, fileName);
                connString = string.Format(connString, Settings.Default.Virement100DSNString, login, pwd);
            } else
            {
                // The connection itself uses Windows credentials. The login and password are only
                // checked by the query below.
                connString = "Data Source={0};Initial Catalog={1};Integrated Security=True";
                SageFile sageFile = new SageFile(fileName, SageFileType.Dossier);
                sageFile.Load();
                if (String.IsNullOrEmpty(sageFile.ServeurSqlValue))
                {
                    throw new Exception(Resources.ExceptionInvalidFileString);
                }
                // The catalog is the file name without its extension, e.g. "DEMO.mae" gives
                // "DEMO".
                connString = string.Format(connString, sageFile.ServeurSqlValue, Path.GetFileNameWithoutExtension(fileName));
            }
            try
            {
                connection = new SageConnection(sageConnType, connString);
                connection.Open();
                //We verify that the user in the config file is assigned on the SageFile.
                if (sageConnType != SageConnectionType.ODBC)
                {
                    string where = "WHERE PROT_User=@PROT_User AND PROT_Pwd=@PROT_Pwd";
                    var parameters = new List<SageParameter>();
                    parameters.Add(new SageParameter("@PROT_User", SageDbType.NVarChar, login));
                    // The password is encrypted with SageCrypto.Encrypt before comparison, so the
                    // match is against the stored encrypted form.
                    parameters.Add(new SageParameter("@PROT_Pwd", SageDbType.NVarChar, SageCrypto.Encrypt(pwd)));
                    List<F_PROTECTIONCPTA>  protectionCptaList = SageObjectFileCollection<
                        F_PROTECTIONCPTA>.GetByWhere(connection, where, parameters);
                    // Having no matching user and password row counts as a failed login.
                    if (protectionCptaList.Count == 0)
                        throw new Exception(Resources.ExceptionLoginString);
                }
            }
            catch (Exception e)
            {
                // connection is still null when the SageConnection constructor itself threw.
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
                throw e;
            }
            return connection;
        }
    }
}
