/*
 * Event handlers for a payment preparation screen with two linked grids: ugTiersEntries lists
 * entries grouped under their tiers, and ugBankAccountsEntries lists the same entries grouped
 * under company bank accounts. Editing an entry's CompanyBankAccount cell moves it between bank
 * groups in two steps. BeforeCellUpdate takes it out of the group it is leaving, and
 * AfterCellUpdate adds it to the group it joins and recalculates the totals. Amount edits update
 * the tiers totals and the bank group's final balance, and most edits end by refreshing the whole
 * form. The MDI parent's delete button is hooked while this form is active. Save writes the state
 * with BinaryFormatter, and Print builds a report preview from the non-empty bank groups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Virement_100.Classes;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process;
using Virement_100.Enums;
using Virement_100.Properties;
using Resources = Virement_100.Properties.Resources;

namespace Virement_100.Forms.Process
{
    public partial class PaymentPreparationForm : Form, IRefreshable
    {
        /// <summary>
        /// Starts a fresh preparation with an empty bank-account data dictionary and an empty
        /// value-list cache. The bank grid's row hook indexes _valueLists by each entry's CT_Num,
        /// so every tiers number shown there needs a list or that lookup throws
        /// KeyNotFoundException.
        /// </summary>
        public PaymentPreparationForm(PaymentSearchCriteria criteria, List<PaymentPreparationTiersEntries> tiersEntries)
        {
            InitializeComponent();

            _criteria = criteria;
            _tiersEntries = tiersEntries;
            _bankAccountsData = new Dictionary<int, PaymentPreparationBankAccountData>();

            _valueLists = new Dictionary<string, ValueList>();
        }

        /// <summary>
        /// Restores a saved PaymentPreparation, such as the one btnSave_Click writes. The chained
        /// constructor runs first and sets an empty dictionary, and this body then replaces it with
        /// the saved bank-account data.
        /// </summary>
        public PaymentPreparationForm(PaymentPreparation paymentPreparation)
            : this(paymentPreparation.Criteria, paymentPreparation.TiersEntries)
        {
            _bankAccountsData = paymentPreparation.BankAccountsData;
        }

        public PaymentSearchCriteria Criteria
        {
            get { return _criteria; }
        }

        #region FORM METHODS

        /// <summary>
        /// The bank grid and its value lists and menus are filled before the tiers grid is set up,
        /// and the saved grid layouts are loaded before the first refresh.
        /// </summary>
        private void PaymentPreparationForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;
            
            // The separator and Excel export item are appended after the items the designer
            // already put in each context menu.
            contextMenuStripTiersEntries.Items.Add(new ToolStripSeparator());
            contextMenuStripTiersEntries.Items.Add(new UserControls.ToolStripItemExportToExcel());

            contextMenuStripBankAccountsEntries.Items.Add(new ToolStripSeparator());
            contextMenuStripBankAccountsEntries.Items.Add(new UserControls.ToolStripItemExportToExcel());

            FillBankAccountsEntries();
            FillBankAccountsEntriesValueList();
            FillBankAccountsEntriesContextMenu();

            InitializeTiersEntriesColumns();
            FillTiersEntriesValueList();
            FillTiersEntriesContextMenu();

            // The cast requires the form to be an MDI child of MainForm. A missing MdiParent gives
            // a NullReferenceException and any other parent type an InvalidCastException. The
            // button stored here is the one the Activated and Deactivate handlers hook and unhook.
            _deleteToolStripButton = ((MainForm) MdiParent).DeleteToolStripButton;

            LoadUltragridUserSettings();

            ((IRefreshable)this).Refresh();

            MakeEnterLikeTab(ugTiersEntries);
            MakeEnterLikeTab(ugBankAccountsEntries);
        }

        /// <summary>
        /// The delete button belongs to the MDI parent and is shared by child forms. Each
        /// activation adds one Click subscription and each deactivation removes one, so clicks
        /// reach only the active form. The two must stay paired, or one click would run DeleteLines
        /// several times.
        /// </summary>
        private void PaymentPreparationForm_Activated(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click +=deleteToolStripButton_Click;
            ActiveDeactiveToolStrip();
        }

        private void PaymentPreparationForm_Deactivate(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            // It stays disabled while another form is active; ActiveDeactiveToolStrip sets its
            // state again on the next activation.
            _deleteToolStripButton.Enabled = false;
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Tiers parent rows are shaded grey. Entry rows are styled from the entry's current
        /// values: debit rows ('D') in red, grouped rows in green, and fields that differ from
        /// their initial values in bold.
        /// </summary>
        private void ugTiersEntries_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is PaymentPreparationTiersEntries)
            {
                e.Row.Appearance.BackColor = Color.LightGray;
            }
            else if (e.Row.IsDataRow && e.Row.ListObject is PaymentPreparationEntry)
            {
                PaymentPreparationEntry entry = (PaymentPreparationEntry) e.Row.ListObject;

                if (entry.Sens == "D")
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }

                //Il faut interdire la modification du cours si l'écriture n'est pas étrangère
                if (entry.Currency.Equals(Program.GetCodeIsoDeviseDossier()))
                {
                    // The exchange rate is locked for entries in the company file's currency and
                    // editable for foreign-currency entries.
                    e.Row.Cells["Parity"].Activation = Activation.NoEdit;
                }
                else
                {
                    e.Row.Cells["Parity"].Activation = Activation.AllowEdit;
                }

                //Code de la devise en bleu
                e.Row.Cells["Currency"].Appearance.ForeColor = Color.Blue;

                //On colore en bleu la colonne du montant selon que le code de la devise est la devise dossier ou non
                if (entry.Currency == Program.GetCodeIsoDeviseDossier())
                {
                    e.Row.Cells["Amount"].Appearance.ForeColor = Color.Blue;
                }
                else
                {
                    e.Row.Cells["AmountCurrency"].Appearance.ForeColor = Color.Blue;
                }

                if (entry.IsGrouped)
                {
                    e.Row.Appearance.BackColor = Color.LightGreen;
                }

                //Si le montant a changé
                if (entry.Amount != entry.InitialAmount)
                {
                    // Both branches set the font explicitly, so a value edited back to its initial
                    // amount loses the bold when the row is initialized again.
                    e.Row.Cells["Amount"].Appearance.FontData.Bold = DefaultableBoolean.True;
                }
                else
                {
                    e.Row.Cells["Amount"].Appearance.FontData.Bold = DefaultableBoolean.False;
                }

                // The same rule applies to the amount in currency and to the communication. Bold
                // marks a field changed since loading and goes away once it matches the initial
                // value again.
                if (entry.AmountCurrency != entry.InitialAmountCurrency)
                {
                    e.Row.Cells["AmountCurrency"].Appearance.FontData.Bold = DefaultableBoolean.True;
                }
                else
                {
                    e.Row.Cells["AmountCurrency"].Appearance.FontData.Bold = DefaultableBoolean.False;
                }

                if (entry.Communication != entry.InitialCommunication)
                {
                    e.Row.Cells["Communication"].Appearance.FontData.Bold = DefaultableBoolean.True;
                }
                else
                {
                    e.Row.Cells["Communication"].Appearance.FontData.Bold = DefaultableBoolean.False;
                }

                // ParityManuallyDefine is set by ugTiersEntries_AfterCellUpdate whenever the
                // Parity cell is edited, so a rate the user typed shows in bold blue.
                if (entry.ParityManuallyDefine)
                {
                    e.Row.Cells["Parity"].Appearance.FontData.Bold = DefaultableBoolean.True;
                    e.Row.Cells["Parity"].Appearance.ForeColor = Color.Blue;
                }
                else
                {
                    e.Row.Cells["Parity"].Appearance.FontData.Bold = DefaultableBoolean.False;
                    e.Row.Cells["Parity"].Appearance.ForeColor = Color.Black;
                }

                if (Settings.Default.UseFreeFieldsEntries)
                {
                    // Each configured free-field name is turned into a column key with
                    // FreeFieldPrefixKeyFormat.
                    foreach (string freeFieldName in Settings.Default.FreeFieldsEntries)
                    {
                        string columnName = string.Format(Resources.FreeFieldPrefixKeyFormat, freeFieldName);

                        // A value is copied only when the grid has that column and the entry has
                        // its F_ECRITUREC object; otherwise the cell is left as it was.
                        if (e.Row.Cells.Exists(columnName) && entry.GetF_ECRITUREC() != null)
                        {
                            e.Row.Cells[columnName].Value = entry.GetF_ECRITUREC().GetFreeFieldValue(freeFieldName);
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Bank-account group rows colour their balances by sign. Entry rows get their tiers' list
        /// of bank accounts and turn orange when IsSameBank reports a mismatch.
        /// </summary>
        private void ugBankAccountsEntries_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is PaymentPreparationBankAccountEntries)
            {
                //Customisation des statistiques
                //InitialBalance
                decimal value = (decimal) e.Row.Cells["InitialBalance"].Value;
                // Both balance cells must hold boxed decimals or the casts throw. For example, an
                // InitialBalance of 1250.00 shows green, -30.00 red and 0 black.
                var color = Color.Black;

                if (value > 0)
                {
                    color = Color.Green;
                }
                else if (value < 0)
                {
                    color = Color.Red;
                }

                e.Row.Cells["InitialBalance"].Appearance.ForeColor = color;

                //FinalBalance
                value = (decimal) e.Row.Cells["FinalBalance"].Value;
                // FinalBalance is coloured by the same sign rule as InitialBalance.
                color = Color.Black;

                if (value > 0)
                {
                    color = Color.Green;
                }
                else if (value < 0)
                {
                    color = Color.Red;
                }

                e.Row.Cells["FinalBalance"].Appearance.ForeColor = color;
            }
            else if (e.Row.IsDataRow && e.Row.ListObject is PaymentPreparationEntry)
            {
                PaymentPreparationEntry entry = (PaymentPreparationEntry) e.Row.ListObject;

                // Each entry row gets the value list of its own tiers, so the TiersBankAccount
                // drop-down offers only that tiers' accounts.
                e.Row.Cells["TiersBankAccount"].ValueList = _valueLists[entry.CT_Num];

                //Si compte bancaire entreprise et compte bancaire tiers ont des numéros BIC différents
                //alors le fond de la ligne doit être orange
                if (!IsSameBank(entry))
                {
                    e.Row.Appearance.BackColor = Color.Orange;
                }

                //On colore en bleu la colonne du montant selon que le code de la devise est la devise dossier ou non
                e.Row.Cells["Currency"].Appearance.ForeColor = Color.Blue;

                // As in the tiers grid, blue marks the amount column in the entry's own currency:
                // Amount for the company file's currency, AmountCurrency otherwise.
                if (entry.Currency == Program.GetCodeIsoDeviseDossier())
                {
                    e.Row.Cells["Amount"].Appearance.ForeColor = Color.Blue;
                }
                else
                {
                    e.Row.Cells["AmountCurrency"].Appearance.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// A new selection in the tiers grid can change which toolbar actions apply, so the toolbar
        /// state is worked out again.
        /// </summary>
        private void ugTiersEntries_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Only the first selected row is examined. The Count check runs first, so indexing Rows[0]
        /// only happens when a row is selected.
        /// </summary>
        private void ugBankAccountsEntries_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isBankAccountRowSelected = ugBankAccountsEntries.Selected.Rows.Count > 0 && ugBankAccountsEntries.Selected.Rows[0].IsDataRow &&
                             ugBankAccountsEntries.Selected.Rows[0].ListObject is PaymentPreparationBankAccountEntries;

            // These three actions work on a whole bank-account group, so they need a group row.
            // The customise item only needs any data row.
            changePaymentDateToolStripMenuItem.Enabled = isBankAccountRowSelected;
            collectiveTransferToolStripMenuItem.Enabled = isBankAccountRowSelected;
            bankChargeTypeToolStripMenuItem.Enabled = isBankAccountRowSelected;
            customUgBankEntriesToolStripMenuItem.Enabled = ugBankAccountsEntries.Selected.Rows.Count > 0 && ugBankAccountsEntries.Selected.Rows[0].IsDataRow;
        }

        /// <summary>
        /// At this point e.Cell.Value still holds the account the entry is leaving, so this is the
        /// only place the old group can be found.
        /// </summary>
        private void ugTiersEntries_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Row.ListObject is PaymentPreparationEntry)
            {
                PaymentPreparationEntry entry = (PaymentPreparationEntry)e.Cell.Row.ListObject;

                // A null value means the entry had no account yet, so there is no group to leave.
                if (e.Cell.Column.Key == "CompanyBankAccount" && e.Cell.Value != null)
                {
                    //On commence par retirer cette écriture du groupe du compte bancaire auquel elle est actuellement associée
                    int oldValue = (int) e.Cell.Value;

                    // The empty-account sentinel has no group in _bankAccountsEntries, so it is
                    // skipped. Any other old account number must match a group, or First() throws
                    // InvalidOperationException.
                    if (oldValue != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        PaymentPreparationBankAccountEntries bankEntries = _bankAccountsEntries.Where(b => b.EB_No == oldValue).First();
                        bankEntries.RemoveEntry(entry);
                    }
                }
            }
        }

        /// <summary>
        /// Changes are dispatched by column key. The refresh at the end of each branch is skipped
        /// when the sender is linkBankAccountToolStripMenuItem; every other sender refreshes the
        /// whole form after the edit.
        /// </summary>
        private void ugTiersEntries_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Row.ListObject is PaymentPreparationEntry)
            {
                PaymentPreparationEntry entry = (PaymentPreparationEntry) e.Cell.Row.ListObject;

                if (e.Cell.Column.Key == "CompanyBankAccount")
                {
                    //Mise à jour des totaux
                    PaymentPreparationTiersEntries tiersEntries = entry.GetTiersEntriesParent();
                    // At this point the cell already holds the new account, so the tiers totals
                    // reflect it. They are recalculated again in the catch after the cell is
                    // reset.
                    tiersEntries.CalculateTotals();

                    // The cast requires the CompanyBankAccount cell to hold an int here; a null
                    // value would throw.
                    int newValue = (int)e.Cell.Value;

                    if (newValue != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        try
                        {
                            // An account number that matches no group makes First() throw inside
                            // the try, so it gets the same reset as a tiers with no bank account.
                            PaymentPreparationBankAccountEntries bankEntries = _bankAccountsEntries.Where(b => b.EB_No == newValue).First();
                            bankEntries.AddEntry(entry);

                            TiersBankAccount bankAccount = GetBankAccount(entry);
                            // A tiers without a bank account cannot be paid from the new group.
                            if (bankAccount == null)
                            {
                                // The entry is taken back out before throwing, so the group never
                                // keeps an entry it cannot pay.
                                bankEntries.RemoveEntry(entry);
                                throw new Exception(string.Format(Resources.ExceptionTiersNoBankAccountFormat, entry.CT_Num));
                            }
                            // The entry takes the BT_Num of the tiers account that GetBankAccount
                            // returns, which the bank grid's TiersBankAccount column then shows.
                            entry.TiersBankAccount = bankAccount.BT_Num;
                        }
                        catch (Exception ex)
                        {
                            // The error is shown to the user and not thrown again, so the grid
                            // edit itself completes.
                            Program.ShowExceptions(this, ex);
                            // On failure the cell goes back to the empty account. The entry was
                            // already removed from its old group before the update, so it is left
                            // out of every bank group, and its tiers no longer counts it as paid.
                            e.Cell.Value = Program.EmptyCompanyBankAccount.EB_No;
                            tiersEntries.CalculateTotals();
                        }
                    }

                    if (sender != linkBankAccountToolStripMenuItem)
                    {
                        ((IRefreshable)this).Refresh();
                    }

                }
                else if (e.Cell.Column.Key == "Amount")
                {
                    // A changed amount changes both the tiers totals and, when the entry belongs
                    // to a real bank group, that group's final balance.
                    PaymentPreparationTiersEntries tiersEntries = entry.GetTiersEntriesParent();
                    tiersEntries.CalculateTotals();

                    //On recalcule le total des écritures du compte bancaire entreprise
                    if (entry.CompanyBankAccount != null && entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        // CompanyBankAccount can be null, so both the null case and the
                        // empty-account sentinel are excluded before the group lookup.
                        PaymentPreparationBankAccountEntries bankEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                        bankEntries.CalculateFinalBalance();
                    }

                    if (sender != linkBankAccountToolStripMenuItem)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
                else if (e.Cell.Column.Key == "AmountCurrency")
                {
                    // The amount in currency follows the same steps as Amount: tiers totals first,
                    // then the bank group's final balance.
                    PaymentPreparationTiersEntries tiersEntries = entry.GetTiersEntriesParent();
                    tiersEntries.CalculateTotals();

                    //On recalcule le total des écritures du compte bancaire entreprise
                    if (entry.CompanyBankAccount != null && entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        // First() requires a group with this account number to exist; any entry
                        // assigned to a real account should have been added to one.
                        PaymentPreparationBankAccountEntries bankEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                        bankEntries.CalculateFinalBalance();
                    }

                    if (sender != linkBankAccountToolStripMenuItem)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
                else if (e.Cell.Column.Key == "Communication")
                {
                    //On recalcule le total des écritures du compte bancaire entreprise
                    if (entry.CompanyBankAccount != null && entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        PaymentPreparationBankAccountEntries bankEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                        bankEntries.CalculateFinalBalance();
                    }

                    if (sender != linkBankAccountToolStripMenuItem)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
                else if (e.Cell.Column.Key == "Parity")
                {
                    // The flag is set on every Parity edit and is never cleared here, even if the
                    // old rate is typed back in.
                    entry.ParityManuallyDefine = true;

                    if (sender != linkBankAccountToolStripMenuItem)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// In the bank grid, only a change of the tiers bank account triggers a refresh; that
        /// account also decides the IsSameBank colouring.
        /// </summary>
        private void ugBankAccountsEntries_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Row.ListObject is PaymentPreparationEntry)
            {
                if (e.Cell.Column.Key == "TiersBankAccount")
                {
                    ((IRefreshable)this).Refresh();
                }
            }
        }

        /// <summary>
        /// A double-click on a tiers row or an entry row toggles whether it is expanded.
        /// </summary>
        private void ugTiersEntries_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                if (e.Row.ListObject is PaymentPreparationTiersEntries || e.Row.ListObject is PaymentPreparationEntry)
                {
                    e.Row.Expanded = !e.Row.IsExpanded;
                }
            }
        }

        /// <summary>
        /// In the bank grid only group rows toggle; a double-click on an entry row does nothing.
        /// </summary>
        private void ugBankAccountsEntries_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is PaymentPreparationBankAccountEntries)
            {
                e.Row.Expanded = !e.Row.IsExpanded;
            }
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// The cast requires the parent to be a MainForm; the form passes itself so the search
        /// dialog can act on it.
        /// </summary>
        private void btnBackToSearchCriteria_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).OpenPaymentSearchCriteriaDialog(this);
        }

        /// <summary>
        /// The toolbar button and the context menu item share GroupLines, and the ungroup pair
        /// shares UngroupLines.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            GroupLines();
        }

        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GroupLines();
        }

        private void btnUngroup_Click(object sender, EventArgs e)
        {
            UngroupLines();
        }

        private void ungroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UngroupLines();
        }

        /// <summary>
        /// The fixed menu items split the selected lines into 2, 3, 4 or 5 parts.
        /// </summary>
        private void split2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplitLines(2);
        }

        private void split3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplitLines(3);
        }

        private void split4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplitLines(4);
        }

        private void split5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplitLines(5);
        }

        private void splitXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int parts = 0;

            // Text that does not parse, such as an empty box, splits nothing. "0" parses and is
            // passed on as 0.
            if (int.TryParse(splitXToolStripTextBox.Text, out parts))
            {
                SplitLines(parts);
            }
        }

        /// <summary>
        /// Clicking the box clears it, so each click starts a new count.
        /// </summary>
        private void splitXToolStripTextBox_Click(object sender, EventArgs e)
        {
            splitXToolStripTextBox.Text = string.Empty;
        }

        /// <summary>
        /// A keystroke is checked against the text it would produce. For example, with "12" and the
        /// caret at 1, typing '5' gives "152", which parses and is accepted. With "9999999999" as
        /// the result, the value exceeds int.MaxValue (2147483647), so the key is dropped.
        /// </summary>
        private void splitXToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace erases as usual; any other key must give a number.
            if (e.KeyChar == (char)Keys.Back)
                return;
            if (!Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                int returnValue = 0;
                string proposedValue = splitXToolStripTextBox.Text;

                // The character is inserted at the caret, giving the text the box would hold after
                // the keystroke.
                if (!int.TryParse(proposedValue.Insert(splitXToolStripTextBox.SelectionStart, e.KeyChar.ToString()), out returnValue))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The custom split menu item's label shows the number typed, through the SplitFormat
        /// resource.
        /// </summary>
        private void splitXToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            splitXToolStripMenuItem.Text = string.Format(Resources.SplitFormat, splitXToolStripTextBox.Text);
        }

        /// <summary>
        /// The button, the context menu item and the MDI parent's delete button all go through
        /// DeleteLines.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }


        /// <summary>
        /// Any exception, from directory creation through serialisation, is shown by
        /// Program.ShowExceptions and no file is reported as saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool save = false;

                // The saves directory is created even when a manual save is then cancelled.
                string savesPath = PathUtils.GetFullPath(Settings.Default.SavesPath);

                if (!Directory.Exists(savesPath))
                {
                    Directory.CreateDirectory(savesPath);
                }

                // An automatic save always uses the same file in the saves directory. Its name is
                // the open company file's name plus the default extension, so each save replaces
                // the last one for that company file.
                if (Settings.Default.SaveType == (int)SaveType.Automatic)
                {
                    string companyFileName = Path.GetFileNameWithoutExtension(Program.OpenFile);

                    savesPath = Path.Combine(savesPath, companyFileName + '.' + Resources.Virement100VirDefaultExtString);

                    save = true;
                }
                else if (Settings.Default.SaveType == (int)SaveType.Manual)
                {
                    // A manual save asks for a path and remembers its folder for the next dialog.
                    // Cancelling returns without writing anything.
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = Resources.Virement100VirFilterString;

                        if (!string.IsNullOrEmpty(Settings.Default.LastSavePath))
                        {
                            sfd.InitialDirectory = Settings.Default.LastSavePath;
                        }

                        if (sfd.ShowDialog(this) == DialogResult.OK)
                        {
                            Settings.Default.LastSavePath = Path.GetDirectoryName(sfd.FileName);
                            savesPath = sfd.FileName;
                            save = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // If SaveType is neither Automatic nor Manual, save stays false and nothing is
                // written.
                if (save)
                {
                    //MAJ du champ des comptes bancaires
                    _bankAccountsData.Clear();

                    // The bank-account data is rebuilt from the current groups, keyed by EB_No.
                    // Two groups with the same EB_No would make Add throw ArgumentException, which
                    // the outer catch shows.
                    foreach (PaymentPreparationBankAccountEntries bankPaymentPreparationEntries in _bankAccountsEntries)
                    {
                        _bankAccountsData.Add(bankPaymentPreparationEntries.EB_No, bankPaymentPreparationEntries.PaymentPreparationBankAccountData);
                    }

                    //Récupération du BF
                    BinaryFormatter bf = new BinaryFormatter();

                    //Stream du fichier
                    using (var fStream = new FileStream(savesPath, FileMode.OpenOrCreate))
                    {
                        //écriture dans le fichier
                        bf.Serialize(fStream, _bankAccountsEntries);

                        fStream.Close();
                    }

                    // The file's final content is this object, written with FileMode.Create, which
                    // cuts any earlier content. It bundles the company file name, criteria, tiers
                    // entries and bank data that the second constructor takes back.
                    // BinaryFormatter requires every type in it to be serializable.
                    PaymentPreparation paymentPreparation = new PaymentPreparation();
                    paymentPreparation.FileName = Path.GetFileNameWithoutExtension(Program.OpenFile);
                    paymentPreparation.Criteria = _criteria;
                    paymentPreparation.TiersEntries = _tiersEntries;
                    paymentPreparation.BankAccountsData = _bankAccountsData;

                    //Stream du fichier
                    using (var fStream = new FileStream(savesPath, FileMode.Create))
                    {
                        //écriture dans le fichier
                        bf.Serialize(fStream, paymentPreparation);

                        fStream.Close();
                    }

                    // The message appears only after the file stream has been closed.
                    MessageBox.Show(this, Resources.InformationSaveFileCompletedString, Application.ProductName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exception)
            {
                Program.ShowExceptions(this, exception);
            }
        }

        /// <summary>
        /// Opens a report definition chosen by the user and previews it with the current
        /// bank-account groups. Cancelling the dialog does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = Resources.Virement100RdlcFilterString;

                    // The dialog opens in the last report folder used, or the configured reports
                    // folder when none has been used yet.
                    if (!string.IsNullOrEmpty(Settings.Default.LastReportsPath))
                    {
                        ofd.InitialDirectory =  Settings.Default.LastReportsPath;
                    }
                    else
                    {
                        ofd.InitialDirectory = PathUtils.GetFullPath(Settings.Default.ReportsPath);
                    }

                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Settings.Default.LastReportsPath = Path.GetDirectoryName(ofd.FileName);

                        // Groups with no entries are left out, so the report lists only bank
                        // accounts that actually pay something.
                        List<PrintablePaymentPreparationBankAccountEntry> printableBankAccountsEntries = PrintablePaymentPreparationBankAccountEntry.GeneratePrintableBankAccountsEntriesFromBankAccountsEntries(_bankAccountsEntries.Where(b => b.Entries.Count > 0).ToList());
                            
                        // The preview becomes a sibling MDI child of the same parent as this form.
                        PaymentPreparationReportPreviewForm paymentPreparationReportPreviewForm = new PaymentPreparationReportPreviewForm(ofd.FileName, printableBankAccountsEntries);
                        paymentPreparationReportPreviewForm.MdiParent = MdiParent;
                        paymentPreparationReportPreviewForm.Show();
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures in reading or building the report are shown to the user and not thrown
                // again.
                Program.ShowExceptions(this, exception);
            }
        }

        #endregion
    }
}
