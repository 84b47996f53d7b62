/*
 * Shows the bank accounts of either suppliers or employees in a grid bound to a sorted copy of a
 * shared list held by Program. As an MDI child, the form borrows its MainForm parent's add, view
 * and modify toolbar buttons. It hooks their Click events while active and unhooks them on
 * Deactivate, so only the focused window reacts to them. The selected row decides which buttons
 * and menu items are enabled. After any dialog closes with OK, Sage data may be reloaded, and the
 * parent is asked to reload the accounts and refresh forms of the matching refresh type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Virement_100.Classes.Sage;
using Virement_100.Classes.Bank;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Forms.Setting
{
    /// <summary>
    /// Which list is shown, how the title is filled and which Sage loaders run all depend on _type.
    /// A type other than Supplier or Employee leaves the grid empty, keeps the "{0}" title
    /// placeholder and skips every reload.
    /// </summary>
    public class TiersBankAccountsForm : Form, IRefreshable
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBankAccounts;
        private System.Windows.Forms.BindingSource tiersBankAccountBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem updateBICToolStripMenuItem;

        /// <summary>
        /// Set once in the constructor and read by every branch that picks between supplier and
        /// employee data.
        /// </summary>
        private CT_Type _type;
        /// <summary>
        /// These are the parent's buttons, shared with other MDI children. They are captured on
        /// Load because the Activated and Deactivate handlers dereference them.
        /// </summary>
        private ToolStripButton _addToolStripButton;
        private ToolStripButton _viewToolStripButton;
        private ToolStripButton _modifyToolStripButton;

        public CT_Type Type
        {
            get { return _type; }
        }

        public TiersBankAccountsForm(CT_Type type)
        {
            InitializeComponent();
            this._type = type;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Events

        /// <summary>
        /// Needs MdiParent to be a MainForm; the casts throw for any other parent. The designer's
        /// title "Comptes bancaires : {0}" gets the supplier or employee word, and the first
        /// Refresh fills the grid.
        /// </summary>
        private void TiersBankAccountsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;
            // The export item is appended at runtime after a new separator, so it sits below the
            // BIC update entry.
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(new Virement_100.UserControls.ToolStripItemExportToExcel());
            if (_type == CT_Type.Supplier)
                this.Text = string.Format(this.Text, Resources.SuppliersString);
            else if (_type == CT_Type.Employee)
                this.Text = string.Format(this.Text, Resources.EmployeesString);
            _addToolStripButton = ((MainForm)this.MdiParent).AddToolStripButton;
            _viewToolStripButton = ((MainForm)this.MdiParent).ViewToolStripButton;
            _modifyToolStripButton = ((MainForm)this.MdiParent).ModifyToolStripButton;
            (this as IRefreshable).Refresh();
        }

        /// <summary>
        /// Subscribing here and unsubscribing in Deactivate keeps exactly one handler per button
        /// while this form is active. Without the removal, handlers would accumulate on each
        /// activation and inactive forms would also open dialogs.
        /// </summary>
        private void TiersBankAccountsForm_Activated(object sender, EventArgs e)
        {
            _addToolStripButton.Click += addToolStripButton_Click;
            _viewToolStripButton.Click += viewToolStripButton_Click;
            _modifyToolStripButton.Click += modifyToolStripButton_Click;
            ActiveDeactiveToolStrip();
        }

        private void TiersBankAccountsForm_Deactivate(object sender, EventArgs e)
        {
            _addToolStripButton.Click -= addToolStripButton_Click;
            _viewToolStripButton.Click -= viewToolStripButton_Click;
            _modifyToolStripButton.Click -= modifyToolStripButton_Click;
            // Leaves the shared buttons disabled until ActiveDeactiveToolStrip recomputes them on
            // the next activation or selection change.
            _addToolStripButton.Enabled = false;
            _viewToolStripButton.Enabled = false;
            _modifyToolStripButton.Enabled = false;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even when the grid has
        /// focus.
        /// </summary>
        private void TiersBankAccountsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// The grid allows only single row selection, so Rows[0] is the whole selection. Making it
        /// active keeps the active row in step with the highlighted one.
        /// </summary>
        private void ugBankAccounts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Pose un ActiveRow
            if (ugBankAccounts.Selected.Rows.Count > 0)
                ugBankAccounts.ActiveRow = ugBankAccounts.Selected.Rows[0];
            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Non-data rows such as the filter row are ignored. A tiers without an account opens in
        /// Add mode, and one with an account opens in Modify mode, which matches the bold default
        /// menu item.
        /// </summary>
        private void ugBankAccounts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if ((e.Row.IsDataRow) && (e.Row.ListObject is TiersBankAccount))
            {
                TiersBankAccount account = e.Row.ListObject as TiersBankAccount;
                if (account.HasBankAccount == false)
                    AddViewModifyTiersBankAccount(FormOpenMode.Add);
                else
                    AddViewModifyTiersBankAccount(FormOpenMode.Modify);
            }
        }

        #endregion

        #region ContextMenuStrip

        /// <summary>
        /// Enables the BIC update only when the shared list for this type has entries. For other
        /// types, Enabled keeps its previous value.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (_type == CT_Type.Supplier)
                updateBICToolStripMenuItem.Enabled = Program.SuppliersBankAccounts.Count > 0;
            else if (_type == CT_Type.Employee)
                updateBICToolStripMenuItem.Enabled = Program.EmployeesBankAccounts.Count > 0;
        }

        #endregion

        #region ToolStrip_ContextMenu

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.Add);
        }

        private void viewToolStripButton_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.View);
        }

        private void modifyToolStripButton_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.Modify);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.Add);
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.View);
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddViewModifyTiersBankAccount(FormOpenMode.Modify);
        }

        /// <summary>
        /// Unlike AddViewModifyTiersBankAccount, a confirmed BIC update always reloads both tiers
        /// and accounts from Sage before the parent reloads and refreshes.
        /// </summary>
        private void updateBICToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TiersBankAccountsUpdateBICDialog dialog = new TiersBankAccountsUpdateBICDialog(Type))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (_type == CT_Type.Supplier)
                    {
                        SageDataLoader.LoadTiersSuppliers();
                        SageDataLoader.LoadTiersSuppliersBankAccounts();
                    }
                    else if (_type == CT_Type.Employee)
                    {
                        SageDataLoader.LoadTiersEmployees();
                        SageDataLoader.LoadTiersEmployeesBankAccounts();
                    }
                    ((MainForm)this.MdiParent).ReloadTiersBankAccounts(_type);
                    if (_type == CT_Type.Supplier)
                        ((MainForm)this.MdiParent).RefreshForms(RefreshType.SupplierBankAccount);
                    else if (_type == CT_Type.Employee)
                        ((MainForm)this.MdiParent).RefreshForms(RefreshType.EmployeeBankAccount);
                }
            }
        }

        #endregion

        #region IRefreshable

        /// <summary>
        /// Each call rebinds to a new list, so rows reflect the current Program list.
        /// FireInitializeRow reruns row initialization for every row. Errors are shown to the user
        /// and not rethrown.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                List<TiersBankAccount> tiersBankAccounts = new List<TiersBankAccount>();
                if (_type == CT_Type.Supplier) tiersBankAccounts = Program.SuppliersBankAccounts;
                else if (_type == CT_Type.Employee) tiersBankAccounts = Program.EmployeesBankAccounts;
                // Binds a sorted copy of the shared Program list (Mono's BindingSource cannot
                // rewind a LINQ view); the copy is rebuilt on each refresh.
                this.tiersBankAccountBindingSource.DataSource = tiersBankAccounts.OrderBy(b => b.CT_Num).ToList();
                ugBankAccounts.Rows.Refresh(RefreshRow.FireInitializeRow);
                ugBankAccounts.Refresh();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Precondition: a row is selected, because Selected.Rows[0] throws when none is. Callers
        /// rely on the enabled state of buttons and menu items or on a double-clicked row. The
        /// dialog receives null if the row's object is not a TiersBankAccount.
        /// </summary>
        private void AddViewModifyTiersBankAccount(FormOpenMode mode)
        {
            using (TiersBankAccountDialog dialog = new TiersBankAccountDialog(mode, ugBankAccounts.Selected.Rows[0].ListObject as TiersBankAccount))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Sage data is reloaded after an added account (which only Sage numbers and may
                    // make the main one) or over a SQL Server connection; otherwise only the parent's
                    // lists are reloaded.
                    if (mode == FormOpenMode.Add || Program.SageConnectionType == Pro.Sage.Data.SageConnectionType.SQLServer)
                    {
                        if (_type == CT_Type.Supplier)
                        {
                            SageDataLoader.LoadTiersSuppliers();
                            SageDataLoader.LoadTiersSuppliersBankAccounts();
                        }
                        else if (_type == CT_Type.Employee)
                        {
                            SageDataLoader.LoadTiersEmployees();
                            SageDataLoader.LoadTiersEmployeesBankAccounts();
                        }
                    }
                    ((MainForm)this.MdiParent).ReloadTiersBankAccounts(_type);
                    if (_type == CT_Type.Supplier)
                        ((MainForm)this.MdiParent).RefreshForms(RefreshType.SupplierBankAccount);
                    else if (_type == CT_Type.Employee)
                        ((MainForm)this.MdiParent).RefreshForms(RefreshType.EmployeeBankAccount);
                }
            }
        }

        /// <summary>
        /// Add is enabled for any selected account row, and View and Modify only when
        /// HasBankAccount is true; the menu items copy the buttons. For example, a row with
        /// HasBankAccount false enables only Add and makes it bold, matching double-click.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            if ((ugBankAccounts.Selected.Rows.Count > 0)
                && (ugBankAccounts.Selected.Rows[0].IsDataRow)
                && (ugBankAccounts.Selected.Rows[0].ListObject is TiersBankAccount))
            {
                TiersBankAccount tiersBankAccount = ugBankAccounts.Selected.Rows[0].ListObject as TiersBankAccount;
                _addToolStripButton.Enabled = true;
                _viewToolStripButton.Enabled = tiersBankAccount.HasBankAccount;
                _modifyToolStripButton.Enabled = tiersBankAccount.HasBankAccount;
            }
            else
            {
                _addToolStripButton.Enabled = false;
                _viewToolStripButton.Enabled = false;
                _modifyToolStripButton.Enabled = false;
            }

            addToolStripMenuItem.Enabled = _addToolStripButton.Enabled;
            viewToolStripMenuItem.Enabled = _viewToolStripButton.Enabled;
            modifyToolStripMenuItem.Enabled = _modifyToolStripButton.Enabled;
            if (modifyToolStripMenuItem.Enabled)
            {
                // Each call builds a new Font from the current one, changing only its style.
                modifyToolStripMenuItem.Font = new Font(modifyToolStripMenuItem.Font, FontStyle.Bold);
                addToolStripMenuItem.Font = new Font(addToolStripMenuItem.Font, FontStyle.Regular);
            }
            else if (addToolStripMenuItem.Enabled)
            {
                modifyToolStripMenuItem.Font = new Font(modifyToolStripMenuItem.Font, FontStyle.Regular);
                addToolStripMenuItem.Font = new Font(addToolStripMenuItem.Font, FontStyle.Bold);
            }
            else
            {
                modifyToolStripMenuItem.Font = new Font(modifyToolStripMenuItem.Font, FontStyle.Regular);
                addToolStripMenuItem.Font = new Font(addToolStripMenuItem.Font, FontStyle.Regular);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Column keys match TiersBankAccount property names and the band key matches the type
        /// name. The BindingSource is typed to TiersBankAccount, so the layout binds before Refresh
        /// assigns a real list. The three item menu entries start disabled until a selection
        /// enables them, and the IsMain column is held to 23 pixels under the caption "P".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TiersBankAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Guichet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Compte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_Cle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BT_BIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N_Devise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasBankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsComplete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMain");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ugBankAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateBICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiersBankAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugBankAccounts)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiersBankAccountBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugBankAccounts
            // 
            this.ugBankAccounts.ContextMenuStrip = this.contextMenuStrip;
            this.ugBankAccounts.DataSource = this.tiersBankAccountBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBankAccounts.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Numéro tiers";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Intitulé tiers";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Numéro compte";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Intitulé compte";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 200;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Code banque";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Code guichet";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "N° compte";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 200;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Clé";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "Code BIC";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 100;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Numéro devise";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 100;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "Devise";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 100;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 100;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 100;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn14.Header.Appearance = appearance2;
            ultraGridColumn14.Header.Caption = "P";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.MaxWidth = 23;
            ultraGridColumn14.Width = 23;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.ugBankAccounts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugBankAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBankAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBankAccounts.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBankAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugBankAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBankAccounts.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBankAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugBankAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBankAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBankAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugBankAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBankAccounts.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.ugBankAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBankAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugBankAccounts.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBankAccounts.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugBankAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBankAccounts.DisplayLayout.Override.CellPadding = 0;
            this.ugBankAccounts.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBankAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugBankAccounts.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugBankAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugBankAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugBankAccounts.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugBankAccounts.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugBankAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBankAccounts.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ugBankAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBankAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugBankAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBankAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBankAccounts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugBankAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugBankAccounts.Location = new System.Drawing.Point(0, 0);
            this.ugBankAccounts.Name = "ugBankAccounts";
            this.ugBankAccounts.Size = new System.Drawing.Size(704, 412);
            this.ugBankAccounts.TabIndex = 0;
            this.ugBankAccounts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugBankAccounts_AfterSelectChange);
            this.ugBankAccounts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugBankAccounts_DoubleClickRow);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.addToolStripMenuItem,
            this.toolStripSeparator1,
            this.updateBICToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(261, 98);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Enabled = false;
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.modifyToolStripMenuItem.Text = "&Voir/Modifier l'élément sélectionné";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Enabled = false;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.viewToolStripMenuItem.Text = "&Consulter l'élément sélectionné";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Enabled = false;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.addToolStripMenuItem.Text = "&Ajouter un nouvel élément";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // updateBICToolStripMenuItem
            // 
            this.updateBICToolStripMenuItem.Name = "updateBICToolStripMenuItem";
            this.updateBICToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.updateBICToolStripMenuItem.Text = "Mettre à jour les codes BIC...";
            this.updateBICToolStripMenuItem.Click += new System.EventHandler(this.updateBICToolStripMenuItem_Click);
            // 
            // tiersBankAccountBindingSource
            // 
            this.tiersBankAccountBindingSource.DataSource = typeof(Virement_100.Classes.Bank.TiersBankAccount);
            // 
            // TiersBankAccountsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 412);
            this.Controls.Add(this.ugBankAccounts);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(450, 248);
            this.Name = "TiersBankAccountsForm";
            this.Text = "Comptes bancaires : {0}";
            this.Activated += new System.EventHandler(this.TiersBankAccountsForm_Activated);
            this.Deactivate += new System.EventHandler(this.TiersBankAccountsForm_Deactivate);
            this.Load += new System.EventHandler(this.TiersBankAccountsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TiersBankAccountsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ugBankAccounts)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tiersBankAccountBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
