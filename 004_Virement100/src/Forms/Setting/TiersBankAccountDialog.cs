/*
 * Dialog for adding, editing or viewing one bank account of a tiers account. The mode and the
 * account wrapper are fixed in the constructor and read by every later step. Load fills the
 * currency list through Refresh, then either selects the company currency (Add) or copies the
 * stored values into the fields. OK runs CheckFields and then Save. Save inserts a new F_BANQUET
 * in Add mode, or writes only the changed fields in Modify mode. Any failure goes through
 * RollbackTransaction, which undoes an open transaction and shows the error.
 */
#region Using Directives

using System;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Pro;
using Pro.Sage.Data;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Properties;

#endregion

namespace Virement_100.Forms.Setting
{
    public partial class TiersBankAccountDialog : Form, IRefreshable
    {
        #region Constructors

        // Constructors 

        public TiersBankAccountDialog(FormOpenMode mode, TiersBankAccount tiersBankAccount)
        {
            InitializeComponent();

            // Load and Save read these later; in View mode the account is only displayed.
            _mode = mode;
            _tiersBankAccount = tiersBankAccount;
        }

        #endregion

        #region Methods

        // Methods

        private void TiersBankAccountDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;

            // The designer caption holds a "{0} - {1}" format, filled here with the tiers number
            // and title. Load runs once, so the format is applied only once.
            Text = string.Format(Text, _tiersBankAccount.GetF_COMPTET().CT_Num, _tiersBankAccount.GetF_COMPTET().CT_Intitule);

            // The mode-specific layout is applied first. The currency list is then loaded before
            // any currency is selected, because SelectedItem can only pick an item that is already
            // in the bound list.
            if (_mode == FormOpenMode.View)
            {
                gbBankAccount.Enabled = false;

                btnOK.Visible = false;

                btnCancel.Text = Resources.ButtonCloseString;
                // Cancel keeps its Cancel DialogResult, so in View mode it simply closes the
                // dialog under a Close label and image.
                btnCancel.Appearance.Image = Resources.CloseImage;
            }

            ((IRefreshable)this).Refresh();

            // ReSharper disable PossibleInvalidOperationException
            if (_mode == FormOpenMode.Add)
                cbCurrency.SelectedItem = Program.DeviseDossier;
            // ReSharper restore PossibleInvalidOperationException
            else
                FillFields();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when validation and saving succeed (OK carries no
            // DialogResult: Mono closes a dialog as soon as it is set, before this handler runs).
            // Save runs only when CheckFields passes.
            if (CheckFields() && Save())
                DialogResult = DialogResult.OK;
        }

        #endregion

        #region Private methods

        // Private methods

        private void FillFields()
        {
            // Copies the wrapper's stored values into the form. The currency is matched by the
            // index kept on the underlying F_BANQUET.
            tbTitle.Text = _tiersBankAccount.BT_Intitule;
            tbBankAccount.Text = _tiersBankAccount.BT_Compte;
            tbBIC.Text = _tiersBankAccount.BT_BIC;
            // An index matching no listed currency (0 in Sage) is the company currency, as the
            // list shows it.
            cbCurrency.SelectedItem =
                Program.Currencies.Where(c => c.cbIndice == _tiersBankAccount.GetF_BANQUET().N_Devise).FirstOrDefault() ?? Program.DeviseDossier;
        }

