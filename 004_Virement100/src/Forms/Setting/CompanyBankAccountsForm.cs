/*
 * Lists the company's bank accounts in a read-only grid sorted by bank title, colours each balance
 * by its sign, and lets the user recalculate balances from the context menu. Load sets the icon,
 * adds an export item to the menu, then calls the IRefreshable Refresh, which rebinds the grid to
 * Program.CompanyBankAccounts. After a recalculation, the click handler asks the MDI parent to
 * refresh forms of the company-bank-account type.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Pro.Windows.Forms;
using Virement_100.Classes.Bank;
using Virement_100.Enums;
using Virement_100.Properties;
using Virement_100.UserControls;

namespace Virement_100.Forms.Setting
{
    public partial class CompanyBankAccountsForm : Form, IRefreshable
    {
        public CompanyBankAccountsForm()
        {
            InitializeComponent();
        }

        #region Events

        //----------------------------------------------------------------------
        #region CompanyBankAccountsForm_Load (event)
        //
        private void CompanyBankAccountsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;

            // The separator and export item are added at run time, so they appear after the
            // update-balance item created by the designer.
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(new ToolStripItemExportToExcel());

            ((IRefreshable)this).Refresh();
        }
        #endregion

        //----------------------------------------------------------------------
        #region CompanyBankAccountsForm_KeyDown (event)
        //
        private void CompanyBankAccountsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion

        //----------------------------------------------------------------------
        #region ugBankAccounts_InitializeRow (event)
        //
        private void ugBankAccounts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.IsDataRow)
                if (e.Row.ListObject is CompanyBankAccount)                
                {
                    decimal balance = (decimal)e.Row.Cells["Balance"].Value;

                    Color foreColor = Color.Black;
                    // For example, a balance of -12.50 shows red, 0 shows black and 3 shows green.
                    if (balance > 0)
                        foreColor = Color.Green;
                    else if (balance < 0)
                        foreColor = Color.Red;
                    e.Row.Cells["Balance"].Appearance.ForeColor = foreColor;
                }
        }
        #endregion

        //----------------------------------------------------------------------
        #region updateBalanceToolStripMenuItem_Click (event)
        //
        private void updateBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failing account ends the loop, so the accounts after it keep their old
                // balance.
                Wait.GetInstance().Start();
                foreach (UltraGridRow row in this.ugBankAccounts.Rows)
                {
                    if (row.IsDataRow)
                        if (row.ListObject is CompanyBankAccount companyBankAccount)
                        {
                            companyBankAccount.CalculateBalance();
                        }
                }
                Wait.GetInstance().Stop();
            }
            catch (Exception exc)
            {
                // Stop is called on both paths so the wait indicator always ends.
                Wait.GetInstance().Stop();
                Program.ShowExceptions(this, exc);
            }

            ((MainForm)MdiParent).RefreshForms(RefreshType.CompanyBankAccount);
        } 
        #endregion


        #endregion

        #region IRefreshable implementation

        //----------------------------------------------------------------------
        #region Refresh (method)
        //
        void IRefreshable.Refresh()
        {
            try
            {
                // ToList gives the grid its own sorted list, which is bound in place of the
                // previous one.
                companyBankAccountBindingSource.DataSource = Program.CompanyBankAccounts.OrderBy(b => b.BQ_Intitule).ToList();
                // Firing InitializeRow again recolours each balance after it has been
                // recalculated.
                this.ugBankAccounts.Rows.Refresh(RefreshRow.FireInitializeRow);
                this.ugBankAccounts.Rows.Refresh(RefreshRow.ReloadData);
                this.ugBankAccounts.Refresh();
            }
            catch (Exception exc)
            {
                Program.ShowExceptions(this, exc);
            }
        }
        #endregion

        #endregion
    }
}
