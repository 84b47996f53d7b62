/*
 * Contains the user-interface helpers that the other test classes also use, and the tests of
 * search, preparation, grouping and currency parity. Dialogs are answered by a 50 ms timer armed
 * before the call that shows them, and message boxes are read and closed by another timer while
 * the action runs. Grid lines are addressed by their position in the DataGridView inside the
 * UltraGrid, where each expanded row is followed by one header line and the rows of each child
 * band that has rows. The instance Search keeps _form and _grid pointing at the current window.
 * Dispose reloads the settings, destroys the ParityManager singleton and disposes the main window.
 * PreparationWebParityTests starts a local python feed server and routes web requests to it
 * through the default proxy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Pro.Sage.Data;
using Virement_100;
using Virement_100.Classes.Process;
using Virement_100.Classes.Process.ParityManagement;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Forms;
using Virement_100.Forms.Process;
using Virement_100.Properties;
using Virement100.Tests.CurrencyRate;
using Xunit;

namespace Virement100.Tests.App
{
    /// <summary>
    /// P5 search, P6 preparation, P12 joined-entries parity on the demo company in a shown main window
    /// (discount from the free field Escompte), by the user's gestures on the search dialog and the
    /// preparation window: clicks, menus, selections and typing in the grids (stubs/sage/setup.sh must
    /// have run; needs a display).
    /// </summary>
    public class PreparationJobsTests : IDisposable
    {
        private readonly MainForm _mainForm;
        private PaymentPreparationForm _form;
        private UltraGrid _grid;

        public PreparationJobsTests()
        {
            // Set before opening the company, so the preparation reads discount rates from the
            // free field Escompte. Dispose drops this change by reloading.
            Settings.Default.UseFreeFieldDiscount = true;
            Settings.Default.FreeFieldDiscount = "Escompte";
            _mainForm = DemoCompany.Open();
            _mainForm.Show();
        }

        public void Dispose()
        {
            // Reload discards the unsaved changes made by the test, such as the discount field.
            Settings.Default.Reload();
            // Drops the singleton, so the next test gets a fresh instance instead of the
            // strategies chosen here.
            ParityManager.Destroy();
            _mainForm.Dispose();
        }

        /// <summary>
        /// Opens the search dialog from the main window (or back from the preparation window), unchecks the
        /// list named uncheck and clicks "Rechercher"; returns the new preparation window, if any.
        /// </summary>
        internal static PaymentPreparationForm Search(MainForm mainForm, PaymentPreparationForm back = null, string uncheck = null)
        {
            // Armed before the dialog opens. When uncheck is null, "-" is searched for, which
            // matches no control, so nothing is unchecked; btnOK is then clicked by WhenShown.
            WhenShown<PaymentSearchCriteriaDialog>(dialog =>
            {
                foreach (CheckedListBox list in dialog.Controls.Find(uncheck ?? "-", true))
                    for (int i = 0; i < list.Items.Count; i++)
                        list.SetItemChecked(i, false);
            });
            // Without back, the dialog comes from the main window; with it, from the preparation
            // window's back button, which disposes that window.
            if (back == null)
                mainForm.OpenPaymentSearchCriteriaDialog(null);
            else
                Click(back, "btnBackToSearchCriteria");
            Application.DoEvents();
            // Null when no preparation window was opened, for example when the BIC filter finds no
            // tiers. Disposed earlier windows are skipped.
            return mainForm.MdiChildren.OfType<PaymentPreparationForm>().SingleOrDefault(f => !f.IsDisposed);
        }

        private List<string> Search(bool back = false, string uncheck = null)
        {
            // Messages wraps the search, so refusal boxes are closed and returned instead of
            // blocking the test.
            List<string> messages = Messages(() => _form = Search(_mainForm, back ? _form : null, uncheck));
            // _grid is null when no window opened, which the BIC test checks for.
            _grid = _form == null ? null : Grid(_form, "ugTiersEntries");
            return messages;
        }

        private PaymentPreparationTiersEntries Tiers(string ctNum)
        {
            // Single throws if the tiers is missing or listed twice.
            return _grid.Rows.Select(r => (PaymentPreparationTiersEntries)r.ListObject).Single(t => t.CT_Num == ctNum);
        }

        internal static PaymentPreparationBankAccountEntries Bank(PaymentPreparationForm form, int ebNo)
        {
            // Single throws if the bank number is not among the window's bank accounts.
            return form.BankAccountsEntries.Cast<PaymentPreparationBankAccountEntries>().Single(b => b.EB_No == ebNo);
        }

        internal static UltraGrid Grid(Control form, string name)
        {
            // Searches nested controls as well, and the name must be unique in the window.
            return (UltraGrid)form.Controls.Find(name, true).Single();
        }

        internal static void Click(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            // Lets the work posted by the click run before the caller checks its effects.
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the next dialog of type T once it shows, then clicks its OK button.
        /// </summary>
        internal static void WhenShown<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Takes the first visible form of type T, so a dialog created but not yet shown is
                // not touched.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    fill(dialog);
                    // Clicks OK after filling, which ends the dialog's modal loop and lets the
                    // code that opened it continue.
                    Click(dialog, "btnOK");
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs action, closing the message boxes it shows; returns their texts.
        /// </summary>
        internal static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Boxes are collected with ToList before closing, because Close changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is read from the box's non-public field msgbox_text, as the box
                    // exposes it no other way.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            // A message box's modal loop keeps ticking the timer, so each box is read and closed
            // while action is still running.
            action();
            // A last pass lets the timer handle a box raised at the very end of the action.
            Application.DoEvents();
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// Selects the lines of the list objects in the grid's view (a row, then for an expanded row the header
        /// and the rows of each child band); returns the lines.
        /// </summary>
        internal static List<UltraGridRow> Select(UltraGrid grid, params object[] listObjects)
        {
            // Lets the grid's view rebuild, so its row indexes match the list built below.
            Application.DoEvents();
            List<UltraGridRow> lines = new List<UltraGridRow>();
            // Declared null first, so the lambda can call itself for nested bands.
            Action<IEnumerable<UltraGridRow>> add = null;
            add = rows =>
            {
                foreach (UltraGridRow row in rows)
                {
                    lines.Add(row);
                    // Only an expanded row whose child band has rows adds a line; null stands for
                    // that band's header line. For example, an expanded tiers with three entries
                    // gives [tiers, null, e1, e2, e3].
                    foreach (UltraGridChildBand band in row.ChildBands.Where(b => row.Expanded && b.Rows.Count > 0))
                    {
                        lines.Add(null);
                        add(band.Rows);
                    }
                }
            };
            add(grid.Rows);
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            view.ClearSelection();
            for (int i = 0; i < lines.Count; i++)
                view.Rows[i].Selected = lines[i] != null && listObjects.Contains(lines[i].ListObject);
            Application.DoEvents();
            return lines;
        }

        /// <summary>
        /// Types value into the cell of the column captioned caption on the line of listObject.
        /// </summary>
        internal static void Edit(UltraGrid grid, object listObject, string caption, object value)
        {
            // Select also makes the line of listObject current in the view and returns the line
            // map used to find the header.
            List<UltraGridRow> lines = Select(grid, listObject);
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            int line = lines.FindIndex(r => r != null && r.ListObject == listObject);
            // The nearest header line above the row holds the column captions of that row's band;
            // the tiers band has none, so header is -1 there.
            int header = lines.FindLastIndex(line, r => r == null);
            // Picks the cell of the row whose header cell, in the same column, equals caption.
            // Single throws if none or several match.
            view.CurrentCell = view.Rows[line].Cells.Cast<DataGridViewCell>().Single(c => caption.Equals(view[c.ColumnIndex, header].Value));
            view.BeginEdit(false);
            view.EditingControl.Text = value.ToString();
            // EndEdit commits the typed text to the bound object, like leaving the cell.
            view.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// The context menu item of the grid with that name or text.
        /// </summary>
        internal static ToolStripItem Menu(UltraGrid grid, string name)
        {
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> all = null;
            // Flattens the menu depth-first, so items of submenus such as the bank links are found
            // as well.
            all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? all(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
            // Name or text must match exactly one item. Bank links are found by their "bank -
            // account" text.
            return all(grid.ContextMenuStrip.Items).Single(i => i.Name == name || i.Text == name);
        }

        [Fact]
        public void Search_FindsTheOpenEntriesAndComesBackToTheCriteria()
        {
            // Seven tiers are listed: FMARTIN and the entries not to pay are left out.
            Search();
            // FMARTIN has no bank account; lettered and bank entries are not to pay.
            Assert.Equal(new[] { "FACME", "FBUREAU", "FINFOSYS", "FLONDON", "FMULLER", "SDUPONT", "SLEROY" }, _grid.Rows.Select(r => ((PaymentPreparationTiersEntries)r.ListObject).CT_Num).OrderBy(n => n));
            Assert.True(Tiers("FBUREAU").TotalToPay == 1632.60m && Tiers("FINFOSYS").TotalToPay == 3380.00m);

            PaymentPreparationForm first = _form;
            Search(back: true);
            // Going back disposes the first window, and the new one keeps the same supplier
            // criteria.
            Assert.True(first.IsDisposed && _form.Criteria.Suppliers.Count == first.Criteria.Suppliers.Count);
        }

        [Theory]
        [InlineData("clbPaymentMeans", null)]
        [InlineData("clbJournals", null)]
        [InlineData("clbBICs", "Aucun tiers n'a de compte bancaire avec l'un des codes BIC sélectionnés.")]
        public void Search_AnEmptyListFiltersNothingButNoBICFindsNoTiers(string list, string message)
        {
            // An empty payment-means or journal list does not filter. An empty BIC list finds no
            // tiers, shows one message and opens no window.
            Assert.Equal(message == null ? new string[0] : new[] { message }, Search(uncheck: list));
            Assert.Equal(message == null ? 7 : 0, _grid == null ? 0 : _grid.Rows.Count);
        }

        [Fact]
        public void Preparation_OperationsKeepTotalsAndBalances()
        {
            Search();
            PaymentPreparationTiersEntries bureau = Tiers("FBUREAU");
            PaymentPreparationBankAccountEntries bnp = Bank(_form, 1);
            // Every amount paid must show on the tiers and on BNP, and must lower BNP's final
            // balance from 24629.60. For example, paid(1632.60m) expects 22997.00.
            Func<decimal, bool> paid = amount => bureau.TotalPayed == amount && bnp.TotalPayed == amount && bnp.FinalBalance == 24629.60m - amount;

            Select(_grid, bureau);
            Menu(_grid, "BNP Paribas - BNP EUR").PerformClick();
            Assert.True(paid(1632.60m) && bnp.Entries.Count == 3);
            // Discount of 2 % (free field Escompte), then the initial amounts again.
            Menu(_grid, "applyDiscountAmountToolStripMenuItem").PerformClick();
            // 2 % of 1632.60 is 32.652, rounded to 32.65, leaving 1599.95.
            Assert.True(paid(1599.95m));
            Menu(_grid, "initialAmountToolStripMenuItem").PerformClick();
            Assert.True(paid(1632.60m));

            // The tiers and one of its entries selected together: each entry is taken once.
            Menu(_grid, "expandAllToolStripMenuItem").PerformClick();
            // The tiers row and one of its own entries are both selected; the group must still
            // hold each entry once (3 entries).
            Select(_grid, bureau, bureau.Entries[1]);
            Click(_form, "btnGroup");
            Assert.True(paid(1632.60m) && bnp.Entries.Single().IsGrouped && bureau.Entries.Single().Amount == 1632.60m && bureau.Entries.Single().Entries.Count == 3);
            Menu(_grid, "expandAllToolStripMenuItem").PerformClick();
            Select(_grid, bureau, bureau.Entries.Single());
            Click(_form, "btnUngroup");
            Assert.Equal(new[] { 1440.00m, 312.60m, 120.00m }, bureau.Entries.Select(e => e.Amount));

            Select(_grid, bureau, bureau.Entries[0]);
            // With the tiers selected, split3 applies to all three entries: 1440.00 gives 3 ×
            // 480.00, 312.60 gives 3 × 104.20, and 120.00 gives 3 × 40.00, in this order.
            Menu(_grid, "split3ToolStripMenuItem").PerformClick();
            // Entries[3] is the first 104.20 part. Splitting it into 7 gives 6 × 14.89 = 89.34,
            // and the last part takes the rest, 104.20 - 89.34 = 14.86.
            Select(_grid, bureau.Entries[3]);
            Menu(_grid, "splitXToolStripTextBox").Text = "7";
            Menu(_grid, "splitXToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { 480.00m, 480.00m, 480.00m, 14.89m, 14.89m, 14.89m, 14.89m, 14.89m, 14.89m, 14.86m, 104.20m, 104.20m, 40.00m, 40.00m, 40.00m }, bureau.Entries.Select(e => e.Amount));
            Assert.True(paid(1632.60m) && bnp.Entries.Count == 15);

            Select(_grid, bureau.Entries[0]);
            // Deleting the first 480.00 part lowers both the paid and the to-pay totals to
            // 1152.60.
            _mainForm.DeleteToolStripButton.PerformClick();
            Assert.True(paid(1152.60m) && bureau.TotalToPay == 1152.60m);
            // The amount goes from 480.00 to 400.00, so the totals drop by 80 to 1072.60.
            Edit(_grid, bureau.Entries[0], "Montant", 400m);
            Assert.True(paid(1072.60m) && bureau.TotalToPay == 1072.60m);
            Edit(_grid, bureau.Entries[0], "Communication", "Acompte");
            Assert.Equal("Acompte", bureau.Entries[0].Communication);
            // Restores the communication of the entry's bill, so the typed text is replaced.
            Menu(_grid, "initialCommunicationToolStripMenuItem").PerformClick();
            Assert.Equal("FA-1187", bureau.Entries[0].Communication);

            UltraGrid bankGrid = Grid(_form, "ugBankAccountsEntries");
            Select(bankGrid, bnp);
            // Armed before the menu click, which shows the date dialog.
            WhenShown<PaymentDateDialog>(dialog => ((DateTimePicker)dialog.Controls.Find("dtpDate", true).Single()).Value = new DateTime(2030, 1, 31));
            Menu(bankGrid, "changePaymentDateToolStripMenuItem").PerformClick();
            // These items are found by their localized text, as they have no name to search.
            Menu(bankGrid, Resources.CollectiveTransferYesString).PerformClick();
            Menu(bankGrid, Resources.BankChargeTypeOURString).PerformClick();
            Assert.True(bnp.PaymentDate == new DateTime(2030, 1, 31) && bnp.IsCollectiveTransfert && bnp.BankChargeType == BankChargeType.OUR);

            Menu(_grid, "collapseAllToolStripMenuItem").PerformClick();
            // Collapse must close every row that expandAll opened.
            Assert.DoesNotContain(_grid.Rows, r => r.Expanded);
        }

        [Fact]
        public void Link_ASupplierWithoutBankAccountIsRefusedAndLeftOutOfTheBank()
        {
            // FMARTIN, who has no bank account, in a preparation (as a saved one may hold him).
            List<F_ECRITUREC> entries = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(Program.SageConnection, "WHERE T.CT_Num = @ct_num", new List<SageParameter> { new SageParameter("@ct_num", SageDbType.VarChar, "FMARTIN") });
            // The window is built directly from the entries, because the search leaves FMARTIN
            // out.
            _form = new PaymentPreparationForm(new PaymentSearchCriteria(), PaymentPreparationTiersEntries.EntriesToPaymentPreparationTiersEntries(entries)) { MdiParent = _mainForm };
            _form.Show();
            _grid = Grid(_form, "ugTiersEntries");
            PaymentPreparationTiersEntries martin = Tiers("FMARTIN");

            Select(_grid, martin);
            List<string> messages = Messages(() => Menu(_grid, "BNP Paribas - BNP EUR").PerformClick());

            Assert.Equal(new[] { string.Format(Resources.ExceptionTiersNoBankAccountFormat, "FMARTIN") }, messages);
            // The refused entry stays on the empty company account, which is number 0.
            Assert.Equal(0, martin.Entries.Single().CompanyBankAccount);
            Assert.True(martin.TotalPayed == 0 && Bank(_form, 1).Entries.Count == 0 && Bank(_form, 1).TotalPayed == 0);
        }

        [Fact]
        public void Group_EntriesOfACompanyAccountNoLongerListedAreUnlinked()
        {
            // FINFOSYS's entries linked to company account 3, which is not a complete account of the company
            // (as a saved preparation may hold them).
            List<F_ECRITUREC> entries = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(Program.SageConnection, "WHERE T.CT_Num = @ct_num", new List<SageParameter> { new SageParameter("@ct_num", SageDbType.VarChar, "FINFOSYS") });
            // The FINFOSYS entries are converted as the preparation would, then all linked to
            // company account 3.
            List<PaymentPreparationTiersEntries> tiersEntries = PaymentPreparationTiersEntries.EntriesToPaymentPreparationTiersEntries(entries);
            tiersEntries.Single().Entries.ForEach(e => e.CompanyBankAccount = 3);
            _form = new PaymentPreparationForm(new PaymentSearchCriteria(), tiersEntries) { MdiParent = _mainForm };
            _form.Show();
            _grid = Grid(_form, "ugTiersEntries");
            PaymentPreparationTiersEntries infosys = Tiers("FINFOSYS");

            Select(_grid, infosys);
            Click(_form, "btnGroup");

            PaymentPreparationEntry group = infosys.Entries.Single();
            // The group holds both entries but is put on the empty account, so nothing is counted
            // as paid.
            Assert.True(group.Entries.Count == 2 && group.CompanyBankAccount == Program.EmptyCompanyBankAccount.EB_No && infosys.TotalPayed == 0);
        }

        /// <summary>
        /// Grouping refuses entries on different company bank accounts, and communications longer than 140
        /// characters once joined.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Group_RefusesWhatCannotBeJoined(bool longCommunication)
        {
            Search();
            PaymentPreparationTiersEntries infosys = Tiers("FINFOSYS");
            Menu(_grid, "expandAllToolStripMenuItem").PerformClick();
            // longCommunication links the whole tiers (same account); otherwise only the first
            // entry is linked, so the two entries are on different accounts.
            Select(_grid, longCommunication ? (object)infosys : infosys.Entries[0]);
            Menu(_grid, "BNP Paribas - BNP EUR").PerformClick();
            if (longCommunication)
                Edit(_grid, infosys.Entries[1], "Communication", new string('x', 140 - infosys.Entries[0].Communication.Length));

            Select(_grid, infosys);
            List<string> messages = Messages(() => Click(_form, "btnGroup"));

            // Both reason texts take the invoice caption and number of each entry, in the order
            // the message shows them.
            string reason = string.Format(longCommunication ? Resources.CommunicationFieldTooLongString : Resources.DifferentBankAccountOnJoinedEntriesString, Resources.InvoiceNumberString, infosys.Entries[0].InvoiceNumber, Resources.InvoiceNumberString, infosys.Entries[1].InvoiceNumber);
            Assert.Equal(new[] { string.Format(Resources.JoinEntryNotAllowedString, Environment.NewLine, reason) }, messages);
            // The refusal leaves both entries ungrouped.
            Assert.Equal(2, infosys.Entries.Count(e => !e.IsGrouped));
        }

        /// <summary>
        /// P12: without automatic parity the USD entry keeps its Sage parity; two parts (575.00 USD at 1.05,
        /// 787.50 USD at 1.25 typed in) grouped take the parity of the joined-entries strategy.
        /// </summary>
        [Theory]
        [InlineData("MoyPond", 1.1656)]
        [InlineData("Min", 1.05)]
        [InlineData("moy", 1.15)]
        [InlineData("max", 1.25)]
        public void Currencies_AGroupTakesTheParityOfTheJoinedEntriesStrategy(string strategy, decimal parity)
        {
            ParityManager parities = ParityManager.Instance;
            // With noAuto, the entry keeps its Sage parity of 1.05, so 1575.00 USD / 1.05 =
            // 1500.00 EUR.
            parities.CurrentAutomaticStrategy = parities.AutomaticParityStrategies.Single(s => s.Key == "noAuto");
            parities.CurrentJoinedEntriesStrategy = parities.JoiningEntriesParityStrategies.Single(s => s.Key == strategy);
            Search();
            PaymentPreparationTiersEntries acme = Tiers("FACME");
            Assert.True(acme.Entries.Single().Parity == 1.05m && acme.TotalToPay == 1500.00m);

            Menu(_grid, "expandAllToolStripMenuItem").PerformClick();
            Select(_grid, acme.Entries.Single());
            // split2 gives two parts of 787.50 USD. The first becomes 575.00 (575.00 / 1.05 =
            // 547.62); the second keeps 787.50 at a typed parity of 1.25 (787.50 / 1.25 = 630.00).
            Menu(_grid, "split2ToolStripMenuItem").PerformClick();
            Edit(_grid, acme.Entries[0], "Montant devise", 575.00m);
            Edit(_grid, acme.Entries[1], "Parité", 1.25m);
            Assert.True(acme.Entries[1].ParityManuallyDefine);
            Assert.Equal(new[] { 547.62m, 630.00m }, acme.Entries.Select(e => e.Amount));

            Select(_grid, acme);
            Click(_form, "btnGroup");
            PaymentPreparationEntry group = acme.Entries.Single();
            // The group holds 1362.50 USD. Min is 1.05, max 1.25, and moy (1.05 + 1.25) / 2 =
            // 1.15. MoyPond weights by currency amount: (575 × 1.05 + 787.5 × 1.25) / 1362.5 =
            // 1.1656. For example, with moy the amount is 1362.50 / 1.15 = 1184.78.
            Assert.True(group.Parity == parity && group.Amount == Math.Round(1362.50m / parity, 2, MidpointRounding.AwayFromZero));
            // Paid from the USD account, whose balance moves by the USD amount.
            Menu(_grid, "Société Générale - SG USD").PerformClick();
            // The USD account's balance drops by the currency amount, while the tiers counts the
            // converted amount as paid.
            Assert.True(Bank(_form, 2).FinalBalance == 11750.00m - 1362.50m && acme.TotalPayed == group.Amount);
        }
    }

    /// <summary>
    /// P12: the parity from the ECB feed, served by a second stand-in on a copy of its data whose newest day is today.
    /// </summary>
    [Collection("EcbFeed")]
    public class PreparationWebParityTests
    {
        /// <summary>
        /// Shared fixture for the collection; it also gives back the proxy to restore afterwards.
        /// </summary>
        private readonly EcbFeedFixture _feed;

        public PreparationWebParityTests(EcbFeedFixture feed)
        {
            _feed = feed;
        }

        [Fact]
        public void Currencies_TheWebStrategyTakesTheRateOfTheDay()
        {
            string ecb = Path.Combine(DemoCompany.Root(), "stubs", "ecb");
            string data = Path.Combine(Path.GetTempPath(), "ecb-today.xml");
            // Every occurrence of that day string is replaced by today's date in the same
            // yyyy-MM-dd form, so the web strategy finds rates for today.
            File.WriteAllText(data, File.ReadAllText(Path.Combine(ecb, "eurofxref-hist.xml")).Replace("2013-12-17", DateTime.Today.ToString("yyyy-MM-dd")));
            int port = EcbFeedFixture.FreePort();
            // The feed server reads the rewritten copy and listens on a free port.
            Process server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --data \"{2}\"", Path.Combine(ecb, "server.py"), port, data)) { UseShellExecute = false });
            // Gives the server time to start listening before the first request.
            System.Threading.Thread.Sleep(1000);
            // Every WebRequest now goes through the local server, which answers the feed requests.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            // A singleton created earlier would keep its strategies, so it is destroyed before the
            // web strategy is selected.
            ParityManager.Destroy();
            try
            {
                ParityManager.Instance.CurrentAutomaticStrategy = ParityManager.Instance.AutomaticParityStrategies.Single(s => s.Key == "web");
                using (MainForm mainForm = DemoCompany.Open())
                {
                    mainForm.Show();
                    PaymentPreparationForm form = PreparationJobsTests.Search(mainForm);
                    UltraGrid grid = PreparationJobsTests.Grid(form, "ugTiersEntries");
                    Func<string, PaymentPreparationTiersEntries> tiers = ctNum => grid.Rows.Select(r => (PaymentPreparationTiersEntries)r.ListObject).Single(t => t.CT_Num == ctNum);
                    PaymentPreparationEntry acme = tiers("FACME").Entries.Single();
                    PaymentPreparationEntry london = tiers("FLONDON").Entries.Single();
                    // 1575.00 USD at 1.3771 and 850.00 GBP at 0.8451, the rates of the day.
                    Assert.True(acme.Parity == 1.3771m && acme.Amount == 1143.71m);
                    Assert.True(london.Parity == 0.8451m && london.Amount == 1005.80m);

                    PreparationJobsTests.Select(grid, tiers("FACME"));
                    PreparationJobsTests.Menu(grid, "BNP Paribas - BNP EUR").PerformClick();
                    // The EUR account's balance drops by the converted amount of the USD bill.
                    Assert.Equal(24629.60m - 1143.71m, PreparationJobsTests.Bank(form, 1).FinalBalance);

                    // Split, grouped again at the rate of the day, then split again.
                    PreparationJobsTests.Menu(grid, "expandAllToolStripMenuItem").PerformClick();
                    PreparationJobsTests.Select(grid, acme);
                    PreparationJobsTests.Menu(grid, "split2ToolStripMenuItem").PerformClick();
                    PreparationJobsTests.Select(grid, tiers("FACME"));
                    PreparationJobsTests.Click(form, "btnGroup");
                    // The regrouped entry takes the rate of the day again, not a parity stored on
                    // the parts.
                    Assert.Equal(1.3771m, tiers("FACME").Entries.Single().Parity);
                    PreparationJobsTests.Menu(grid, "expandAllToolStripMenuItem").PerformClick();
                    PreparationJobsTests.Select(grid, tiers("FACME").Entries.Single());
                    PreparationJobsTests.Menu(grid, "split2ToolStripMenuItem").PerformClick();
                    // Splitting again halves the 1575.00 USD amount exactly.
                    Assert.Equal(new[] { 787.50m, 787.50m }, tiers("FACME").Entries.Select(e => e.AmountCurrency));
                }
            }
            finally
            {
                // Runs even on failure: restores the fixture's proxy, resets the singleton, stops
                // the server and deletes the copied data.
                WebRequest.DefaultWebProxy = _feed.Proxy;
                ParityManager.Destroy();
                server.Kill();
                server.WaitForExit();
                File.Delete(data);
            }
        }
    }
}
