/*
 * Handles the payment preparation form's actions. It generates the SEPA payment file and,
 * depending on a setting, Sage entries or a Sage text file. It also edits amount, communication,
 * parity and company bank account on selected tiers grid rows, and payment date, collective
 * transfer and bank charge type on selected bank account rows. On the tiers grid, a tiers row
 * stands for its child "Entries" rows, and a single entry row is handled on its own. Changes to
 * cells go through the grid's before and after cell update handlers. Data changes end with the
 * IRefreshable refresh, which rebinds both grids to _tiersEntries and _bankAccountsEntries in
 * sorted order.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Virement_100.Classes.Manager;
using Virement_100.Classes.Process;
using Virement_100.Enums;
using Virement_100.Classes;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Pro.Sage;
using Virement_100.Properties;

namespace Virement_100.Forms.Process
{
    /// <summary>
    /// Payment Preparation Form
    /// </summary>
    public partial class PaymentPreparationForm : Form, IRefreshable
    {
        #region Facilities functions

        /// <summary>
        /// Generate payment file action
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Every step of generation, including the Sage step, runs inside this one try block. A
            // failure at any point reaches the catch below, which stops the wait indicator and
            // shows the exception.
            try
            {
                // Count payment preparation bank account entries
                if ((from b in _bankAccountsEntries where b.Entries.Count > 0 select b).Count() == 0)
                {
                    // When no bank account holds an entry, the user is told and the handler
                    // returns before any check, file or Sage output happens.
                    MessageBox.Show(this, Virement_100.Properties.Resources.InformationNoPaymentsFoundString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Check SEPA parameters
                CheckBankAccountEntries();

                // The wait indicator starts only after the checks have run and covers only file
                // generation. It is stopped before the message box, so it is not shown while the
                // user reads the result.
                Pro.Windows.Forms.Wait.GetInstance().Start();
                // Generate sepa file
                string filename = GenerateSepa();
                Pro.Windows.Forms.Wait.GetInstance().Stop();

                // The SEPA file already exists once this message appears, and a later failure in
                // the Sage step does not undo it.
                MessageBox.Show(this, string.Format(Virement_100.Properties.Resources.InformationLupFileCompletedFormat, filename), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Create Sage settlements
                SageIntegrationType sageIntegrationType = (SageIntegrationType)Settings.Default.SageIntegrationType;
                // The setting is stored as an integer and cast to SageIntegrationType. Automatic
                // writes entries through GenerateSageEntries, Import writes a text file through
                // GenerateTxt, and any other value ends the action after the SEPA file.
                if (sageIntegrationType == SageIntegrationType.Automatic)
                {
                    Pro.Windows.Forms.Wait.GetInstance().Start();
                    // Generate sage entries
                    GenerateSageEntries();
                    Pro.Windows.Forms.Wait.GetInstance().Stop();
                    // The completion message for Sage entries is shown only after the wait
                    // indicator has stopped.
                    MessageBox.Show(this, Virement_100.Properties.Resources.InformationSageEntriesCompletedString,
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (sageIntegrationType == SageIntegrationType.Import)
                {
                    Pro.Windows.Forms.Wait.GetInstance().Start();
                    // Generate sage entries
                    string filenameTxt = GenerateTxt();
                    Pro.Windows.Forms.Wait.GetInstance().Stop();
                    // The message includes the name returned by GenerateTxt, so the user sees
                    // which text file was written.
                    MessageBox.Show(this, string.Format(Virement_100.Properties.Resources.InformationSageEntriesCompletedTxtString, filenameTxt),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Stop is called here too, so a wait indicator started in any branch does not stay
                // on screen after an exception.
                Pro.Windows.Forms.Wait.GetInstance().Stop();
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion
        #region Actions functions

        /// <summary>
        /// Apply discount amount action
        /// </summary>
        private void applyDiscountAmountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set once any entry is updated, so the form is refreshed only when something changed.
            // An empty selection, or one holding only rows below band 1, leaves it false.
            bool refresh = false;
            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                // If first two bands
                if (row.Band.Index <= 1)
                {
                    // If tiers entries
                    if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                    {
                        // A tiers row stands for all its entries. The data rows of its "Entries"
                        // child band that wrap a PaymentPreparationEntry are copied into a list by
                        // ToList, so the loop walks a fixed snapshot.
                        foreach (UltraGridRow childRow in (from r in row.ChildBands["Entries"].Rows
                                                           where r.IsDataRow && r.ListObject is PaymentPreparationEntry
                                                           select r).ToList())
                        {
                            PaymentPreparationEntry entry = (PaymentPreparationEntry)childRow.ListObject;
                            // Assigning the entry's properties directly bypasses the grid's cell
                            // editing. So the before update handler is called by hand with each
                            // cell and its new value, then the property is assigned, then the
                            // after update handler is called for the same cell.
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["Amount"], entry.DiscountAmount));
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["AmountCurrency"], entry.DiscountAmountCurrency));
                            // Both amounts take their discount counterparts. For example, an entry
                            // with Amount 100 and DiscountAmount 98 ends with Amount 98.
                            entry.Amount = entry.DiscountAmount;
                            entry.AmountCurrency = entry.DiscountAmountCurrency;
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["Amount"]));
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["AmountCurrency"]));
                            refresh = true;
                        }
                    }
                    else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                    {
                        // A single entry row in band 0 or 1 gets the same update as each child of
                        // a tiers row above.
                        PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["Amount"], entry.DiscountAmount));
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["AmountCurrency"], entry.DiscountAmountCurrency));
                        entry.Amount = entry.DiscountAmount;
                        entry.AmountCurrency = entry.DiscountAmountCurrency;
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["Amount"]));
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["AmountCurrency"]));
                        refresh = true;
                    }
                }
            }
            // One refresh after the loop rebinds both grids once, however many rows were changed.
            if (refresh)
            {
                ((IRefreshable)this).Refresh();
            }
        }

        /// <summary>
        /// Set initial amount action
        /// </summary>
        private void initialAmountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same selection rules as the discount action: only rows in band 0 or 1, and tiers
            // rows expand to their entries.
            bool refresh = false;
            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                // If first two bands
                if (row.Band.Index <= 1)
                {
                    // If tiers entries
                    if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                    {
                        foreach (UltraGridRow childRow in (from r in row.ChildBands["Entries"].Rows
                                                           where r.IsDataRow && r.ListObject is PaymentPreparationEntry
                                                           select r).ToList())
                        {
                            PaymentPreparationEntry entry = (PaymentPreparationEntry)childRow.ListObject;
                            // The before update handler receives InitialAmount as the proposed
                            // value for both cells, while the entry itself is restored by
                            // ResetAmount below.
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["Amount"], entry.InitialAmount));
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["AmountCurrency"], entry.InitialAmount));
                            // ResetAmount is the only change made to the entry here. The values it
                            // restores are set inside PaymentPreparationEntry.
                            entry.ResetAmount();
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["Amount"]));
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["AmountCurrency"]));
                            refresh = true;
                        }
                    }
                    else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                    {
                        // A directly selected entry row goes through the same before, reset and
                        // after sequence as a child of a tiers row.
                        PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["Amount"], entry.InitialAmount));
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["AmountCurrency"], entry.InitialAmount));
                        entry.ResetAmount();
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["Amount"]));
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["AmountCurrency"]));
                        refresh = true;
                    }
                }
            }
            if (refresh)
            {
                ((IRefreshable)this).Refresh();
            }
        }

        /// <summary>
        /// Set initial communication action
        /// </summary>
        private void initialCommunicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refresh runs only if at least one selected entry had its communication reset.
            bool refresh = false;
            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                // If first two bands
                if (row.Band.Index <= 1)
                {
                    // If tiers entries
                    if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                    {
                        foreach (UltraGridRow childRow in (from r in row.ChildBands["Entries"].Rows
                                                           where r.IsDataRow && r.ListObject is PaymentPreparationEntry
                                                           select r).ToList())
                        {
                            PaymentPreparationEntry entry = (PaymentPreparationEntry)childRow.ListObject;
                            // Only the Communication value is proposed to the before update
                            // handler, and the entry's Communication is set back to
                            // InitialCommunication.
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["Communication"], entry.InitialCommunication));
                            entry.Communication = entry.InitialCommunication;
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["Amount"]));
                            refresh = true;
                        }
                    }
                    else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                    {
                        PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["Communication"], entry.InitialCommunication));
                        entry.Communication = entry.InitialCommunication;
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["Amount"]));
                        refresh = true;
                    }
                }
            }
            if (refresh)
            {
                ((IRefreshable)this).Refresh();
            }
        }

        /// <summary>
        /// Cancel parity action
        /// </summary>
        private void CancelParityWrittenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Parity reset changes only the entry and calls no cell update handler, so only the
            // refresh below brings the grid up to date.
            bool refresh = false;
            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                // If first two bands
                if (row.Band.Index <= 1)
                {
                    // If tiers entries
                    if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                    {
                        foreach (UltraGridRow childRow in (from r in row.ChildBands["Entries"].Rows
                                                           where r.IsDataRow && r.ListObject is PaymentPreparationEntry
                                                           select r).ToList())
                        {
                            PaymentPreparationEntry entry = (PaymentPreparationEntry)childRow.ListObject;
                            // ResetParity is called for every entry under a selected tiers row,
                            // whatever its current parity.
                            entry.ResetParity();
                            refresh = true;
                        }
                    }
                    else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                    {
                        // A selected entry row is reset on its own, without touching its sibling
                        // entries.
                        PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                        entry.ResetParity();
                        refresh = true;
                    }
                }
            }
            if (refresh)
            {
                ((IRefreshable)this).Refresh();
            }
        }

        /// <summary>
        /// Expande all objects menu item
        /// </summary>
        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expand receives the tiers grid and true here. The collapse handler passes false to
            // close the same rows.
            Expand(this.ugTiersEntries, true);
        }

        /// <summary>
        /// Collapse all objects menu item
        /// </summary>
        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the tiers grid is collapsed; the bank accounts grid is left as it is.
            Expand(this.ugTiersEntries, false);
        }

        /// <summary>
        /// Link bank accounts menu item
        /// </summary>
        private void linkBankAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each link menu item carries the company bank account id in its Tag. The unboxing
            // cast requires the Tag to hold an int.
            int banquePrefereeId = (int)((ToolStripMenuItem)sender).Tag;
            bool refresh = false;
            foreach (UltraGridRow row in ugTiersEntries.Selected.Rows)
            {
                // If first two bands
                if (row.Band.Index <= 1)
                {
                    // If tiers entries
                    if (row.IsDataRow && row.ListObject is PaymentPreparationTiersEntries)
                    {
                        foreach (UltraGridRow childRow in (from r in row.ChildBands["Entries"].Rows
                                                           where r.IsDataRow && r.ListObject is PaymentPreparationEntry
                                                           select r).ToList())
                        {
                            // Here the before update handler runs before the entry is read, with
                            // the new account id as the proposed value for the CompanyBankAccount
                            // cell.
                            ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(childRow.Cells["CompanyBankAccount"], banquePrefereeId));
                            PaymentPreparationEntry entry = (PaymentPreparationEntry)childRow.ListObject;
                            entry.CompanyBankAccount = banquePrefereeId;
                            ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(childRow.Cells["CompanyBankAccount"]));
                            refresh = true;
                        }
                    }
                    else if (row.IsDataRow && row.ListObject is PaymentPreparationEntry)
                    {
                        // For a directly selected entry, the same id is written to that entry
                        // alone.
                        ugTiersEntries_BeforeCellUpdate(this.linkBankAccountToolStripMenuItem, new BeforeCellUpdateEventArgs(row.Cells["CompanyBankAccount"], banquePrefereeId));
                        PaymentPreparationEntry entry = (PaymentPreparationEntry)row.ListObject;
                        entry.CompanyBankAccount = banquePrefereeId;
                        ugTiersEntries_AfterCellUpdate(this.linkBankAccountToolStripMenuItem, new CellEventArgs(row.Cells["CompanyBankAccount"]));
                        refresh = true;
                    }
                }
            }
            if (refresh)
            {
                ((IRefreshable)this).Refresh();
            }
        }

        /// <summary>
        /// Changer la date de paiement
        /// </summary>
        private void changePaymentDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. If it is not closed with OK, no bank account
            // changes and nothing is refreshed.
            using (PaymentDateDialog dialog = new PaymentDateDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    DateTime date = dialog.Date;
                    // Only the selected rows of the bank accounts grid change, each to the same
                    // chosen date. The tiers grid selection plays no part.
                    foreach (UltraGridRow row in ugBankAccountsEntries.Selected.Rows)
                    {
                        if (row.IsDataRow && row.ListObject is PaymentPreparationBankAccountEntries)
                        {
                            // The date is set on the bank account group object, not on its
                            // individual entries.
                            PaymentPreparationBankAccountEntries bank = (PaymentPreparationBankAccountEntries)row.ListObject;
                            bank.PaymentDate = date;
                        }
                    }
                    ((IRefreshable)this).Refresh();
                }
            }
        }

        /// <summary>
        /// Payment with collective transfert action
        /// </summary>
        private void collectiveTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the bool to apply, so one handler can serve items for both
            // true and false. It is read again for each selected bank account.
            foreach (UltraGridRow row in ugBankAccountsEntries.Selected.Rows)
            {
                if (row.IsDataRow && row.ListObject is PaymentPreparationBankAccountEntries)
                {
                    PaymentPreparationBankAccountEntries bank = (PaymentPreparationBankAccountEntries)row.ListObject;
                    bank.IsCollectiveTransfert = (bool)((ToolStripMenuItem)sender).Tag;
                }
            }
            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Bank charge type action
        /// </summary>
        private void bankChargeTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag holds the BankChargeType value applied to every selected bank account row.
            // Unlike the tiers actions, the refresh below runs even when no row matched.
            foreach (UltraGridRow row in ugBankAccountsEntries.Selected.Rows)
            {
                if (row.IsDataRow && row.ListObject is PaymentPreparationBankAccountEntries)
                {
                    PaymentPreparationBankAccountEntries bank = (PaymentPreparationBankAccountEntries)row.ListObject;
                    bank.BankChargeType = (BankChargeType)((ToolStripMenuItem)sender).Tag;
                }
            }
            ((IRefreshable)this).Refresh();
        }
        #endregion

        #region General functions

        /// <summary>
        /// Save datagrids settings
        /// </summary>
        private void PaymentPreparationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing stores the grid layouts so they can be loaded again the next time the form
            // opens.
            SaveUltragridsSettings();
        }

        /// <summary>
        /// Personnaliser les colonnes du datagrid des tiers
        /// </summary>
        private void customUgTiersEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Band 0 of the tiers grid holds PaymentPreparationTiersEntries rows, and band 1 holds
            // their PaymentPreparationEntry rows.
            CustomUltraGridColumns(this.ugTiersEntries, typeof(PaymentPreparationTiersEntries), typeof(PaymentPreparationEntry));
        }

        /// <summary>
        /// Personnaliser les colonnes du datagrid des banques
        /// </summary>
        private void customUgBankEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The bank accounts grid uses the same scheme, with
            // PaymentPreparationBankAccountEntries in band 0.
            CustomUltraGridColumns(this.ugBankAccountsEntries, typeof(PaymentPreparationBankAccountEntries), typeof(PaymentPreparationEntry));
        }

        /// <summary>
        /// Personnaliser les colonnes du datagrid
        /// </summary>
        private void CustomUltraGridColumns(UltraGrid grid, Type firstBand, Type secondBand)
        {
            // The band to customize is taken from the type of the first selected row. An exact
            // type match with firstBand gives 0 and with secondBand gives 1. No selection, or any
            // other type, leaves -1 and ends the method.
            int bandIndex = -1;
            if (grid.Selected.Rows.Count > 0)
            {
                UltraGridRow row = grid.Selected.Rows[0];
                if (row.ListObject.GetType() == firstBand)
                {
                    bandIndex = 0;
                }
                else if (row.ListObject.GetType() == secondBand)
                {
                    bandIndex = 1;
                }
            }
            if (bandIndex == -1)
            {
                return;
            }
            // Personnaliser l'utilisateur settings
            if (UserSettingsManager.Instance.CustomizeListUserSettings(this, grid, bandIndex))
            {
                // Settings are loaded back into the grid only when the customization call returns
                // true.
                UserSettingsManager.Instance.LoadListUserSettings(this, grid, bandIndex);
            }
        }

        /// <summary>
        /// Déplacer les colonnes
        /// </summary>
        private void ugTiersEntries_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Saving on each column move stores the new column order right away, rather than only
            // when the form closes.
            SaveUltragridsSettings();
        }

        /// <summary>
        /// Multi lines label caption column
        /// </summary>
        private void ugBankAccountsEntries_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only band 1 of the bank accounts grid, the entry band, gets these headers.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[1];
            // Two header lines for the captions that contain a line break, in a 6 point font.
            band.ColHeaderLines = 2;
            // The format puts Environment.NewLine between two caption parts. This gives two-line
            // headers for the invoice amount in account currency and for the invoice-to-account
            // exchange rate columns.
            string caption = "{0}{1}{2}";
            Infragistics.Win.UltraWinGrid.ColumnHeader header = band.Columns["MontantDeviseCompte"].Header;
            header.Caption = string.Format(caption, "Montant de la facture", Environment.NewLine, "dans la devise du compte");
            // A 6 point font lets both caption lines fit in the header height set by
            // ColHeaderLines.
            header.Appearance.FontData.SizeInPoints = 6;
            header = band.Columns["TauxChangeDeviseFactureDeviseCompte"].Header;
            header.Caption = string.Format(caption, "Taux de change", Environment.NewLine, "devise facture vers devise compte");
            header.Appearance.FontData.SizeInPoints = 6;
        }
        #endregion

        #region IRefreshable Membres

        /// <summary>
        /// Rafraichissement
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                // Computes the band depth the tiers grid needs: GetDepth(entry) + 1 for each
                // entry, keeping the maximum over all entries. It stays 0 when there are no
                // entries.
                int maxBandDepth = 0;
                foreach (PaymentPreparationTiersEntries tiersEntries in _tiersEntries)
                {
                    foreach (PaymentPreparationEntry entry in tiersEntries.Entries)
                    {
                        int depth = GetDepth(entry) + 1;
                        if (depth > maxBandDepth)
                        {
                            maxBandDepth = depth;
                        }
                    }
                }
                // Cette opération est réalisé pour éviter de charger les tunings de l'utilisateur
                // lorsque la propriété DataSource (DataBind) est à nouveau assigné
                int dataLoadedMaxBandDepth = this.ugTiersEntries.DisplayLayout.MaxBandDepth;
                // The layout depth is one more than the deepest entry. It is written only when it
                // differs, so an equal value leaves the layout untouched.
                if (dataLoadedMaxBandDepth != maxBandDepth + 1)
                {
                    this.ugTiersEntries.DisplayLayout.MaxBandDepth = maxBandDepth + 1;
                }
                // Tiers are rebound as a new list sorted by CT_Intitule, so the grid order does
                // not depend on the order of _tiersEntries.
                this.paymentPreparationTiersEntriesBindingSource.DataSource =
                    (from t in _tiersEntries
                     orderby t.CT_Intitule
                     select t).ToList();
                // A full DataBind and layout copy happen only when the depth grew. For example, a
                // loaded depth of 3 with a deepest GetDepth of 2 gives maxBandDepth 3 and a new
                // depth of 4. Since 4 > 3, the grid rebinds; a depth that shrinks or stays the
                // same does not.
                if (ugTiersEntries.DisplayLayout.MaxBandDepth > dataLoadedMaxBandDepth)
                {
                    this.ugTiersEntries.DataBind();
                    // Restore global settings
                    CopyDisplayLayout();
                }
                // RefreshDisplayLayout and FireInitializeRow, both applied to child rows too,
                // redraw the rows and run InitializeRow again, so row-level formatting follows the
                // changed values.
                this.ugTiersEntries.Rows.Refresh(RefreshRow.RefreshDisplayLayout, true);
                this.ugTiersEntries.Rows.Refresh(RefreshRow.FireInitializeRow, true);
                this.ugTiersEntries.Refresh();

                // Bank accounts are rebound sorted by BQ_Intitule, then by EB_Abrege.
                this.paymentPreparationBankAccountEntriesBindingSource.DataSource =
                    (from b in _bankAccountsEntries
                     orderby b.BQ_Intitule, b.EB_Abrege
                     select b).ToList();
                this.ugBankAccountsEntries.Rows.Refresh(RefreshRow.RefreshDisplayLayout, true);
                this.ugBankAccountsEntries.Rows.Refresh(RefreshRow.FireInitializeRow, true);
                this.ugBankAccountsEntries.Refresh();
            }
            catch (Exception exception)
            {
                // Any error during rebinding is shown to the user instead of leaving the refresh.
                Program.ShowExceptions(this, exception);
            }
        }
        #endregion
    }
}
