/*
 * Edits and outputs the payment preparation lines shown in the ugTiersEntries grid. Each entry is
 * kept in two places at once: under its tiers in _tiersEntries, and in the _bankAccountsEntries
 * list of its company bank account unless that account is null or the empty placeholder.
 * Ungrouping, splitting and deleting first gather the selected rows and then update both
 * collections before refreshing the form. Further helpers choose a tiers bank account, prepare the
 * grid's nested bands and keys, and write the payments out as a LUP file, a text file or Sage
 * entries inside one transaction, after checks that throw on debit or non-positive entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pro;
using Pro.Sage.Data;
using Infragistics.Win;
using Virement_100.Classes.Process;
using Virement_100.Classes.Files;
using Virement_100.Classes.Sage;
using Virement_100.Classes.Bank;
using System.IO;
using Virement_100.Classes;
using Infragistics.Win.UltraWinGrid;
using ProCurrencyRate;

namespace Virement_100.Forms.Process
{
    public partial class PaymentPreparationForm : Form, IRefreshable
    {
        /// <summary>
        /// Replaces each selected grouped entry with its child entries, at the same position under
        /// its tiers. Rows are gathered into a dictionary keyed by CT_Num before anything changes,
        /// so an entry reached through both its tiers row and its own row is ungrouped once.
        /// </summary>
        private void UngroupLines()
        {
            Dictionary<string, List<PaymentPreparationEntry>> grouped = new Dictionary<string, List<PaymentPreparationEntry>>();
            PaymentPreparationTiersEntries tiersEntriesSelected;
            PaymentPreparationEntry entrySelected;
            PaymentPreparationTiersEntries tiersEntriesParent;

            foreach ( UltraGridRow row in ugTiersEntries.Selected.Rows )
            {
                // Rows in bands below the second, that is entries nested inside a group, are
                // skipped, so only top-level entries are ungrouped.
                if ( row.Band.Index > 1)
                    continue;

                if ( row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries )
                {
                    tiersEntriesSelected = (PaymentPreparationTiersEntries) row.ListObject;

                    // An entry row of this tiers may come first, and an entry selected on both
                    // rows is taken once.
                    if ( !grouped.ContainsKey(tiersEntriesSelected.CT_Num) )
                        grouped.Add(tiersEntriesSelected.CT_Num, new List<PaymentPreparationEntry>());
                    // From a tiers row only the grouped entries are taken, because an ungrouped
                    // entry has no children to put in its place.
                    foreach ( PaymentPreparationEntry entry in tiersEntriesSelected.Entries.Where(e => e.IsGrouped && !grouped[tiersEntriesSelected.CT_Num].Contains(e)) )
                    {
                        grouped[tiersEntriesSelected.CT_Num].Add(entry);
                    }
                }
                else if ( row.IsDataRow && row.ListObject is PaymentPreparationEntry )
                {
                    entrySelected = (PaymentPreparationEntry) row.ListObject;

                    if ( entrySelected.IsGrouped )
                    {
                        // The bucket key is the parent tiers' CT_Num, so entries picked one by one
                        // join the same bucket as those picked through their tiers row.
                        tiersEntriesParent = entrySelected.GetTiersEntriesParent();

                        if ( !grouped.ContainsKey(tiersEntriesParent.CT_Num) )
                        {
                            grouped.Add(tiersEntriesParent.CT_Num, new List<PaymentPreparationEntry>());
                        }

                        if ( !grouped[tiersEntriesParent.CT_Num].Contains(entrySelected) )
                            grouped[tiersEntriesParent.CT_Num].Add(entrySelected);
                    }
                }
            }

            PaymentPreparationTiersEntries tiersEntries;
            int index;
            PaymentPreparationBankAccountEntries bankAccountEntries;

            foreach (string ct_num in grouped.Keys)
            {
                foreach ( PaymentPreparationEntry entry in grouped[ct_num] )
                {
                    tiersEntries = entry.GetTiersEntriesParent();

                    // The position is read before removal so that the children fill the group's
                    // slot: a group at index 2 with three children leaves them at 2, 3 and 4, and
                    // the later entries move down.
                    index = tiersEntries.Entries.IndexOf(entry);

                    tiersEntries.RemoveEntry(entry);

                    // A null account or the empty placeholder means the entry is in no bank
                    // account list. Otherwise First needs a list whose EB_No matches, and throws
                    // if there is none.
                    if ( entry.CompanyBankAccount != null )
                    {
                        if ( entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No )
                        {
                            bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                            bankAccountEntries.RemoveEntry(entry);
                        }
                    }

                    // Incrementing index after each insert keeps the children in their original
                    // order.
                    foreach ( PaymentPreparationEntry e in entry.Entries )
                    {
                        tiersEntries.InsertEntry(index, e);
                        index++;

                        if ( e.CompanyBankAccount != null )
                        {
                            // A child is added to its own account when that is a real one.
                            if ( e.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No )
                            {
                                bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == e.CompanyBankAccount).First();
                                bankAccountEntries.AddEntry(e);
                            }
                        }
                    }
                }
            }

            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Replaces each selected entry with the pieces that entry.Split returns for the given
        /// value, under the same tiers and at the same position. Unlike ungrouping, a tiers row
        /// contributes all of its entries, grouped or not.
        /// </summary>
        private void SplitLines(int split)
        {
            Dictionary<string, List<PaymentPreparationEntry>> splittable = new Dictionary<string, List<PaymentPreparationEntry>>();
            PaymentPreparationTiersEntries tiersEntriesSelected;
            PaymentPreparationEntry entrySelected;
            PaymentPreparationTiersEntries tiersEntriesParent;

            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                if (row.Band.Index > 1)
                    continue;

                if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                {
                    tiersEntriesSelected = (PaymentPreparationTiersEntries)row.ListObject;

                    // As in ungrouping, an entry row of this tiers may come first, and an entry
                    // selected on both rows is split once.
                    if (!splittable.ContainsKey(tiersEntriesSelected.CT_Num))
                        splittable.Add(tiersEntriesSelected.CT_Num, new List<PaymentPreparationEntry>());
                    // An entry selected on its own row before its tiers row is already in the
                    // list, so the Contains check stops it being split twice.
                    foreach (PaymentPreparationEntry entry in tiersEntriesSelected.Entries.Where(e => !splittable[tiersEntriesSelected.CT_Num].Contains(e)))
                    {
                        splittable[tiersEntriesSelected.CT_Num].Add(entry);
                    }
                }
                else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                {
                    entrySelected = (PaymentPreparationEntry)row.ListObject;

                    tiersEntriesParent = entrySelected.GetTiersEntriesParent();

                    if (!splittable.ContainsKey(tiersEntriesParent.CT_Num))
                    {
                        splittable.Add(tiersEntriesParent.CT_Num, new List<PaymentPreparationEntry>());
                    }

                    if (!splittable[tiersEntriesParent.CT_Num].Contains(entrySelected))
                        splittable[tiersEntriesParent.CT_Num].Add(entrySelected);
                }
            }

            PaymentPreparationTiersEntries tiersEntries;
            int index;
            PaymentPreparationBankAccountEntries bankAccountEntries;
            List<PaymentPreparationEntry> splitted;

            foreach (string ct_num in splittable.Keys)
            {
                foreach (PaymentPreparationEntry entry in splittable[ct_num])
                {
                    tiersEntries = entry.GetTiersEntriesParent();

                    index = tiersEntries.Entries.IndexOf(entry);

                    // The original is taken out of both its tiers and its bank account list before
                    // Split is called, so only the pieces remain afterwards.
                    tiersEntries.RemoveEntry(entry);

                    if ( entry.CompanyBankAccount != null )
                    {
                        if (entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                        {
                            bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                            bankAccountEntries.RemoveEntry(entry);
                        }
                    }

                    splitted = entry.Split(split);

                    // The pieces go in one after another from the original index, and each is
                    // added to the bank account list that its own CompanyBankAccount names.
                    foreach ( PaymentPreparationEntry e in splitted )
                    {
                        tiersEntries.InsertEntry(index, e);
                        index++;

                        if (e.CompanyBankAccount != null)
                        {
                            if (entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                            {
                                bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == e.CompanyBankAccount).First();
                                bankAccountEntries.AddEntry(e);
                            }
                        }
                    }
                }
            }

            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Deletes the selected rows. A tiers row removes the whole tiers and takes each of its
        /// entries out of its bank account list. An entry row removes just that entry.
        /// </summary>
        private void DeleteLines()
        {
            PaymentPreparationTiersEntries tiersEntries;
            PaymentPreparationBankAccountEntries bankAccountEntries;

            foreach ( UltraGridRow row in ugTiersEntries.Selected.Rows )
            {
                if ( row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries )
                {
                    tiersEntries = (PaymentPreparationTiersEntries)row.ListObject;

                    _tiersEntries.Remove(tiersEntries);

                    // The tiers object is no longer in _tiersEntries at this point, but its
                    // Entries are still read to find the bank account lists that must drop them.
                    foreach ( PaymentPreparationEntry entry in tiersEntries.Entries )
                    {
                        if ( entry.CompanyBankAccount != null )
                        {
                            if ( entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No )
                            {
                                bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                                bankAccountEntries.RemoveEntry(entry);
                            }
                        }
                    }
                }
                else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry )
                {
                    PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                    tiersEntries = entry.GetTiersEntriesParent();

                    tiersEntries.RemoveEntry(entry);

                    if ( entry.CompanyBankAccount != null )
                    {
                        if ( entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No )
                        {
                            bankAccountEntries = _bankAccountsEntries.Where(b => b.EB_No == entry.CompanyBankAccount).First();
                            bankAccountEntries.RemoveEntry(entry);
                        }
                    }

                    // A tiers left with no entries is removed, so the grid never shows an empty
                    // tiers row.
                    if ( tiersEntries.Entries.Count == 0 )
                    {
                        _tiersEntries.Remove(tiersEntries);
                    }
                }
            }

            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Returns how many levels of grouping sit below an entry, found recursively: 0 for an
        /// entry with no children. For A with children B (no children) and C, where C has child D,
        /// B gives 1 and C gives 1 + 1 = 2, so A gives 2.
        /// </summary>
        private int GetDepth(PaymentPreparationEntry entry)
        {
            int maxDepth = 0;
            int entryDepth;

            foreach ( PaymentPreparationEntry e in entry.Entries )
            {
                entryDepth = GetDepth(e) + 1;

                if ( entryDepth > maxDepth )
                {
                    maxDepth = entryDepth;
                }
            }

            return maxDepth;
        }

        /// <summary>
        /// Picks a tiers bank account from the value list built for the entry's CT_Num, whose item
        /// tags hold the accounts. The order is: when the UseSameBank setting is on, the first
        /// account whose BIC equals the company account's EB_BIC; then the first main account; then
        /// the first account; and null when the list is empty.
        /// </summary>
        private TiersBankAccount GetBankAccount(PaymentPreparationEntry entry)
        {
            List<TiersBankAccount> tiersBankAccounts = new List<TiersBankAccount>();

            foreach ( ValueListItem item in _valueLists[entry.CT_Num].ValueListItems )
            {
                tiersBankAccounts.Add((TiersBankAccount)item.Tag);
            }

            TiersBankAccount tiersBankAccount = null;

            if (Virement_100.Properties.Settings.Default.UseSameBank)
            {
                // This path needs the entry to have a bank account list parent, since its EB_BIC
                // is read directly.
                tiersBankAccount = tiersBankAccounts.Where(b => b.BT_BIC == entry.GetBankAccountEntriesParent().EB_BIC).FirstOrDefault();
            }

            if (tiersBankAccount != null)
                return tiersBankAccount;

            tiersBankAccount = tiersBankAccounts.Where(b => b.IsMain).FirstOrDefault();

            if (tiersBankAccount != null)
                return tiersBankAccount;

            return tiersBankAccounts.FirstOrDefault();
        }

        /// <summary>
        /// Tells whether the tiers bank account chosen for the entry has the same BIC as the
        /// company bank account it is paid from. The entry stores the account as a short id, which
        /// is matched against each value list item's DataValue. The result is false when no account
        /// is set or no item matches.
        /// </summary>
        private bool IsSameBank(PaymentPreparationEntry entry)
        {
            bool isSameBank;

            if (entry.TiersBankAccount == null)
                return false;

            TiersBankAccount tiersBankAccount = null;

            foreach ( ValueListItem item in _valueLists[entry.CT_Num].ValueListItems)
            {
                // The cast assumes each DataValue is a boxed short; any other boxed type makes the
                // unboxing throw.
                if ( (short)item.DataValue == entry.TiersBankAccount )
                {
                    tiersBankAccount = (TiersBankAccount)item.Tag;
                    break;
                }
            }

            isSameBank = false;

            if ( tiersBankAccount != null )
            {
                if ( tiersBankAccount.BT_BIC == entry.GetBankAccountEntriesParent().EB_BIC )
                {
                    isSameBank = true;
                }
            }

            return isSameBank;
        }

        /// <summary>
        /// Applies the look of the "Entries" band to every deeper band, that is the levels that
        /// show the children of grouped entries. Those bands are made read-only, and the CT_Num,
        /// CT_Intitule and CompanyBankAccount columns are always hidden in them, whatever the
        /// Entries band shows.
        /// </summary>
        private void CopyDisplayLayout()
        {
            UltraGridBand lastBand = ugTiersEntries.DisplayLayout.Bands["Entries"];

            for (int t = lastBand.Index + 1; t < ugTiersEntries.DisplayLayout.Bands.Count; t++)
            {
                UltraGridBand curBand = ugTiersEntries.DisplayLayout.Bands[t];
                curBand.Override = lastBand.Override;

                foreach (UltraGridColumn col in curBand.Columns)
                {
                    // Each column key must also exist in the Entries band, because the indexer is
                    // used without an existence check.
                    UltraGridColumn lastCol = lastBand.Columns[col.Key];

                    col.CellActivation = Activation.NoEdit;
                    col.CellAppearance = lastCol.CellAppearance;
                    col.CellClickAction = CellClickAction.Default;
                    col.Format = lastCol.Format;
                    col.Header.Caption = lastCol.Header.Caption;
                    col.Hidden = lastCol.Hidden;
                    col.Width = lastCol.Width;

                    if (col.Key == "CT_Num" || col.Key == "CT_Intitule" || col.Key == "CompanyBankAccount")
                    {
                        col.Hidden = true;
                    }
                }

                // When free fields are enabled, the key format resource builds each free-field
                // column key, and any missing column is added to the nested band. It is styled
                // from the column with the same key in the Entries band, which therefore must
                // already have it.
                if ( Virement_100.Properties.Settings.Default.UseFreeFieldsEntries )
                {
                    string key;
                    foreach ( string freeField in Virement_100.Properties.Settings.Default.FreeFieldsEntries )
                    {
                        key = string.Format(Virement_100.Properties.Resources.FreeFieldPrefixKeyFormat, freeField);

                        if ( !curBand.Columns.Exists(key))
                        {
                            UltraGridColumn col = curBand.Columns.Add(key);

                            UltraGridColumn lastCol = lastBand.Columns[col.Key];

                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance = lastCol.CellAppearance;
                            col.CellClickAction = CellClickAction.Default;
                            col.Format = lastCol.Format;
                            col.Header.Caption = lastCol.Header.Caption;
                            col.Hidden = lastCol.Hidden;
                            col.Width = lastCol.Width;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each key mapping on Tab, adds a copy with the same action, states and modifier keys
        /// on Enter, so Enter moves through the grid the way Tab does.
        /// </summary>
        private void MakeEnterLikeTab(UltraGrid grid)
        {
            foreach ( GridKeyActionMapping mapping in grid.KeyActionMappings )
            {
                if ( mapping.KeyCode == Keys.Tab )
                {
                    grid.KeyActionMappings.Add(new GridKeyActionMapping(Keys.Enter, mapping.ActionCode, mapping.StateDisallowed, mapping.StateRequired, mapping.SpecialKeysDisallowed, mapping.SpecialKeysRequired));
                }
            }
        }

        /// <summary>
        /// Expands or collapses the top-level data rows only; nested rows keep their own state.
        /// </summary>
        private void Expand( UltraGrid ultraGrid, bool expanded)
        {
            ultraGrid.Rows.Where(r => r.IsDataRow && r.Band.Index == 0).ToList().ForEach(r =>
            {
                r.Expanded = expanded;
            });
        }

        /// <summary>
        /// Writes the LUP file to the configured folder, creating the folder if needed. The file
        /// name is built from the open file's name without extension and a timestamp down to the
        /// second. Bank accounts with no entries are left out. Returns the full path.
        /// </summary>
        private string GenerateLup()
        {
            string fullPath = PathUtils.GetFullPath(Virement_100.Properties.Settings.Default.LupPath);
            if ( !Directory.Exists(fullPath) )
            {
                Directory.CreateDirectory(fullPath);
            }

            string filename = string.Format(Virement_100.Properties.Resources.LupFileNameFormat, Path.GetFileNameWithoutExtension(Program.OpenFile), DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            fullPath = fullPath + "\\" + filename;

            LupFileGenerator.Generate(_bankAccountsEntries.Where(b => b.Entries.Count > 0).ToList(), fullPath);

            return fullPath;
        }

        /// <summary>
        /// Writes the text file in the same way as the LUP file, but first turns the bank account
        /// entries into F_ECRITUREC records. This is the same conversion the Sage insert uses, so
        /// both outputs carry the same entries.
        /// </summary>
        private string GenerateTxt()
        {
            string fullPath = PathUtils.GetFullPath(Virement_100.Properties.Settings.Default.TxtPath);
            if ( !Directory.Exists(fullPath) )
            {
                Directory.CreateDirectory(fullPath);
            }

            string filename = string.Format(Virement_100.Properties.Resources.TxtFileNameFormat, Path.GetFileNameWithoutExtension(Program.OpenFile), DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            fullPath = Path.Combine(fullPath, filename);

            List<F_ECRITUREC> F_ECRITUREC_ENTRIES = F_ECRITUREC.GenerateEntriesFromBankAccountsEntries(_bankAccountsEntries.Where(b => b.Entries.Count > 0).ToList());
            TxtFileGenerator.Generate(F_ECRITUREC_ENTRIES, fullPath);

            return fullPath;
        }

        /// <summary>
        /// Inserts the accounting entries built from the non-empty bank account lists into Sage
        /// inside one transaction on Program.SageConnection. Any exception is passed on to the
        /// caller after the rollback.
        /// </summary>
        private void GenerateSageEntries()
        {
            SageTransaction sageTransaction = null;

            try
            {
                sageTransaction = new SageTransaction(Program.SageConnection);

                List<F_ECRITUREC> F_ECRITUREC_ENTRIES = F_ECRITUREC.GenerateEntriesFromBankAccountsEntries(_bankAccountsEntries.Where(b => b.Entries.Count > 0 ).ToList());
                foreach ( F_ECRITUREC ecriture in F_ECRITUREC_ENTRIES )
                {
                    // check if F_JMOUV exists
                    Create_F_JMOUV_IfNotExists(ecriture.JO_Num, ecriture.JM_Date, sageTransaction);

                    // The insert runs on the shared connection but is enlisted in sageTransaction,
                    // together with the F_JMOUV check just before it.
                    ecriture.Insert(Program.SageConnection, sageTransaction);
                }

                // Committed only after every entry has been inserted, so the whole batch is written
                // or none of it is.
                sageTransaction.Commit();
                sageTransaction.Dispose();
            }
            catch ( Exception e )
            {
                // The transaction is rolled back, so no entry inserted before the failure remains.
                if ( sageTransaction != null )
                {
                    sageTransaction.Rollback();
                    sageTransaction.Dispose();
                    sageTransaction = null;
                }

                throw e;
            }
        }

        /// <summary>
        /// Rejects an entry whose Sens is "D" by throwing with the resource message; any other Sens
        /// value passes.
        /// </summary>
        private void CheckNotOutflow(PaymentPreparationEntry entry)
        {
            if (entry.Sens == "D")
                throw new Exception(Virement_100.Properties.Resources.ErrorDebitPaymentsFoundString);
        }

        /// <summary>
        /// A zero amount fails as well as a negative one.
        /// </summary>
        private void CheckAmountIsPositive(PaymentPreparationEntry entry)
        {
            if (entry.Amount <= 0)
                throw new Exception(Virement_100.Properties.Resources.ErrorAmountZeroPaymentsFoundString);
        }

        /// <summary>
        /// Runs both checks over every entry held in a bank account list and stops at the first
        /// failure. Entries with no account or the empty placeholder account are in no such list,
        /// so they are not checked.
        /// </summary>
        private void CheckBankAccountEntries()
        {
            foreach (PaymentPreparationBankAccountEntries b in _bankAccountsEntries)
            {
                foreach (PaymentPreparationEntry entry in b.Entries)
                {
                    CheckNotOutflow(entry);
                    CheckAmountIsPositive(entry);
                }
            }
        }
    }
}
