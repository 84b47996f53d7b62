/*
 * Drives the company bank account, tiers bank account and options windows on the demo company, and
 * checks what they show and what they write to the Sage database or to the settings. A modal
 * dialog blocks the call that opens it, so Steps polls with a UI timer while that call waits and
 * hands the visible dialog one scripted step per tick. Field finds a named control and Execute
 * runs positional SQL on Program.SageConnection. Grid, Messages, Menu, Select and Click are used
 * unqualified through the static import of PreparationJobsTests. Each test puts back the rows or
 * settings it changed in a finally block, so the demo data is the same for the next test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Pro.Sage.Data;
using Virement_100;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process.ParityManagement;
using Virement_100.Classes.Process.ParityManagement.JoiningEntry;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Forms;
using Virement_100.Forms.Setting;
using Virement_100.Forms.Tools;
using Virement_100.Properties;
using Xunit;
using static Virement100.Tests.App.PreparationJobsTests;

namespace Virement100.Tests.App
{
    /// <summary>
    /// P2 company bank accounts, P3 tiers bank accounts and P4 options, through their windows on the demo company
    /// (stubs/sage/setup.sh must have run; Windows Forms needs a display).
    /// </summary>
    public class SettingsJobsTests
    {
        /// <summary>
        /// Runs action (which shows a modal T) and hands the shown T to one step a timer tick.
        /// </summary>
        private static void Steps<T>(Action action, params Action<T>[] steps) where T : Form
        {
            // Steps run in the order given, at most one per tick.
            Queue<Action<T>> queue = new Queue<Action<T>>(steps);
            // A Windows Forms timer ticks on the UI thread through the message loop the modal
            // dialog pumps, so the steps can touch controls while action() is still blocked; 100
            // ms between tries.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible T counts; the first visible one found is used.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
                // While a form whose type is named MessageBoxForm is open the tick does nothing,
                // so no step lands on the dialog behind the box.
                if (dialog != null && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                {
                    // A step that leaves the dialog open lets the next tick run the next step on
                    // the same dialog; once the queue is empty each tick closes it, which ends the
                    // modal loop and lets action() return.
                    if (queue.Count > 0)
                        queue.Dequeue()(dialog);
                    else
                        dialog.Close();
                }
            };
            // Started before action() because action() does not return until the dialog has
            // closed.
            timer.Start();
            action();
            // Disposing stops the ticks, so no later dialog of type T is touched by this call.
            timer.Dispose();
        }

        private static T Field<T>(Control form, string name) where T : Control
        {
            // Find searches nested controls too (true); Single throws unless exactly one control
            // has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Execute(string sql, params object[] values)
        {
            using (SageCommand comm = Program.SageConnection.CreateCommand())
            {
                comm.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    comm.Parameters.Add(new SageParameter("@p" + i, values[i] is string ? SageDbType.NVarChar : SageDbType.SmallInt, values[i]));
                comm.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CompanyBankAccounts_UpdateBalancesFromTheFiscalYearEntries()
        {
            using (MainForm mainForm = DemoCompany.Open())
            {
                mainForm.Show();
                CompanyBankAccountsForm form = new CompanyBankAccountsForm { MdiParent = mainForm };
                form.Show();
                UltraGrid grid = Grid(form, "ugBankAccounts");
                // Before the first update both accounts show a balance of 0.
                Assert.Equal(new[] { 0m, 0m }, grid.Rows.Select(r => (decimal)r.Cells["Balance"].Value));

                // The first context menu item recomputes the balances; it must do so without
                // showing any message.
                Assert.Empty(Messages(() => grid.ContextMenuStrip.Items[0].PerformClick()));

                // BQ1 (EUR): opening 25000, rent -1830.40 this month, +4560 and -3100 last month (in this fiscal
                // year unless it is January); BQ2 (USD) in the currency amounts: 12000 - 250.
                decimal eur = 25000m - 1830.40m + (DateTime.Today.Month > 1 ? 4560m - 3100m : 0m);
                // Rows are ordered by title so BQ1 comes before BQ2 whatever order the grid uses.
                Func<decimal[]> balances = () => grid.Rows.OrderBy(r => r.Cells["BQ_Intitule"].Value).Select(r => (decimal)r.Cells["Balance"].Value).ToArray();
                // From February on, eur = 25000 - 1830.40 + 4560 - 3100 = 24629.60; in January it
                // is 23169.60.
                Assert.Equal(new[] { eur, 11750m }, balances());

                // With its entries moved to another account, 512200 has none left: its balance becomes 0.
                try
                {
                    // @p0 is the new account 512900, @p1 the old 512200.
                    Execute("UPDATE F_ECRITUREC SET CG_Num = @p0 WHERE CG_Num = @p1", "512900", "512200");
                    Assert.Empty(Messages(() => grid.ContextMenuStrip.Items[0].PerformClick()));
                    Assert.Equal(new[] { eur, 0m }, balances());
                }
                finally
                {
                    // Moves the entries back even when an assertion failed, so the demo balances
                    // stay as set up.
                    Execute("UPDATE F_ECRITUREC SET CG_Num = @p0 WHERE CG_Num = @p1", "512200", "512900");
                }
            }
        }

        [Fact]
        public void TiersBankAccounts_AddModifyAndUpdateBIC()
        {
            using (MainForm mainForm = DemoCompany.Open())
            {
                mainForm.Show();
                TiersBankAccountsForm form = new TiersBankAccountsForm(CT_Type.Supplier) { MdiParent = mainForm };
                form.Show();
                UltraGrid grid = Grid(form, "ugBankAccounts");
                // Reads Program.SuppliersBankAccounts anew on each call, so it sees the list as
                // reloaded after each dialog; accounts are ordered by BT_Num.
                Func<string, TiersBankAccount[]> accounts = ctNum => Program.SuppliersBankAccounts.Where(b => b.CT_Num == ctNum).OrderBy(b => b.BT_Num).ToArray();
                // fill finds the single open TiersBankAccountDialog itself, sets title, account
                // and BIC, and presses OK; it is only called from inside a step.
                Action<string, string, string> fill = (title, account, bic) =>
                {
                    TiersBankAccountDialog dialog = Application.OpenForms.OfType<TiersBankAccountDialog>().Single();
                    Field<TextBox>(dialog, "tbTitle").Text = title;
                    Field<TextBox>(dialog, "tbBankAccount").Text = account;
                    Field<TextBox>(dialog, "tbBIC").Text = bic;
                    Click(dialog, "btnOK");
                };
                try
                {
                    // Add to FMARTIN, who has no account: OK with an empty title is refused, the dialog stays.
                    Select(grid, accounts("FMARTIN")[0]);
                    // Two steps on one dialog: OK with empty fields brings one message and keeps
                    // the dialog open, so the next tick fills it and presses OK again.
                    List<string> messages = Messages(() => Steps<TiersBankAccountDialog>(() => Menu(grid, "addToolStripMenuItem").PerformClick(),
                        d => Click(d, "btnOK"), d => fill("Banque Martin", "FR7630004000031234567890143", "BNPAFRPP")));
                    // Exactly one message, and it names the title field.
                    Assert.Contains("Intitulé", Assert.Single(messages));
                    // The reloaded list has no selected row: the commands that need one are disabled.
                    Assert.DoesNotContain(new[] { "addToolStripMenuItem", "viewToolStripMenuItem", "modifyToolStripMenuItem" }, n => Menu(grid, n).Enabled);
                    // A second account gets the next number; the first stays the main one.
                    Select(grid, accounts("FMARTIN")[0]);
                    // One step; if the dialog were still open afterwards, the next tick would
                    // close it.
                    Steps<TiersBankAccountDialog>(() => Menu(grid, "addToolStripMenuItem").PerformClick(), d => fill("Second", "FR7630004000039999999999999", "BNPAFRPP"));
                    Assert.Equal(new[] { "Banque Martin", "Second" }, accounts("FMARTIN").Select(b => b.BT_Intitule));
                    Assert.Equal(new short[] { 1, 2 }, accounts("FMARTIN").Select(b => b.BT_Num));
                    Assert.Equal(new[] { true, false }, accounts("FMARTIN").Select(b => b.IsMain));

                    // FBUREAU's account is in the company currency (N_Devise 0): the box shows EUR and a new title
                    // alone is written.
                    Select(grid, accounts("FBUREAU")[0]);
                    // Captured inside the step, as the dialog is closed once Steps returns.
                    object currency = null;
                    Steps<TiersBankAccountDialog>(() => Menu(grid, "modifyToolStripMenuItem").PerformClick(), d =>
                    {
                        currency = Field<ComboBox>(d, "cbCurrency").SelectedItem;
                        fill("BNP Opéra", accounts("FBUREAU")[0].BT_Compte, "BNPAFRPP");
                    });
                    Assert.Equal("EUR", ((P_DEVISE)currency).D_CodeISO);
                    // Reads the FBUREAU row with BT_Num 1 from the database itself, to check what
                    // was written rather than what the list holds.
                    F_BANQUET bureau = new F_BANQUET(Program.SageConnection, "FBUREAU", 1);
                    Assert.Equal("BNP Opéra", bureau.BT_Intitule);
                    Assert.Equal((short)0, bureau.N_Devise);

                    // The update BIC dialog replaces one BIC by another on the supplier accounts
                    // holding it.
                    Steps<TiersBankAccountsUpdateBICDialog>(() => Menu(grid, "updateBICToolStripMenuItem").PerformClick(), d =>
                    {
                        Field<ComboBox>(d, "cbOldBIC").SelectedItem = "BNPAFRPP";
                        Field<TextBox>(d, "tbNewBIC").Text = "BNPAFRPPXXX";
                        Click(d, "btnOK");
                    });
                    // FBUREAU's account and both of FMARTIN's were entered with BNPAFRPP, so all
                    // three now carry the new BIC.
                    Assert.Equal(new[] { "FBUREAU", "FMARTIN", "FMARTIN" }, Program.SuppliersBankAccounts.Where(b => b.BT_BIC == "BNPAFRPPXXX").Select(b => b.CT_Num).OrderBy(n => n));
                    // After the update the grid shows one row per supplier account.
                    Assert.Equal(grid.Rows.Count, Program.SuppliersBankAccounts.Count);
                }
                finally
                {
                    // Removes every account added to FMARTIN and sets BT_Num of FMARTIN in
                    // F_COMPTET back to 0, then restores FBUREAU's title and BIC.
                    Execute("DELETE FROM F_BANQUET WHERE CT_Num = @p0", "FMARTIN");
                    Execute("UPDATE F_COMPTET SET BT_Num = 0 WHERE CT_Num = @p0", "FMARTIN");
                    Execute("UPDATE F_BANQUET SET BT_Intitule = @p0, BT_BIC = @p1 WHERE CT_Num = @p2", "BNP Paribas", "BNPAFRPP", "FBUREAU");
                }
            }
        }

        [Fact]
        public void Options_SavedOnOkShownAgainAndUsed()
        {
            // The current settings and strategy are saved here and written back in finally, since
            // OK saves the options to disk.
            bool collectiveTransfer = Settings.Default.CollectiveTransfer;
            int sageIntegrationType = Settings.Default.SageIntegrationType;
            string[] paths = { Settings.Default.SepaXmlPath, Settings.Default.SavesPath, Settings.Default.TxtPath };
            var joinedEntriesStrategy = ParityManager.Instance.CurrentJoinedEntriesStrategy;
            // Any strategy other than the current one makes the change visible; First throws if
            // there is only one.
            string otherKey = ParityManager.Instance.JoiningEntriesParityStrategies.First(s => s != joinedEntriesStrategy).Key;
            try
            {
                using (MainForm mainForm = DemoCompany.Open())
                {
                    mainForm.Show();
                    // Each call opens a new modal OptionsDialog and disposes it once closed.
                    Action show = () => { using (OptionsDialog dialog = new OptionsDialog()) dialog.ShowDialog(mainForm); };
                    Steps<OptionsDialog>(show, d =>
                    {
                        Field<CheckBox>(d, "cbCollectiveTransfer").Checked = !collectiveTransfer;
                        // The index is the enum value, so the combo's items follow
                        // SageIntegrationType's values.
                        Field<ComboBox>(d, "cbSageIntegrationType").SelectedIndex = (int)SageIntegrationType.Import;
                        ComboBox strategies = Field<ComboBox>(d, "cbJoinedEntriesParityStrategies");
                        strategies.SelectedItem = strategies.Items.Cast<JoiningEntriesParityStrategy>().Single(s => s.Key == otherKey);
                        Click(d, "btnOK");
                    });
                    // OK applies the chosen strategy to ParityManager at once.
                    Assert.Equal(otherKey, ParityManager.Instance.CurrentJoinedEntriesStrategy.Key);

                    // Saved to disk, and shown again; Cancel keeps them.
                    Settings.Default.Reload();
                    Assert.Equal(!collectiveTransfer, Settings.Default.CollectiveTransfer);
                    Assert.Equal(otherKey, Settings.Default.JoinedEntriesParityStrategy);
                    // Filled inside the step, as the controls are gone once the dialog closes.
                    object[] shown = null;
                    Steps<OptionsDialog>(show, d =>
                    {
                        // Checkbox, integration index, whether tbTxt is enabled and the selected
                        // strategy key, read as the dialog first shows them.
                        shown = new object[] { Field<CheckBox>(d, "cbCollectiveTransfer").Checked, Field<ComboBox>(d, "cbSageIntegrationType").SelectedIndex,
                            Field<TextBox>(d, "tbTxt").Enabled, ((JoiningEntriesParityStrategy)Field<ComboBox>(d, "cbJoinedEntriesParityStrategies").SelectedItem).Key };
                        // The checkbox is changed before Cancel so the next assertion shows Cancel
                        // drops the change.
                        Field<CheckBox>(d, "cbCollectiveTransfer").Checked = collectiveTransfer;
                        Click(d, "btnCancel");
                    });
                    // With Import chosen, tbTxt is shown enabled.
                    Assert.Equal(new object[] { !collectiveTransfer, (int)SageIntegrationType.Import, true, otherKey }, shown);
                    Assert.Equal(!collectiveTransfer, Settings.Default.CollectiveTransfer);
                }
            }
            finally
            {
                // Restores and saves every value read at the start, including the three paths.
                Settings.Default.CollectiveTransfer = collectiveTransfer;
                Settings.Default.SageIntegrationType = sageIntegrationType;
                Settings.Default.JoinedEntriesParityStrategy = joinedEntriesStrategy.Key;
                Settings.Default.SepaXmlPath = paths[0];
                Settings.Default.SavesPath = paths[1];
                Settings.Default.TxtPath = paths[2];
                Settings.Default.Save();
                // The strategy is set back on ParityManager too, since it holds its own current
                // value.
                ParityManager.Instance.CurrentJoinedEntriesStrategy = joinedEntriesStrategy;
            }
        }
    }
}
