/*
 * Exercises printing, Excel export and list customization through the user interface. Modal
 * dialogs are answered by timer callbacks armed before the click that opens them. WhenShown polls
 * the open forms every 50 ms and runs its action on the first visible match, and ChooseFile builds
 * on it to answer file dialogs. Select ticks rows of the DataGridView that the UltraGrid contains,
 * matching them by cell text. Each test opens its own demo-company main window and restores the
 * setting it changes in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Pro.UserSettings;
using Pro.Windows.Forms;
using Virement_100.Classes.Process;
using Virement_100.Forms;
using Virement_100.Forms.Process;
using Virement_100.Forms.Setting;
using Virement_100.Properties;
using Virement_100.UserControls;
using Xunit;
using static Virement100.Tests.App.PreparationJobsTests;

namespace Virement100.Tests.App
{
    /// <summary>
    /// P9 print preview, P10 Excel export and P11 column choice and layouts kept between runs, driven through the
    /// main window and the preparation window as a user does (stubs/sage/setup.sh must have run; needs a display).
    /// </summary>
    public class OutputJobsTests
    {
        /// <summary>
        /// Runs act on the next form shown that matches (a dialog) once it shows.
        /// </summary>
        private static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, including inside the modal loop of the
            // dialog, so the callback can reach the dialog's controls directly.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Polls every open form. The first visible one that match accepts is taken.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (dialog != null)
                {
                    // The timer is disposed before act runs, so a dialog found again on a later
                    // tick is not acted on twice.
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Types path into the next file dialog (Mono's own dialog form) and confirms it.
        /// </summary>
        private static void ChooseFile(string path)
        {
            WhenShown(f => f.GetType().Name == "DialogForm", dialog =>
            {
                // The exact ComboBox type with DropDown style is taken as the file-name box.
                // Derived combo types are excluded by the GetType comparison.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Selects the grid lines that show one of texts, as clicks do.
        /// </summary>
        private static void Select(UltraGrid grid, params string[] texts)
        {
            // Lets pending layout and binding finish, so the inner view holds the current rows
            // before they are scanned.
            Application.DoEvents();
            // A row is selected when any of its cells holds one of the texts as a string; every
            // other row is deselected. Child rows only count if they are shown.
            foreach (DataGridViewRow line in grid.Controls.OfType<DataGridView>().Single().Rows)
                line.Selected = line.Cells.Cast<DataGridViewCell>().Any(c => texts.Contains(c.Value as string));
            // Lets the selection events reach the grid before the caller opens a menu.
            Application.DoEvents();
        }

        /// <summary>
        /// Links FACME and FBUREAU to the BNP account, prints with a chosen report file, and checks
        /// the preview's text box, its row count and its data rows.
        /// </summary>
        [Fact]
        public void Print_PreviewShowsOneRowPerPaymentOfTheLinkedBanks()
        {
            // Saved so that finally can put it back after the report file has been chosen.
            string lastReportsPath = Settings.Default.LastReportsPath;
            try
            {
                using (MainForm mainForm = DemoCompany.Open())
                {
                    mainForm.Show();
                    PaymentPreparationForm form = Search(mainForm);
                    UltraGrid grid = Grid(form, "ugTiersEntries");
                    Select(grid, "FACME", "FBUREAU");
                    Menu(grid, "BNP Paribas - BNP EUR").PerformClick();

                    // Armed before btnPrint, because the print click opens the file dialog that
                    // asks for the report definition.
                    ChooseFile(Path.Combine(DemoCompany.Root(), "004_Virement100", "Reports", "PaymentPreparation.rdlc"));
                    ((Button)form.Controls.Find("btnPrint", true).Single()).PerformClick();

                    ReportViewer viewer = mainForm.MdiChildren.OfType<PaymentPreparationReportPreviewForm>().Single().Controls.OfType<ReportViewer>().Single();
                    Assert.Contains("CompanyName : Démo SARL", viewer.Controls.OfType<TextBox>().Single().Lines);
                    // Only the BNP account has payments: FACME's USD bill in dollars, FBUREAU's three bills in euros.
                    List<PrintablePaymentPreparationBankAccountEntry> rows = ((BindingSource)viewer.LocalReport.DataSources.Single().Value).Cast<PrintablePaymentPreparationBankAccountEntry>().ToList();
                    // The preview's own grid must show one row per data-source item.
                    Assert.Equal(rows.Count, viewer.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<DataGridView>().Single().Rows.Count);
                    // Amounts are in the bill currency, and sorting makes the comparison
                    // independent of print order.
                    Assert.Equal(new[] { "FACME 1575.00 USD", "FBUREAU 120.00 EUR", "FBUREAU 1440.00 EUR", "FBUREAU 312.60 EUR" }, rows.Select(r => r.TiersNum + " " + r.TiersAmount.ToString("0.00") + " " + r.TiersCurrency).OrderBy(r => r));
                    Assert.All(rows, r => Assert.Equal("FR7630004008280001234567841", r.CompanyIBAN));
                }
            }
            finally
            {
                Settings.Default.LastReportsPath = lastReportsPath;
            }
        }

        /// <summary>
        /// Opens the company bank accounts list, opens its context menu, and exports. The
        /// SpreadsheetML output must hold one header row and one row per account.
        /// </summary>
        [Fact]
        public void Export_WritesTheVisibleColumnsAndRowsToAnXlsWorkbook()
        {
            // No extension is given, and the cleanup deletes the name with ".xls" appended.
            string file = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N"));
            try
            {
                using (MainForm mainForm = DemoCompany.Open())
                {
                    mainForm.Show();
                    CompanyBankAccountsForm form = new CompanyBankAccountsForm { MdiParent = mainForm };
                    form.Show();
                    Application.DoEvents();
                    UltraGrid grid = Grid(form, "ugBankAccounts");
                    // The context-menu key, as Mono handles it: the menu opens with the grid as its source control.
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Message.Create(grid.Handle, 0x7B, grid.Handle, new IntPtr(-1)) });

                    // The name is typed without extension: the dialog adds the one of the filter, .xls.
                    ChooseFile(file);
                    // This click opens the file dialog that ChooseFile is waiting for.
                    grid.ContextMenuStrip.Items.OfType<ToolStripItemExportToExcel>().Single().PerformClick();

                    XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                    // Reads every Row of the workbook in the SpreadsheetML namespace as an array
                    // of cell texts. Row 0 holds the column captions.
                    List<string[]> rows = XDocument.Load(file + ".xls").Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToList();
                    Assert.Equal(new[] { "Intitulé banque", "Intitulé compte", "N° compte", "Code BIC", "Devise", "Solde" }, rows[0]);
                    Assert.Equal(new[] { "BNP Paribas|BNP EUR|FR7630004008280001234567841|BNPAFRPP|EUR|0", "Société Générale|SG USD|FR7630003036200002021987473|SOGEFRPP|USD|0" }, rows.Skip(1).Select(r => string.Join("|", r)).OrderBy(r => r));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no export file stays in the temp folder.
                File.Delete(file + ".xls");
            }
        }

        /// <summary>
        /// Changes the column choice of the entries band and a column width, then searches again
        /// after reloading the settings from disk. The new grid must show the same layout.
        /// </summary>
        [Fact]
        public void Customize_ColumnChoiceAndLayoutAreKeptInTheNextRun()
        {
            // Kept for restoring, then cleared and saved, so the run starts from the default
            // layouts.
            ListUserSettingsCollection listsSettings = Settings.Default.ListsSettings;
            Settings.Default.ListsSettings = null;
            Settings.Default.Save();
            try
            {
                using (MainForm mainForm = DemoCompany.Open())
                {
                    mainForm.Show();
                    PaymentPreparationForm form = Search(mainForm);
                    UltraGrid grid = Grid(form, "ugTiersEntries");
                    Menu(grid, "expandAllToolStripMenuItem").PerformClick();
                    // A line of an entry is selected, so the customization applies to the entries
                    // band (band 1) rather than the tiers band.
                    Select(grid, "INV-10442");
                    // The discount rate column is shown and moved first; the mandatory currency column stays shown.
                    WhenShown(f => f is CustomizeListForm, dialog =>
                    {
                        CheckedListBox list = dialog.Controls.OfType<CheckedListBox>().Single();
                        // Looks up the position of a list item by its caption; -1 if absent.
                        Func<string, int> index = caption => list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(caption);
                        list.SetItemChecked(index("Devise"), false);
                        list.SetItemChecked(index("Taux escompte"), true);
                        // Moves the item up one place per click until it sits at index 0.
                        for (list.SelectedIndex = index("Taux escompte"); list.SelectedIndex > 0;)
                            dialog.Controls.OfType<Button>().Single(b => b.Text == "&Monter").PerformClick();
                        ((Button)dialog.AcceptButton).PerformClick();
                    });
                    // This opens the CustomizeListForm answered by the callback armed above.
                    Menu(grid, "customUgTierEntriesColumnToolStripMenuItem").PerformClick();
                    // Width of a tiers-band column, checked again after the window is closed and
                    // reopened.
                    grid.DisplayLayout.Bands[0].Columns["CT_Intitule"].Width = 321;
                    // Closing the window writes the grid layouts into the settings.
                    form.Close();

                    // The next run reads the settings written on close.
                    Settings.Default.Reload();
                    grid = Grid(Search(mainForm), "ugTiersEntries");
                    UltraGridBand entries = grid.DisplayLayout.Bands[1];
                    // Discount was checked; Currency was unchecked but must remain shown.
                    Assert.False(entries.Columns["Discount"].Hidden || entries.Columns["Currency"].Hidden);
                    Assert.Equal(0, entries.Columns["Discount"].Header.VisiblePosition);
                    Assert.Equal(321, grid.DisplayLayout.Bands[0].Columns["CT_Intitule"].Width);
                }
            }
            finally
            {
                // Puts back the user's layouts, even after a failed assertion.
                Settings.Default.ListsSettings = listsSettings;
                Settings.Default.Save();
            }
        }
    }
}
