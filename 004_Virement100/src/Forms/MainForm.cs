/*
 * Opens a Sage company and hosts every child window inside this MDI frame. OpenCompany closes the
 * open windows and the old connection, then opens a new one. It runs the upgrade and then the data
 * load, sending their progress to the status strip, and stores the bank account lists in static
 * Program fields. RefreshForms then enables the menu and toolbar commands. Preparation windows are
 * built either from search results or from a saved file read with BinaryFormatter. The bank
 * account windows are reused when one of the same kind is already open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Pro;
using Pro.Events;
using Pro.Sage.Data;
using Pro.Windows.Forms;
using Virement_100.Classes;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Forms.Process;
using Virement_100.Forms.Setting;
using Virement_100.Forms.Tools;
using Virement_100.Properties;

namespace Virement_100.Forms
{
    /// <summary>
    /// MDI parent of every window; it opens the company and holds the toolbar buttons the child
    /// windows share.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields

        /// <summary>
        /// These three are set only by the three-argument constructor; with the parameterless one
        /// _companyFile stays null and MainForm_Shown opens nothing.
        /// </summary>
        private string _companyFile;
        private string _password;
        private string _login;

        /// <summary>
        /// Message of the last failed Upgrader or SageDataLoader run, which report failures only
        /// through ProgressEnd.
        /// </summary>
        private string _progressError;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls only; no company is open until one is chosen from the menu or passed
        /// to the other constructor.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start with the three command-line arguments: the company is opened once the window is
        /// shown.
        /// </summary>
        public MainForm(string company, string dbPass, string sageLogin)
            : this()
        {
            _companyFile = company;
            _password = dbPass;
            _login = sageLogin;
        }

        #endregion

        #region Events

        private void MainForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;
            // Sets the commands from Program.FileIsOpen before any company is opened here, so they
            // start in the matching enabled state.
            RefreshForms(RefreshType.OpenCloseFile);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Done in Shown rather than Load so the status strip that progressable_Progress
            // updates is already on screen.
            if (_companyFile != null)
                OpenCompanyAndShowErrors(_companyFile, _login, _password);
        }

        private void openCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenCompanyDialog dialog = new OpenCompanyDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenCompanyAndShowErrors(dialog.FileName, dialog.Login, dialog.Password);
            }
        }

        /// <summary>
        /// Reads the .vir file written by PaymentPreparationForm.btnSave_Click, whose first object
        /// is the PaymentPreparation.
        /// </summary>
        private void openPaymentPreparationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = Resources.Virement100VirFilterString;
                    ofd.InitialDirectory = PathUtils.GetFullPath(Settings.Default.SavesPath);

                    // Errors from reading the file, such as a missing file or an object of another
                    // type, end in the catch below.
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                        OpenPaymentPreparation(ofd.FileName);
                }
            }
            catch (Exception exception)
            {
                Program.ShowExceptions(this, exception);
            }
        }

        /// <summary>
        /// Shows the saved preparation of fileName in a new preparation window.
        /// </summary>
        public void OpenPaymentPreparation(string fileName)
        {
            PaymentPreparation paymentPreparation;
            using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Only the first object in the stream is read, and the cast throws if it is
                // another type; nothing is caught here, so callers handle the error.
                paymentPreparation = (PaymentPreparation)new BinaryFormatter().Deserialize(fStream);
            }
            // The stream is already closed here, so the new window holds only the deserialized
            // object.
            ShowChildForm(new PaymentPreparationForm(paymentPreparation));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void companyBankAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses an open company accounts window if there is one, so at most one is ever
            // created from here.
            ShowChildForm(MdiChildren.OfType<CompanyBankAccountsForm>().FirstOrDefault() ?? new CompanyBankAccountsForm());
        }

        private void suppliersBankAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTiersBankAccountsForm(CT_Type.Supplier);
        }

        private void employeesBankAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTiersBankAccountsForm(CT_Type.Employee);
        }

        private void paymentSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null means the dialog starts with no previous criteria and no preparation window is
            // replaced.
            OpenPaymentSearchCriteriaDialog(null);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OptionsDialog dialog = new OptionsDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void progressable_Progress(object sender, ProgressEventArgs e)
        {
            // Maximum is set before Value so that a Value above the old maximum is accepted.
            toolStripProgressBar.Maximum = (int)e.Steps;
            toolStripProgressBar.Value = (int)e.Step;
            // A null Text keeps the previous status message.
            if (e.Text != null)
                toolStripStatusLabel.Text = e.Text;
            // Repaints at once, because Upgrade and Load are called synchronously from this
            // window's event handlers.
            statusStrip.Refresh();
        }

        private void progressable_ProgressEnd(object sender, ProgressEndEventArgs e)
        {
            // Only an exception end is recorded; the same handler serves both runs, so a later
            // failure overwrites an earlier message.
            if (e.EndReason == EndReason.Exception)
                _progressError = e.Message;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Connects to the company file over ODBC, runs the upgrade steps and loads the Sage data
        /// with their progress in the status bar, then builds the bank account lists. Any failure
        /// is thrown and leaves no company open.
        /// </summary>
        public void OpenCompany(string fileName, string login, string password)
        {
            // Teardown comes first: windows, then connection, then the flag and commands, so a
            // failure further down leaves no company open.
            foreach (Form form in MdiChildren)
                form.Close();
            if (Program.SageConnection != null)
                Program.SageConnection.Close();
            Program.SageConnection = null;
            Program.FileIsOpen = false;
            RefreshForms(RefreshType.OpenCloseFile);

            // If this throws, Program.OpenFile, Login and Password keep the values of the previous
            // company while FileIsOpen stays false.
            Program.SageConnection = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, fileName, login, password);
            Program.OpenFile = fileName;
            Program.Login = login;
            Program.Password = password;

            // Cleared before each open so a message from an earlier failed open cannot fail this
            // one.
            _progressError = null;
            Upgrader upgrader = new Upgrader();
            upgrader.Progress += progressable_Progress;
            upgrader.ProgressEnd += progressable_ProgressEnd;
            upgrader.Upgrade();
            // The load is skipped when the upgrade reported a failure.
            if (_progressError == null)
            {
                SageDataLoader sageDataLoader = new SageDataLoader();
                sageDataLoader.Progress += progressable_Progress;
                sageDataLoader.ProgressEnd += progressable_ProgressEnd;
                sageDataLoader.Load(Program.SageConnection);
            }
            // Both runs report failure only through ProgressEnd, so the message is turned into an
            // exception here for the caller.
            if (_progressError != null)
                throw new Exception(_progressError);

            // An account whose bank is missing from F_BANQUE is left out.
            Program.CompanyBankAccounts = (from bankAccount in Program.BankAccounts
                                           join bank in Program.Banks on bankAccount.BQ_No equals bank.BQ_No
                                           select new CompanyBankAccount(bank, bankAccount)).ToList();
            // The placeholder for "no account": EB_No and BQ_No are both 0, which no Sage account
            // has.
            Program.EmptyCompanyBankAccount = new CompanyBankAccount(new F_BANQUE(), new F_EBANQUE() { EB_Abrege = Resources.EmptyCompanyBankAccountString });
            // These read the tiers lists held in Program, so they run after the data load.
            ReloadTiersBankAccounts(CT_Type.Supplier);
            ReloadTiersBankAccounts(CT_Type.Employee);

            // Set true only after every step above has succeeded.
            Program.FileIsOpen = true;
            RefreshForms(RefreshType.OpenCloseFile);
        }

        /// <summary>
        /// Rebuilds Program.SuppliersBankAccounts or EmployeesBankAccounts from the loaded tiers
        /// and their F_BANQUET rows: one item per account, or one without account for a tiers
        /// that has none.
        /// </summary>
        public void ReloadTiersBankAccounts(CT_Type type)
        {
            List<F_COMPTET> tiers = type == CT_Type.Supplier ? Program.TiersSuppliers : Program.TiersEmployees;
            List<F_BANQUET> bankAccounts = type == CT_Type.Supplier ? Program.TiersSuppliersBankAccounts : Program.TiersEmployeesBankAccounts;
            List<TiersBankAccount> tiersBankAccounts = new List<TiersBankAccount>();
            foreach (F_COMPTET third in tiers)
            {
                List<F_BANQUET> thirdBankAccounts = bankAccounts.Where(b => b.CT_Num == third.CT_Num).ToList();
                // For example, tiers A with two F_BANQUET rows and tiers B with none give three
                // items: A with the first account, A with the second, and B with null.
                if (thirdBankAccounts.Count == 0)
                    tiersBankAccounts.Add(new TiersBankAccount(third, null));
                foreach (F_BANQUET bankAccount in thirdBankAccounts)
                    tiersBankAccounts.Add(new TiersBankAccount(third, bankAccount));
            }
            if (type == CT_Type.Supplier)
                Program.SuppliersBankAccounts = tiersBankAccounts;
            else if (type == CT_Type.Employee)
                Program.EmployeesBankAccounts = tiersBankAccounts;
        }

        /// <summary>
        /// Refreshes the child windows that show the data named by type; OpenCloseFile only
        /// enables the commands that need an open company.
        /// </summary>
        public void RefreshForms(RefreshType type)
        {
            // OpenCloseFile returns after setting the commands and does not refresh any child
            // window.
            if (type == RefreshType.OpenCloseFile)
            {
                bool isOpen = Program.FileIsOpen;
                openPaymentPreparationToolStripMenuItem.Enabled = isOpen;
                openPaymentPreparationToolStripButton.Enabled = isOpen;
                bankAccountsToolStripMenuItem.Enabled = isOpen;
                processToolStripMenuItem.Enabled = isOpen;
                paymentSearchToolStripButton.Enabled = isOpen;
                toolsToolStripMenuItem.Enabled = isOpen;
                // Shows the open company's path, or clears the label when none is open; the
                // progress bar is reset either way.
                toolStripStatusLabel.Text = isOpen ? Program.OpenFile : string.Empty;
                toolStripProgressBar.Value = 0;
                return;
            }
            foreach (Form form in MdiChildren)
            {
                // A window is refreshed only when its kind matches type, and for tiers windows
                // when its Type also matches the supplier or employee value.
                if ((type == RefreshType.CompanyBankAccount && form is CompanyBankAccountsForm)
                    || (type == RefreshType.SupplierBankAccount && form is TiersBankAccountsForm && ((TiersBankAccountsForm)form).Type == CT_Type.Supplier)
                    || (type == RefreshType.EmployeeBankAccount && form is TiersBankAccountsForm && ((TiersBankAccountsForm)form).Type == CT_Type.Employee))
                    ((IRefreshable)form).Refresh();
            }
        }

        /// <summary>
        /// Opens the search criteria dialog, filled with the criteria of paymentPreparationForm
        /// when it comes back from one; on OK the open entries found are shown in a new
        /// preparation window, which replaces that one.
        /// </summary>
        public void OpenPaymentSearchCriteriaDialog(PaymentPreparationForm paymentPreparationForm)
        {
            // When coming back from a preparation window, its criteria fill the dialog; otherwise
            // the dialog receives null.
            using (PaymentSearchCriteriaDialog dialog = new PaymentSearchCriteriaDialog(paymentPreparationForm != null ? paymentPreparationForm.Criteria : null))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // The wait display is stopped on both paths, so a query failure cannot
                        // leave it running.
                        Wait.GetInstance().Start();
                        List<F_ECRITUREC> entries = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(Program.SageConnection, null, dialog.Criteria.GetWhere(), dialog.Criteria.GetParameters(), F_ECRITUREC.GetFreeFields());
                        List<PaymentPreparationTiersEntries> tiersEntries = PaymentPreparationTiersEntries.EntriesToPaymentPreparationTiersEntries(entries);
                        Wait.GetInstance().Stop();

                        // The old window is closed only after the query succeeds, so a failed
                        // search keeps it open.
                        if (paymentPreparationForm != null)
                            paymentPreparationForm.Close();
                        ShowChildForm(new PaymentPreparationForm(dialog.Criteria, tiersEntries));
                    }
                    catch (Exception exception)
                    {
                        Wait.GetInstance().Stop();
                        Program.ShowExceptions(this, exception);
                    }
                }
            }
        }

        private void OpenCompanyAndShowErrors(string fileName, string login, string password)
        {
            try
            {
                // The cursor is restored in finally whether the open succeeds or throws.
                Cursor = Cursors.WaitCursor;
                OpenCompany(fileName, login, password);
            }
            catch (Exception exception)
            {
                // Clears the flag and disables the commands again in case the failure came after
                // they were enabled.
                Program.FileIsOpen = false;
                RefreshForms(RefreshType.OpenCloseFile);
                Program.ShowExceptions(this, exception);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ShowTiersBankAccountsForm(CT_Type type)
        {
            // Reuses the open window for this CT_Type, so suppliers and employees each get at most
            // one window from here.
            ShowChildForm(MdiChildren.OfType<TiersBankAccountsForm>().Where(f => f.Type == type).FirstOrDefault() ?? new TiersBankAccountsForm(type));
        }

        private void ShowChildForm(Form form)
        {
            // MdiParent is set before Show so the window opens inside this frame; Activate brings
            // a reused window to the front.
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        #endregion
    }
}
