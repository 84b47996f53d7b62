/*
 * Builds the grid value lists and context menus of the payment preparation form, links tiers
 * entries to company bank accounts, enables actions by selection, and merges selected entries into
 * grouped entries. The shared state is _tiersEntries (entries per tiers), _bankAccountsEntries
 * (entries per company bank account), _bankAccountsData (saved data keyed by EB_No) and
 * _valueLists (keyed by CT_Num). _tiersEntries must be filled before FillBankAccountsEntries runs.
 * FillTiersEntriesValueList and FillTiersEntriesContextMenu read _bankAccountsEntries, so they
 * must run after it. GroupLines edits both entry collections together, so every entry in a tiers
 * list that carries a real account number also sits in that account's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Pro;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Forms.Process
{
    public partial class PaymentPreparationForm : Form, IRefreshable
    {
        #region Methods

        /// <summary>
        /// Rebuilds _bankAccountsEntries with one wrapper per complete company bank account,
        /// attaches each linked tiers entry to its account, and reapplies saved per-account data.
        /// </summary>
        private void FillBankAccountsEntries()
        {
            // The list is reused when it exists, so any other reference to it sees the rebuilt
            // content.
            if (_bankAccountsEntries == null)
                _bankAccountsEntries = new List<PaymentPreparationBankAccountEntries>();
            else
                _bankAccountsEntries.Clear();

            bool is_updated = false;
            foreach (CompanyBankAccount company_bank_account in Program.CompanyBankAccounts.Where(b => b.IsComplete))
            {
                // A balance is computed only when it has not been computed before. The flag
                // records that account objects changed, so other open forms are told once at the
                // end, not once per account.
                if (!company_bank_account.BalanceIsCalculated)
                {
                    company_bank_account.CalculateBalance();
                    is_updated = true;
                }

                PaymentPreparationBankAccountEntries bank_account_entries = new PaymentPreparationBankAccountEntries(company_bank_account);
                bank_account_entries.CalculateFinalBalance();

                _bankAccountsEntries.Add(bank_account_entries);
            }

            PaymentPreparationBankAccountEntries item;
            // Entries are attached after every account list exists. An entry whose bank number
            // matches no complete account is unlinked (empty account): no listed account pays it.
            foreach (PaymentPreparationTiersEntries tiers in _tiersEntries)
                foreach (PaymentPreparationEntry entry in tiers.Entries.Where(e => e.CompanyBankAccount.HasValue).ToList())
                {
                    // FirstOrDefault gives null when no complete account has this number, which
                    // sends the entry to the unlinking branch.
                    item = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).FirstOrDefault();
                    if (item != null)
                        item.AddEntry(entry);
                    else if (entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        // The entry is moved to the empty account number. The tiers totals are
                        // then recomputed, because the entry's link has changed.
                        entry.CompanyBankAccount = Program.EmptyCompanyBankAccount.EB_No;
                        tiers.CalculateTotals();
                    }
                }

            // Saved data is reapplied by EB_No. A key whose account is no longer complete or
            // listed is skipped, and its data stays in _bankAccountsData.
            foreach (int eb_no in _bankAccountsData.Keys)
            {
                item = _bankAccountsEntries.Where(b => b.EB_No == eb_no).FirstOrDefault();
                if (item != null)
                    item.PaymentPreparationBankAccountData = _bankAccountsData[eb_no];
            }

            // ParentForm is cast to MainForm, so this refresh needs the form to be hosted in a
            // MainForm.
            if (is_updated)
                ((MainForm)ParentForm).RefreshForms(RefreshType.CompanyBankAccount);
        }

        /// <summary>
        /// Creates one value list per tiers, holding that tiers' complete supplier or employee bank
        /// accounts, plus a shared list of bank charge types for the BankChargeType column.
        /// </summary>
        private void FillBankAccountsEntriesValueList()
        {
            // Union also removes accounts that appear in both source lists, by the type's
            // equality. Only accounts that have a bank account and are complete can be chosen.
            var list = Program.SuppliersBankAccounts.Union(Program.EmployeesBankAccounts).Where(b => b.HasBankAccount && b.IsComplete).ToList();
            ValueListItem item;
            ValueList value_list;
            List<TiersBankAccount> tiers_bank_accounts;
            foreach (PaymentPreparationTiersEntries tiers in _tiersEntries)
            {
                // Dictionary.Add throws when a CT_Num is already a key. The method therefore
                // expects each tiers once in _tiersEntries and no earlier entry for it in
                // _valueLists.
                _valueLists.Add(tiers.CT_Num, ugBankAccountsEntries.DisplayLayout.ValueLists.Add(tiers.CT_Num + "BankAccounts"));
                tiers_bank_accounts = list.Where(t => t.CT_Num == tiers.CT_Num).ToList();
                foreach (TiersBankAccount bank_account in tiers_bank_accounts)
                {
                    item = new ValueListItem();
                    // The stored value is BT_Num, while the user sees "BIC - account". Tag keeps
                    // the whole account object for code that reads the item back.
                    item.DataValue = bank_account.BT_Num;
                    item.DisplayText = bank_account.BT_BIC + " - " + bank_account.BT_Compte;
                    item.Tag = bank_account;
                    _valueLists[tiers.CT_Num].ValueListItems.Add(item);
                }
            }

            value_list = ugBankAccountsEntries.DisplayLayout.ValueLists.Add("BankChargeTypes");

            // With 3, the loop casts 0, 1 and 2 to BankChargeType. This has to match the context
            // menu loop in FillBankAccountsEntriesContextMenu.
            int charge_type_nbr = 3;
            for (int i = 0; i < charge_type_nbr; i++)
            {
                BankChargeTypeString charge_type = new BankChargeTypeString((BankChargeType)i);
                item = new ValueListItem();
                item.DataValue = charge_type.Type;
                item.DisplayText = charge_type.Title;
                value_list.ValueListItems.Add(item);
            }

            // Only the charge type list is bound to a column here. The per-tiers lists stay in
            // _valueLists.
            ugBankAccountsEntries.DisplayLayout.Bands["PaymentPreparationBankAccountEntries"].Columns["BankChargeType"].ValueList = value_list;
        }

        /// <summary>
        /// Adds the collective transfer Yes/No items and one item per bank charge type. Each group
        /// shares one click handler, which tells the items apart by Tag.
        /// </summary>
        private void FillBankAccountsEntriesContextMenu()
        {
            ToolStripMenuItem mni_cpi_bnk_yes = new ToolStripMenuItem(Resources.CollectiveTransferYesString);
            mni_cpi_bnk_yes.Click += new EventHandler(collectiveTransferToolStripMenuItem_Click);
            // Tag true or false is the only difference between the two Yes/No items for their
            // shared handler.
            mni_cpi_bnk_yes.Tag = true;

            ToolStripMenuItem mni_cpi_bnk_no = new ToolStripMenuItem(Resources.CollectiveTransferNoString);
            mni_cpi_bnk_no.Click += new EventHandler(collectiveTransferToolStripMenuItem_Click);
            mni_cpi_bnk_no.Tag = false;

            this.collectiveTransferToolStripMenuItem.DropDownItems.Add(mni_cpi_bnk_yes);
            this.collectiveTransferToolStripMenuItem.DropDownItems.Add(mni_cpi_bnk_no);

            int charge_type_nbr = 3;
            for (int i = 0; i < charge_type_nbr; i++)
            {
                BankChargeTypeString charge_type = new BankChargeTypeString((BankChargeType)i);
                ToolStripMenuItem mni_cpi_bnk_charge_type = new ToolStripMenuItem(charge_type.Title);
                mni_cpi_bnk_charge_type.Click += new EventHandler(bankChargeTypeToolStripMenuItem_Click);
                // The Tag holds the charge type value, as used for the DataValue of the
                // BankChargeTypes value list.
                mni_cpi_bnk_charge_type.Tag = charge_type.Type;
                this.bankChargeTypeToolStripMenuItem.DropDownItems.Add(mni_cpi_bnk_charge_type);
            }
        }

        /// <summary>
        /// Hides the three discount columns when the discount setting is off. When free fields are
        /// on, it adds one unbound column per configured free field number.
        /// </summary>
        private void InitializeTiersEntriesColumns()
        {
            if (!Settings.Default.UseFreeFieldDiscount)
            {
                this.ugTiersEntries.DisplayLayout.Bands["Entries"].Columns["Discount"].Hidden = true;
                this.ugTiersEntries.DisplayLayout.Bands["Entries"].Columns["DiscountAmount"].Hidden = true;
                this.ugTiersEntries.DisplayLayout.Bands["Entries"].Columns["DiscountAmountCurrency"].Hidden = true;
            }

            if (Settings.Default.UseFreeFieldsEntries)
            {
                // Key and caption both come from format resources applied to the free field
                // number. A number listed twice gives the same key twice.
                foreach (string free_field_nbr in Settings.Default.FreeFieldsEntries)
                    this.ugTiersEntries.DisplayLayout.Bands["Entries"].Columns.Add(
                        string.Format(Resources.FreeFieldPrefixKeyFormat, free_field_nbr), string.Format(Resources.FreeFieldPrefixTitleFormat, free_field_nbr));
            }
        }

        /// <summary>
        /// Builds the company bank account choices for the Entries band, so an entry can be
        /// relinked or unlinked.
        /// </summary>
        private void FillTiersEntriesValueList()
        {
            ValueList value_list = this.ugTiersEntries.DisplayLayout.ValueLists.Add("CompanyBankAccounts");

            // The empty account comes first, so unlinking is always offered, even when no complete
            // account exists.
            ValueListItem item = new ValueListItem();
            item.DataValue = Program.EmptyCompanyBankAccount.EB_No;
            item.DisplayText = Program.EmptyCompanyBankAccount.EB_Abrege;
            value_list.ValueListItems.Add(item);
            
            // The sort is by bank title, then by account abbreviation. FillTiersEntriesContextMenu
            // uses the same order, so the dropdown and the menu list accounts alike.
            foreach (PaymentPreparationBankAccountEntries company_bank_account in
                    this._bankAccountsEntries.OrderBy(b => b.BQ_Intitule).ThenBy(b2=>b2.EB_Abrege))
            {
                item = new ValueListItem();
                item.DataValue = company_bank_account.EB_No;
                item.DisplayText = company_bank_account.BQ_Intitule + " - " + company_bank_account.EB_Abrege;
                value_list.ValueListItems.Add(item);
            }

            this.ugTiersEntries.DisplayLayout.Bands["Entries"].Columns["CompanyBankAccount"].ValueList = value_list;
        }

        private void FillTiersEntriesContextMenu()
        {
            // Mirrors FillTiersEntriesValueList as menu items: first the empty account, then each
            // account, each carrying its EB_No in Tag for the shared link handler.
            ToolStripMenuItem empty_mni_cpi_bnk_entry = new ToolStripMenuItem();
            empty_mni_cpi_bnk_entry.Text = Program.EmptyCompanyBankAccount.EB_Abrege;
            empty_mni_cpi_bnk_entry.Click += new EventHandler(linkBankAccountToolStripMenuItem_Click);
            empty_mni_cpi_bnk_entry.Tag = Program.EmptyCompanyBankAccount.EB_No;
            this.linkBankAccountToolStripMenuItem.DropDownItems.Add(empty_mni_cpi_bnk_entry);

            foreach (PaymentPreparationBankAccountEntries cpi_bnk_entry in
                    _bankAccountsEntries.OrderBy(b => b.BQ_Intitule).ThenBy(b2 => b2.EB_Abrege))
            {
                ToolStripMenuItem mni_cpi_bnk_entry = new ToolStripMenuItem();
                mni_cpi_bnk_entry.Text = cpi_bnk_entry.BQ_Intitule + " - " + cpi_bnk_entry.EB_Abrege;
                mni_cpi_bnk_entry.Click += new EventHandler(linkBankAccountToolStripMenuItem_Click);
                mni_cpi_bnk_entry.Tag = cpi_bnk_entry.EB_No;
                this.linkBankAccountToolStripMenuItem.DropDownItems.Add(mni_cpi_bnk_entry);
            }

            // show or hide discount
            applyDiscountAmountToolStripMenuItem.Enabled = Settings.Default.UseFreeFieldDiscount;
            // The discount action follows the same setting that InitializeTiersEntriesColumns uses
            // to hide the discount columns.
            applyDiscountAmountToolStripMenuItem.Visible = Settings.Default.UseFreeFieldDiscount;
        }

        /// <summary>
        /// Enables the row actions only while at least one grid row is selected. Each toolbar
        /// button copies the state of its menu item.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            bool hasSelectedRows = this.ugTiersEntries.Selected.Rows.Count > 0;

            this.linkBankAccountToolStripMenuItem.Enabled = hasSelectedRows;
            this.groupToolStripMenuItem.Enabled = hasSelectedRows;
            this.btnGroup.Enabled = this.groupToolStripMenuItem.Enabled;
            this.ungroupToolStripMenuItem.Enabled = hasSelectedRows;
            this.btnUngroup.Enabled = this.ungroupToolStripMenuItem.Enabled;
            this.splitToolStripMenuItem.Enabled = hasSelectedRows;
            this._deleteToolStripButton.Enabled = hasSelectedRows;
            this.deleteToolStripMenuItem.Enabled = this._deleteToolStripButton.Enabled;
            this.btnDelete.Enabled = this._deleteToolStripButton.Enabled;
            this.initialAmountToolStripMenuItem.Enabled = hasSelectedRows;
            this.initialCommunicationToolStripMenuItem.Enabled = hasSelectedRows;
            this.CancelParityWrittenToolStripMenuItem.Enabled = hasSelectedRows;
            // The count test short-circuits, so Rows[0] is never read when nothing is selected.
            // Only the first selected row decides, and it must be a data row.
            this.customUgTierEntriesColumnToolStripMenuItem.Enabled = this.ugTiersEntries.Selected.Rows.Count > 0 && this.ugTiersEntries.Selected.Rows[0].IsDataRow;
        }

        /// <summary>
        /// Collects selected entries per tiers, merges compatible ones into new grouped entries,
        /// swaps them into the tiers and bank account lists, and then reports refused merges.
        /// </summary>
        private void GroupLines()
        {
            // entries_to_group_dico holds the candidates per CT_Num, grp_entries_dico the groups
            // built from them, index_dico the insert position, and reasons the refusal messages.
            Dictionary<string, List<PaymentPreparationEntry>> entries_to_group_dico = new Dictionary<string, List<PaymentPreparationEntry>>();
            Dictionary<string, List<PaymentPreparationEntry>> grp_entries_dico = new Dictionary<string, List<PaymentPreparationEntry>>();
            Dictionary<string, int> index_dico = new Dictionary<string, int>();
            IList<string> reasons = new List<string>();

            PaymentPreparationEntry entry;
            PaymentPreparationTiersEntries tiers_entries;
            foreach (UltraGridRow selected_row in this.ugTiersEntries.Selected.Rows)
            {
                // Only band 0 (tiers rows) and band 1 (entry rows) are handled. Rows of deeper
                // bands are ignored.
                if (selected_row.Band.Index > 1)
                    continue;

                // A selected tiers row contributes all of its data entries. It records no insert
                // position, so its groups are appended unless an entry row of that tiers was seen
                // first.
                if (selected_row.IsDataRow && selected_row.ListObject is PaymentPreparationTiersEntries)
                {
                    foreach (UltraGridRow selected_entry in selected_row.ChildBands["Entries"].Rows.Where(r => r.IsDataRow && r.ListObject is PaymentPreparationEntry).ToList())
                    {
                        entry = (PaymentPreparationEntry)selected_entry.ListObject;

                        tiers_entries = entry.GetTiersEntriesParent();
                        if (!entries_to_group_dico.ContainsKey(tiers_entries.CT_Num))
                            entries_to_group_dico.Add(tiers_entries.CT_Num, new List<PaymentPreparationEntry>());

                        // An entry also selected on its own row is taken once.
                        if (!entries_to_group_dico[tiers_entries.CT_Num].Contains(entry))
                            entries_to_group_dico[tiers_entries.CT_Num].Add(entry);
                    }
                }
                else if (selected_row.IsDataRow && selected_row.ListObject is PaymentPreparationEntry)
                {
                    entry = (PaymentPreparationEntry)selected_row.ListObject;

                    tiers_entries = entry.GetTiersEntriesParent();
                    if (!entries_to_group_dico.ContainsKey(tiers_entries.CT_Num))
                    {
                        entries_to_group_dico.Add(tiers_entries.CT_Num, new List<PaymentPreparationEntry>());
                        // The position is stored only when an entry row is the first selection
                        // seen for this tiers.
                        index_dico.Add(tiers_entries.CT_Num, tiers_entries.Entries.IndexOf(entry));
                    }
                    else if (index_dico.ContainsKey(tiers_entries.CT_Num))
                        index_dico[tiers_entries.CT_Num] = Math.Min(index_dico[tiers_entries.CT_Num], tiers_entries.Entries.IndexOf(entry));

                    if (!entries_to_group_dico[tiers_entries.CT_Num].Contains(entry))
                        entries_to_group_dico[tiers_entries.CT_Num].Add(entry);
                }
            }

            PaymentPreparationEntry grp_entry;
            string reason;
            
            foreach (string ct_num in entries_to_group_dico.Keys)
            {
                grp_entries_dico.Add(ct_num, new List<PaymentPreparationEntry>());
                // A tiers with a single candidate gets an empty group list and is left unchanged.
                if (entries_to_group_dico[ct_num].Count > 1)
                {
                    foreach (PaymentPreparationEntry entry_to_group in entries_to_group_dico[ct_num])
                    {
                        grp_entry = null;
                        if (grp_entries_dico[ct_num].Count == 0)
                        {
                            grp_entry = new PaymentPreparationEntry();
                            grp_entries_dico[ct_num].Add(grp_entry);
                        }
                        else
                        {
                            foreach (PaymentPreparationEntry grp_entry_test in grp_entries_dico[ct_num])
                            {
                                reason = null;
                                // The entry joins the first existing group that accepts it. Each
                                // refusal adds its reason, and when no group accepts, a new group
                                // is started.
                                if (PaymentPreparationEntry.CanGroup(grp_entry_test, entry_to_group, out reason))
                                {
                                    grp_entry = grp_entry_test;
                                    break;
                                }
                                else
                                    reasons.Add(reason);
                            }
                            if (grp_entry == null)
                            {
                                grp_entry = new PaymentPreparationEntry();
                                grp_entries_dico[ct_num].Add(grp_entry);
                            }
                        }

                        // The first candidate goes into a fresh group without a CanGroup check.
                        PaymentPreparationEntry.GroupEntries(grp_entry, entry_to_group);
                    }
                }
            }
            
            foreach (string ct_num in grp_entries_dico.Keys)
            {
                PaymentPreparationTiersEntries tiers = _tiersEntries.Where(t => t.CT_Num == ct_num).First();
                foreach (PaymentPreparationEntry groupedEntry in grp_entries_dico[ct_num])
                {
                    // A group that received only one entry is dropped. That entry stays where it
                    // is.
                    if (groupedEntry.Entries.Count > 1)
                    {
                        foreach (PaymentPreparationEntry sub_entry in groupedEntry.Entries)
                        {
                            // Each merged entry leaves its tiers list and, when linked to a real
                            // account, that account's list, so neither list holds both the parts
                            // and the group.
                            tiers.RemoveEntry(sub_entry);
                            // Entries linked to the empty bank account placeholder are not tracked
                            // by any bank account, so no bank account entry is looked up for them.
                            // Any other number is a listed account, as FillBankAccountsEntries
                            // unlinks the others.
                            if (sub_entry.CompanyBankAccount.HasValue && sub_entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                            {
                                PaymentPreparationBankAccountEntries bank_account = _bankAccountsEntries.Where(b => b.EB_No == sub_entry.CompanyBankAccount).First();
                                bank_account.RemoveEntry(sub_entry);
                            }
                        }
                        // For entries [X, A, Y, B] with A and B merged into G, the index is 1.
                        // Removal leaves [X, Y], and insertion gives [X, G, Y]. The increment
                        // places a second group for this tiers right after the first.
                        if (index_dico.ContainsKey(ct_num))
                        {
                            tiers.InsertEntry(index_dico[ct_num], groupedEntry);
                            index_dico[ct_num]++;
                        }
                        else
                            tiers.AddEntry(groupedEntry);

                        // The group is registered with its account only for a real account number,
                        // which matches how the sub entries were removed.
                        if (groupedEntry.CompanyBankAccount.HasValue && groupedEntry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                        {
                            PaymentPreparationBankAccountEntries bank_account = _bankAccountsEntries.Where(b => b.EB_No == groupedEntry.CompanyBankAccount).First();
                            bank_account.AddEntry(groupedEntry);
                        }
                    }
                }
            }

            // All refusal messages are shown together, one per line, in one exception dialog after
            // the merging, and then the form is refreshed.
            if (reasons.Count > 0)
            {
                string text = string.Format(Resources.JoinEntryNotAllowedString, Environment.NewLine, string.Join(Environment.NewLine, reasons.ToArray()));
                Program.ShowExceptions(this, new Exception(text));
            }

            ((IRefreshable)this).Refresh();
        }
        #endregion
    }
}
