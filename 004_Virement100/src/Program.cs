/*
 * Application entry point and shared static state. Main sets the culture, routes unhandled UI
 * exceptions to message boxes, refuses a second running instance and starts MainForm, with or
 * without three startup arguments. The static lists hold Sage reference data read by
 * TiersBankAccount and by the currency helpers here. Dossier and Currencies must be set before
 * DeviseDossier, GetCodeIsoDeviseDossier, GetDevise or GetDeviseByCodeIso are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pro.Sage.Data;
using Pro.Reflection;
using Pro.Threading;
using Virement_100.Forms;
using Pro.Sage;
using Pro;
using Virement_100.Classes.Sage;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Virement_100.Classes;
using Virement_100.Classes.Bank;
using Infragistics.Win;
using System.Threading;
using System.Security.Principal;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Globalization;
using Virement_100.Properties;

namespace Virement_100
{
    static class Program
    {
        #region public const

        /// <summary>
        /// Resolves to &lt;CommonApplicationData&gt;\&lt;CompanyName&gt;\&lt;ProductName&gt;.
        /// </summary>
        public static readonly string CommonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + Application.CompanyName + @"\" + Application.ProductName;

        #endregion

        #region private static fields

        /// <summary>
        /// Cached by DeviseDossier on first read; it is read again once Currencies is reloaded (a
        /// company opened again).
        /// </summary>
        private static P_DEVISE _deviseDossier = null;

        #endregion

        #region public static fields

        public static bool IsDemo = false;
        public static bool IsODBC = false;
        public static bool IsSQLServer = false;
        public static bool IsLicense = false;
        public static DateTime DuaDate = DateTime.MinValue;

        public static bool FileIsOpen = false;
        public static string OpenFile = null;

        public static string Login = null;
        public static string Password = null;

        public static SageConnection SageConnection = null;
        public static SageConnectionType SageConnectionType = SageConnectionType.ODBC;

        public static P_DOSSIER Dossier;

        public static List<P_DEVISE> Currencies;
        public static List<P_REGLEMENT> PaymentMeans;
        public static List<F_JOURNAUX> JournalCodes;
        public static List<F_BANQUE> Banks;
        public static List<F_EBANQUE> BankAccounts;

        public static List<F_COMPTET> TiersSuppliers;
        public static List<F_BANQUET> TiersSuppliersBankAccounts;
        public static List<F_COMPTET> TiersEmployees;
        public static List<F_BANQUET> TiersEmployeesBankAccounts;

        public static List<CompanyBankAccount> CompanyBankAccounts;
        public static List<TiersBankAccount> SuppliersBankAccounts;
        public static List<TiersBankAccount> EmployeesBankAccounts;

        public static List<F_PAYS> Countries;

        public static CompanyBankAccount EmptyCompanyBankAccount;
        #endregion

        #region private static methods
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Exceptions thrown on the UI thread during Application.Run arrive here and are shown
            // with no owner window.
            ShowExceptions(null, e.Exception);
        }
        public static void ShowExceptions(Form owner, Exception e)
        {
            // Shows one message box per exception in the InnerException chain, outermost first. A
            // wrapper with one inner exception gives two boxes, and a null exception shows none.
            while (e != null)
            {

                MessageBox.Show(owner, e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e = e.InnerException;
            }
        }
        #endregion
        public static String GetCodeIsoDeviseDossier()
        {
            // Throws through DeviseDossier when no currency matches the dossier's currency index.
            return DeviseDossier.D_CodeISO;
        }

        #region internal methods

        internal static P_DEVISE DeviseDossier
        {
            get { 
                if(_deviseDossier == null || !Currencies.Contains(_deviseDossier))
                {
                    // First throws InvalidOperationException if Currencies holds no entry with the
                    // dossier's N_DeviseCompte.
                    _deviseDossier = Currencies.Where(c => c.cbIndice == Dossier.N_DeviseCompte).First();
                }
                return _deviseDossier;
            }
        }


        internal static P_DEVISE GetDevise(short? nDevise)
        {

            // Returns null when no currency has the given index, leaving callers to pick a
            // fallback.
            return (from c in Currencies
                    where c.cbIndice == nDevise
                    select c).FirstOrDefault();
        }

        internal static P_DEVISE GetDeviseByCodeIso(string codeIso)
        {
            // ISO codes must match exactly, case included. An unknown code is reported through the
            // localized exception below instead of returning null.
            P_DEVISE retour = (from c in Currencies
                               where (c.D_CodeISO == codeIso)
                               select c).FirstOrDefault();
            if(retour == null)
            {
                throw new Exception(string.Format(Properties.Resources.ExceptionUnKnownCurrencyCodeIsoString, codeIso));
            }
            return retour;
        }
        #endregion

        #region entry point

        
        [STAThread]
        static void Main(string[] args)
        {
            // Names such as fr-FR or de-LU keep their culture but get "." as the decimal
            // separator. The constructor's true argument keeps the user's overrides, and the
            // culture is applied to both the current and the UI culture.
            if (Thread.CurrentThread.CurrentCulture.Name.Contains("fr") || Thread.CurrentThread.CurrentCulture.Name.Contains("LU"))
            {
                CultureInfo customCulture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name, true);
                customCulture.NumberFormat.NumberDecimalSeparator = ".";

                System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Attached before Application.Run so that exceptions raised by the forms reach the
            // message boxes.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            try
            {
                // The instance check is keyed on the assembly GUID. The instance is disposed only
                // after the main form closes.
                using (var singleInstanceApplication = new SingleInstanceApplication(
                    Assembly.GetAssemblyGuid(typeof(Program))))
                {
                    if (singleInstanceApplication.IsRunning)
                    {
                        throw new Exception(Properties.Resources.ExceptionApplicationCurrentlyInUseString);
                    }

                    string companyName = null;
                    string dbPass = null;
                    string sageLogin = null;
                    // Exactly three arguments are taken as company name, database password and
                    // Sage login. Any other count opens MainForm with no arguments.
                    if (args.Length == 3)
                    {
                        companyName = args[0];
                        dbPass = args[1];
                        sageLogin = args[2];
                        Application.Run(new MainForm(companyName, dbPass, sageLogin));
                    }
                    else
                    {
                        Application.Run(new MainForm());
                    }
                }
            }
            catch (Exception ex)
            {
                // Startup failures, including the already-running case, and exceptions escaping
                // Run are shown here, after which Main returns.
                ShowExceptions(null, ex);
            }
        }

        #endregion
    }
}