        /// <summary>
        /// Fields are checked in screen order: title, account number, BIC, currency. Only the first
        /// failing one is reported and focused. Whitespace-only text counts as empty. The last two
        /// characters of each label (" :") are cut off for the message, so "Code BIC :" becomes
        /// "Code BIC".
        /// </summary>
        private bool CheckFields()
        {
            if (string.IsNullOrWhiteSpace(tbTitle.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblTitle.Text.Substring(0, lblTitle.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbTitle.Focus();

                return false;
            }

            if (string.IsNullOrWhiteSpace(tbBankAccount.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblBankAccount.Text.Substring(0, lblBankAccount.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBankAccount.Focus();

                return false;
            }

            if (string.IsNullOrWhiteSpace(tbBIC.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblBIC.Text.Substring(0, lblBIC.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBIC.Focus();

                return false;
            }

            // The list is a DropDownList, so no currency is selected only when the bound list is
            // empty or nothing was picked.
            if (cbCurrency.SelectedItem == null)
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblCurrency.Text.Substring(0, lblCurrency.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbCurrency.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when every write ran without an exception. On failure the error has
        /// already been shown, and the dialog stays open.
        /// </summary>
        private bool Save()
        {
            bool isSuccess = false;
            SageTransaction transaction = null;

            try
            {
                if (_mode == FormOpenMode.Add)
                {
                    F_BANQUET tiersbankAccount = new F_BANQUET();
                    tiersbankAccount.CT_Num = _tiersBankAccount.CT_Num;

                    // Over ODBC no transaction is opened and BT_Num is inserted as 0: Sage numbers
                    // the account and makes a tiers' first account its main one. The transaction
                    // stays null through Insert and any rollback.
                    if (Program.SageConnectionType == SageConnectionType.ODBC)
                        tiersbankAccount.BT_Num = 0;
                    else
                    {
                        // Outside ODBC, a transaction is opened and the account number is computed
                        // here. It is the highest BT_Num among the loaded accounts with the same
                        // CT_Num, taken from the supplier list or the employee list by tiers type,
                        // plus one. For example, accounts 1 and 3 give 4.
                        transaction = new SageTransaction(Program.SageConnection);

                        if (_tiersBankAccount.GetF_COMPTET().CT_Type == (short)CT_Type.Supplier)
                        {
                            if (Program.TiersSuppliersBankAccounts.Where(b => b.CT_Num == tiersbankAccount.CT_Num).Count() > 0)
                                tiersbankAccount.BT_Num = Program.TiersSuppliersBankAccounts.Where(b => b.CT_Num == tiersbankAccount.CT_Num).Max(b => b.BT_Num);
                        }
                        else if (_tiersBankAccount.GetF_COMPTET().CT_Type == (short)CT_Type.Employee)
                        {
                            if (Program.TiersEmployeesBankAccounts.Where(b => b.CT_Num == tiersbankAccount.CT_Num).Count() > 0)
                                tiersbankAccount.BT_Num = Program.TiersEmployeesBankAccounts.Where(b => b.CT_Num == tiersbankAccount.CT_Num).Max(b => b.BT_Num);
                        }

                        tiersbankAccount.BT_Num = (short)(tiersbankAccount.BT_Num + 1);
                    }
                    
                    // Only title, account number, BIC and currency come from the form. Every other
                    // bank field is written as an empty string or 0, with a local structure.
                    tiersbankAccount.BT_Intitule = tbTitle.Text;
                    tiersbankAccount.BT_Banque = string.Empty;
                    tiersbankAccount.BT_Guichet = string.Empty;
                    tiersbankAccount.BT_Compte = tbBankAccount.Text;
                    tiersbankAccount.BT_Cle = string.Empty;
                    tiersbankAccount.BT_Commentaire = string.Empty;
                    tiersbankAccount.BT_Struct = (short)BT_Struct.Local;
                    // Through the combo's ValueMember, SelectedValue is the cbIndice of the chosen
                    // P_DEVISE.
                    tiersbankAccount.N_Devise = (short)cbCurrency.SelectedValue;
                    tiersbankAccount.BT_Adresse = string.Empty;
                    tiersbankAccount.BT_Complement = string.Empty;
                    tiersbankAccount.BT_CodePostal = string.Empty;
                    tiersbankAccount.BT_Ville = string.Empty;
                    tiersbankAccount.BT_Pays = string.Empty;
                    tiersbankAccount.BT_BIC = tbBIC.Text;
                    tiersbankAccount.BT_IBAN = string.Empty;
                    tiersbankAccount.BT_CalculIBAN = 0;
                    tiersbankAccount.BT_NomAgence = string.Empty;

                    tiersbankAccount.Insert(Program.SageConnection, transaction);

                    // If the tiers has no main account yet (BT_Num 0), the new account becomes its
                    // main one. That update runs in the same transaction as the insert, so both
                    // are committed together.
                    if (Program.SageConnectionType != SageConnectionType.ODBC)
                    {
                        if (_tiersBankAccount.GetF_COMPTET().BT_Num == 0)
                        {
                            _tiersBankAccount.GetF_COMPTET().BT_Num = tiersbankAccount.BT_Num;
                            _tiersBankAccount.GetF_COMPTET().Update(Program.SageConnection, transaction);
                        }

                        transaction.Commit();
                        transaction.Dispose();
                    }
                }
                else if (_mode == FormOpenMode.Modify)
                {
                    // Each field is compared with the wrapper's value, and only differences are
                    // copied onto the underlying F_BANQUET. The currency is compared by ISO code
                    // and stored as its index.
                    if (_tiersBankAccount.BT_Intitule != tbTitle.Text)
                        _tiersBankAccount.GetF_BANQUET().BT_Intitule = tbTitle.Text;
                    if (_tiersBankAccount.BT_Compte != tbBankAccount.Text)
                        _tiersBankAccount.GetF_BANQUET().BT_Compte = tbBankAccount.Text;
                    if (_tiersBankAccount.BT_BIC != tbBIC.Text)
                        _tiersBankAccount.GetF_BANQUET().BT_BIC = tbBIC.Text;
                    if (_tiersBankAccount.Currency != ((P_DEVISE)cbCurrency.SelectedItem).D_CodeISO)
                        _tiersBankAccount.GetF_BANQUET().N_Devise = (short)cbCurrency.SelectedValue;

                    // The update is sent only when something changed, and no transaction is used
                    // in this mode.
                    if (_tiersBankAccount.GetF_BANQUET().HasUpdates)
                        _tiersBankAccount.GetF_BANQUET().Update(Program.SageConnection);
                }

                // Reached only when no write threw an exception.
                isSuccess = true;
            }
            catch (OdbcException)
            {
                // ODBC errors are replaced by a generic message before they are shown; other
                // exceptions are shown as they are.
                Exception exception = new Exception(Resources.ModificationCompteBancaireImpossibleString);

                isSuccess = false;

                RollbackTransaction(transaction, exception);
            }
            catch (Exception exception)
            {
                isSuccess = false;

                RollbackTransaction(transaction, exception);
            }

            return isSuccess;
        }

        /// <summary>
        /// The transaction is null on the ODBC path, in Modify mode, or when the failure came
        /// before it was created. In those cases only the error is shown.
        /// </summary>
        private void RollbackTransaction(SageTransaction transaction, Exception exception)
        {
            if (transaction != null)
            {
                transaction.Rollback();
                transaction.Dispose();
                transaction = null;
            }

            Program.ShowExceptions(this, exception);
        }

        

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Reloads the currencies sorted by ISO code into the binding source that feeds the combo.
        /// On error the message is shown and the binding source keeps its previous content.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                pDEVISEBindingSource.DataSource = Program.Currencies.OrderBy(c => c.D_CodeISO).ToList();
            }
            catch (Exception exception)
            {
                Program.ShowExceptions(this, exception);
            }
        }

        #endregion

        #region Fields

        // Fields

        private FormOpenMode _mode;
        /// <summary>
        /// The wrapper exposes the stored bank fields and gives access to both the tiers record
        /// (GetF_COMPTET) and the bank record (GetF_BANQUET) that Save writes to.
        /// </summary>
        private TiersBankAccount _tiersBankAccount;

        #endregion
    }
}
