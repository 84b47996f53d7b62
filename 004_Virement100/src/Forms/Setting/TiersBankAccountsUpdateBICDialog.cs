using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Forms.Setting
{
    /// <summary>
    /// Replaces a BIC code by another on every bank account (F_BANQUET) of the suppliers or of
    /// the employees; the caller reloads the accounts from Sage on OK.
    /// </summary>
    public partial class TiersBankAccountsUpdateBICDialog : Form
    {
        private CT_Type _type;

        public TiersBankAccountsUpdateBICDialog(CT_Type type)
        {
            InitializeComponent();

            _type = type;
        }

        private void TiersBankAccountsUpdateBICDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;

            // The designer title holds a "{0}" placeholder, as in TiersBankAccountsForm.
            Text = string.Format(Text, _type == CT_Type.Supplier ? Resources.SuppliersString : Resources.EmployeesString);
            cbOldBIC.DataSource = GetBankAccounts().Select(b => b.BT_BIC).Where(b => !string.IsNullOrEmpty(b)).Distinct().OrderBy(b => b).ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes with OK only once saved, as in TiersBankAccountDialog.
            if (CheckFields() && Save())
                DialogResult = DialogResult.OK;
        }

        private List<F_BANQUET> GetBankAccounts()
        {
            return _type == CT_Type.Supplier ? Program.TiersSuppliersBankAccounts : Program.TiersEmployeesBankAccounts;
        }

        private bool CheckFields()
        {
            if (cbOldBIC.SelectedItem == null)
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblOldBIC.Text.Substring(0, lblOldBIC.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbOldBIC.Focus();

                return false;
            }

            if (string.IsNullOrWhiteSpace(tbNewBIC.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblNewBIC.Text.Substring(0, lblNewBIC.Text.Length - 2)), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbNewBIC.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Each account is updated on its own, without a transaction, like a modified account in
        /// TiersBankAccountDialog.
        /// </summary>
        private bool Save()
        {
            try
            {
                string oldBIC = (string)cbOldBIC.SelectedItem;
                foreach (F_BANQUET bankAccount in GetBankAccounts().Where(b => b.BT_BIC == oldBIC))
                {
                    bankAccount.BT_BIC = tbNewBIC.Text;
                    bankAccount.Update(Program.SageConnection);
                }

                return true;
            }
            catch (Exception exception)
            {
                Program.ShowExceptions(this, exception);

                return false;
            }
        }
    }
}
