/*
 * Drives the payment preparation window through Generate and Save. Each test links tiers to
 * company bank accounts with Prepare, sets the integration or save option in Settings.Default, and
 * clicks a button while Messages collects the message boxes. It then checks the files written
 * under a per-instance temporary folder and the rows added to F_ECRITUREC and F_JMOUV. The
 * constructor records the highest EC_No and redirects the output paths before the test body runs.
 * Dispose deletes every entry above that number and the journal rows dated _nextMonth, closes the
 * main window, restores the five listed settings and removes the folder. xUnit builds a new
 * instance for each test, so each test gets its own baseline and folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using Infragistics.Win.UltraWinGrid;
using Pro.Sage.Data;
using Virement_100;
using Virement_100.Classes.Process;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Forms;
using Virement_100.Forms.Process;
using Virement_100.Properties;
using Xunit;
using static Virement100.Tests.App.PreparationJobsTests;

namespace Virement100.Tests.App
{
    /// <summary>
    /// P7 Generate, P12 settlement entries by currency case, P8 save and reopen, on the preparation
    /// window of the demo company's search (bank accounts 1 BNP EUR and 2 SG USD of a EUR company).
    /// </summary>
    public class GenerateJobsTests : IDisposable
    {
        /// <summary>
        /// Settings that the tests or the closing windows change. The order must match _settings,
        /// because Dispose restores them index by index.
        /// </summary>
        private static readonly string[] Changed = { "SepaXmlPath", "TxtPath", "SavesPath", "SageIntegrationType", "SaveType" };
        /// <summary>
        /// Snapshot taken in a field initializer, so it holds the values from before the
        /// constructor overwrites the three paths.
        /// </summary>
        private readonly object[] _settings = Changed.Select(n => Settings.Default[n]).ToArray();
        /// <summary>
        /// A new Guid for each instance keeps the output of different tests apart. The tests never
        /// create this folder themselves, which is why Dispose and the refusal test check that it
        /// exists first.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "generate-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so the main window already exists
        /// when the constructor shows it and reads the entries.
        /// </summary>
        private readonly MainForm _mainForm = DemoCompany.Open();
        /// <summary>
        /// Highest entry number before the test. NewEntries and Dispose treat every entry numbered
        /// above it as posted by the test.
        /// </summary>
        private readonly int _lastNo;
        /// <summary>
        /// First day of next month: AddDays(1 - Day) goes back to the 1st, then AddMonths(1) moves
        /// one month on. For example, 17 March gives 1 April. Dispose uses this date to find and
        /// delete the journal rows the tests create.
        /// </summary>
        private readonly DateTime _nextMonth = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1);

        public GenerateJobsTests()
        {
            // With the outputs redirected here, Directory.GetFiles(...).Single() and the file
            // counts only see what this test wrote.
            Settings.Default.SepaXmlPath = Path.Combine(_folder, "SEPA");
            Settings.Default.TxtPath = Path.Combine(_folder, "Import");
            Settings.Default.SavesPath = Path.Combine(_folder, "Sauvegardes");
            _mainForm.Show();
            // Max throws on an empty sequence, so the demo company must already hold entries.
            _lastNo = SageObjectFileCollection<F_ECRITUREC>.GetAll(Program.SageConnection).Max(e => e.EC_No);
        }

        public void Dispose()
        {
            // Removes what Generate posted before the window is closed. Only the journal rows
            // dated _nextMonth are targeted.
            Execute("DELETE FROM F_ECRITUREC WHERE EC_No > @no", _lastNo);
            Execute("DELETE FROM F_JMOUV WHERE JM_Date = @date", _nextMonth);
            _mainForm.Dispose();
            // Closing a preparation window saves the settings: they are saved back as they were.
            for (int i = 0; i < Changed.Length; i++)
                Settings.Default[Changed[i]] = _settings[i];
            // Persists the restored values over what the closing preparation windows saved.
            Settings.Default.Save();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Automatic integration with bills on both accounts. Expect one SEPA file that validates
        /// against pain.001.001.03, five transactions (FINFOSYS has two bills), two messages in
        /// order, and ten posted lines.
        /// </summary>
        [Fact]
        public void Generate_WritesTheSepaFileAndPostsTheSettlementsByCurrencyCase()
        {
            // EUR and GBP bills on the EUR account, USD and EUR bills on the USD account paid next month.
            PaymentPreparationForm form = Prepare(_mainForm, ("FINFOSYS", 1), ("FLONDON", 1), ("FACME", 2), ("FMULLER", 2));
            // Only bank 2 pays next month, so the final assertion expects exactly one BQ2 journal
            // row for that date.
            Bank(form, 2).PaymentDate = _nextMonth;
            Settings.Default.SageIntegrationType = (int)SageIntegrationType.Automatic;

            List<string> messages = PreparationJobsTests.Messages(() => PreparationJobsTests.Click(form, "btnGenerate"));

            // Single fails if Generate wrote no SEPA file or more than one.
            string sepaFile = Directory.GetFiles(Settings.Default.SepaXmlPath).Single();
            Assert.Equal(new[] { string.Format(Resources.InformationLupFileCompletedFormat, sepaFile), Resources.InformationSageEntriesCompletedString }, messages);
            XDocument document = XDocument.Load(sepaFile);
            var schemas = new XmlSchemaSet();
            schemas.Add(null, Path.Combine(DemoCompany.Root(), "..", "shared", "data", "pain.001.001.03.xsd"));
            // Any validation error is rethrown, which fails the test at the first schema
            // violation.
            document.Validate(schemas, (sender, e) => throw e.Exception);
            Assert.Equal(5, document.Descendants().Count(e => e.Name.LocalName == "CdtTrfTxInf"));
            // Tiers debit and bank credit of each bill: all EUR; GBP bill on the EUR account (company =
            // account); USD bill on the USD account (account = bill); EUR bill on the USD account
            // (company = bill) at the USD rate 1.05.
            Assert.Equal(new[]
            {
                "BQ1 401000 FINFOSYS 0 2400 0 0 0", "BQ1 512100  1 2400 0 0 0", "BQ1 401000 FINFOSYS 0 980 0 0 0", "BQ1 512100  1 980 0 0 0",
                "BQ1 401000 FLONDON 0 1000 3 850 0.85", "BQ1 512100  1 1000 0 0 0",
                "BQ2 401000 FACME 0 1500 2 1575 1.05", "BQ2 512200  1 1500 2 1575 1.05",
                "BQ2 401000 FMULLER 0 5730.5 0 0 0", "BQ2 512200  1 5730.5 2 6017.03 1.05"
            }, NewLines());
            // Only bank 2 was given the next-month date, so BQ2 is the only journal row dated
            // _nextMonth.
            Assert.Equal(new[] { "BQ2" }, SageObjectFileCollection<F_JMOUV>.GetByWhere(Program.SageConnection, null, "WHERE T.JM_Date = @date", Parameters(_nextMonth), new SageField[0]).Select(j => j.JO_Num));
        }

        /// <summary>
        /// All bills on account 2 are paid as one transfer, so there is a single bank credit.
        /// 5730.5 + 2400 + 980 = 9110.5 EUR, and 9110.5 × 1.05 = 9566.025, printed as 9566.03.
        /// </summary>
        [Fact]
        public void Generate_CollectiveTransferPostsOneBankLineInTheAccountCurrency()
        {
            // EUR bills paid as one transfer from the USD account (company = bill != account).
            PaymentPreparationForm form = Prepare(_mainForm, ("FMULLER", 2), ("FINFOSYS", 2));
            // A collective transfer merges the bank-side lines of this account only. The tiers
            // debit lines are still posted one per bill.
            Bank(form, 2).IsCollectiveTransfert = true;
            Settings.Default.SageIntegrationType = (int)SageIntegrationType.Automatic;

            List<string> messages = PreparationJobsTests.Messages(() => PreparationJobsTests.Click(form, "btnGenerate"));

            Assert.Contains(Resources.InformationSageEntriesCompletedString, messages);
            // The merged bank line is posted after the tiers lines, so it is the last new entry.
            Assert.Equal("BQ2 512200  1 9110.5 2 9566.03 1.05", NewLines().Last());
        }

        /// <summary>
        /// Five cases: import writes a text file instead of posting; none posts nothing; debit
        /// (FBUREAU) and zero make Generate refuse before writing anything; failure makes the last
        /// insert fail. In every case, no entry may stay in the database.
        /// </summary>
        [Theory]
        [InlineData("import")]
        [InlineData("none")]
        [InlineData("debit")]
        [InlineData("zero")]
        [InlineData("failure")]
        public void Generate_FollowsTheIntegrationOptionAndRefusesBadPayments(string path)
        {
            // FMULLER on bank 2 is linked in every case. Only the debit case swaps FINFOSYS for
            // FBUREAU on bank 1.
            PaymentPreparationForm form = Prepare(_mainForm, (path == "debit" ? "FBUREAU" : "FINFOSYS", 1), ("FMULLER", 2));
            Bank(form, 1).PaymentDate = _nextMonth;
            // Import and none select their own integration types; the other three cases use
            // Automatic.
            Settings.Default.SageIntegrationType = (int)(path == "import" ? SageIntegrationType.Import : path == "none" ? SageIntegrationType.None : SageIntegrationType.Automatic);
            // A zero amount on one bank-2 payment is enough for the whole generation to be
            // refused.
            if (path == "zero")
                Bank(form, 2).Entries[0].Amount = 0;
            if (path == "failure")
                Bank(form, 2).Entries[0].Amount = 1E19m; // beyond the column: the last insert fails

            List<string> messages = PreparationJobsTests.Messages(() => PreparationJobsTests.Click(form, "btnGenerate"));

            // Holds even for failure: the inserts made before the failing one must not remain.
            Assert.Empty(NewEntries());
            Assert.Equal(0, SageObjectFileCollection<F_JMOUV>.GetCountByWhere(Program.SageConnection, null, "WHERE T.JM_Date = @date", Parameters(_nextMonth)));
            // The folder only appears once something is written. The refused cases leave none, and
            // the count is then 0.
            string[] files = Directory.Exists(_folder) ? Directory.GetFiles(_folder, "*", SearchOption.AllDirectories) : new string[0];
            // FirstOrDefault gives null when no SEPA file exists. The formatted text is only
            // compared in the cases that write one.
            string sepaMessage = string.Format(Resources.InformationLupFileCompletedFormat, files.FirstOrDefault(f => f.StartsWith(Settings.Default.SepaXmlPath)));
            string txtFile = files.SingleOrDefault(f => f.StartsWith(Settings.Default.TxtPath));
            // Import: the SEPA message, the text-file message, and the text file's line count (6).
            // The count is appended to messages so that one assertion compares all three.
            if (path == "import")
                Assert.Equal(new[] { sepaMessage, string.Format(Resources.InformationSageEntriesCompletedTxtString, txtFile), "6" }, messages.Append(File.ReadAllLines(txtFile).Length.ToString()));
            else if (path == "none" || path == "failure")
                Assert.Equal(new[] { sepaMessage, "1" }, messages.Take(1).Append(files.Length.ToString()));
            else
                Assert.Equal(new[] { path == "debit" ? Resources.ErrorDebitPaymentsFoundString : Resources.ErrorAmountZeroPaymentsFoundString, "0" }, messages.Append(files.Length.ToString()));
            // None of the five cases may report posted Sage entries.
            Assert.DoesNotContain(Resources.InformationSageEntriesCompletedString, messages);
        }

        [Fact]
        public void Link_AllCurrenciesDifferentIsRefused()
        {
            // A GBP bill on the USD account of a EUR company.
            PaymentPreparationForm form = null;
            // The refusal box shows during the link click inside Prepare, so Prepare runs within
            // Messages. form is assigned from inside the lambda.
            List<string> messages = PreparationJobsTests.Messages(() => form = Prepare(_mainForm, ("FLONDON", 2)));

            Assert.Equal(new[] { string.Format(Resources.ExceptionString3DifferentsCurrenciesConfiguration, "EUR", "USD", "GBP") }, messages);
            Assert.Empty(Bank(form, 2).Entries);
        }

        [Fact]
        public void SavedPreparation_ReopensWithTheSameEntriesAndBankData()
        {
            PaymentPreparationForm form = Prepare(_mainForm, ("FINFOSYS", 1), ("FACME", 2));
            Bank(form, 2).PaymentDate = _nextMonth;
            Bank(form, 2).IsCollectiveTransfert = true;
            Bank(form, 2).BankChargeType = BankChargeType.OUR;
            // With this save type, btnSave reports one completion message and writes one file in
            // SavesPath.
            Settings.Default.SaveType = 0;

            Assert.Equal(new[] { Resources.InformationSaveFileCompletedString }, PreparationJobsTests.Messages(() => PreparationJobsTests.Click(form, "btnSave")));
            // Projects every entry of every tiers row, then the summary of each bank, into
            // invariant-culture strings. Two windows match when these lists are equal in order.
            Func<PaymentPreparationForm, IEnumerable<string>> shown = f => PreparationJobsTests.Grid(f, "ugTiersEntries").Rows.SelectMany(r => ((PaymentPreparationTiersEntries)r.ListObject).Entries)
                .Select(e => FormattableString.Invariant($"{e.CT_Num} {e.InvoiceNumber} {e.Amount} {e.CompanyBankAccount} {e.TiersBankAccount}"))
                .Concat(f.BankAccountsEntries.Cast<PaymentPreparationBankAccountEntries>().Select(b => $"{b.EB_No} {b.Entries.Count} {b.FinalBalance} {b.PaymentDate:d} {b.IsCollectiveTransfert} {b.BankChargeType}"));
            // ToList captures the texts before Close disposes the window.
            List<string> saved = shown(form).ToList();
            // The closed window stays in MdiChildren as disposed, which is why the reopened one is
            // picked by !IsDisposed.
            form.Close();
            _mainForm.OpenPaymentPreparation(Directory.GetFiles(Settings.Default.SavesPath).Single());

            PaymentPreparationForm reopened = _mainForm.MdiChildren.OfType<PaymentPreparationForm>().Single(f => !f.IsDisposed);
            Assert.Equal(saved, shown(reopened));
        }

        /// <summary>
        /// The preparation window of the search, the entries of each given tiers linked to the given
        /// company bank account through the grid's context menu.
        /// </summary>
        internal static PaymentPreparationForm Prepare(MainForm mainForm, params (string tiers, int bank)[] links)
        {
            // Each link selects one tiers row and then clicks the Link submenu item whose Tag
            // equals the bank number. Each Select replaces the previous selection, so each link
            // applies to one tiers only. Single throws if a tiers is not in the search result or
            // the bank number has no item.
            PaymentPreparationForm form = PreparationJobsTests.Search(mainForm);
            UltraGrid grid = PreparationJobsTests.Grid(form, "ugTiersEntries");
            foreach (var link in links)
            {
                PreparationJobsTests.Select(grid, grid.Rows.Select(r => r.ListObject).Cast<PaymentPreparationTiersEntries>().Single(t => t.CT_Num == link.tiers));
                ((ToolStripMenuItem)PreparationJobsTests.Menu(grid, "linkBankAccountToolStripMenuItem")).DropDownItems.Cast<ToolStripItem>().Single(i => (int)i.Tag == link.bank).PerformClick();
            }
            return form;
        }

        private static List<SageParameter> Parameters(object value)
        {
            // An int becomes @no typed Int; anything else becomes @date typed Date. These names
            // match the queries and the SQL text in Dispose.
            return new List<SageParameter> { new SageParameter("@" + (value is int ? "no" : "date"), value is int ? SageDbType.Int : SageDbType.Date, value) };
        }

        private List<F_ECRITUREC> NewEntries()
        {
            // Ordered by EC_No, so NewLines lists the entries in posting order.
            return SageObjectFileCollection<F_ECRITUREC>.GetByWhere(Program.SageConnection, null, "WHERE T.EC_No > @no ORDER BY T.EC_No", Parameters(_lastNo), new SageField[0]);
        }

        private List<string> NewLines()
        {
            // The invariant culture keeps '.' as decimal separator, and 0.## drops trailing zeros.
            // For example, 2400.00 prints as 2400, and 6017.025 as 6017.03. Bank lines have an
            // empty CT_Num, hence the double space.
            return NewEntries().Select(e => FormattableString.Invariant($"{e.JO_Num} {e.CG_Num} {e.CT_Num} {e.EC_Sens} {e.EC_Montant:0.##} {e.N_Devise} {e.EC_Devise:0.##} {e.EC_Parite:0.##}")).ToList();
        }

        private static void Execute(string sql, object value)
        {
            // Runs a single delete with one parameter built by Parameters.
            using (SageCommand command = Program.SageConnection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.AddRange(Parameters(value));
                command.ExecuteNonQuery();
            }
        }
    }
}
