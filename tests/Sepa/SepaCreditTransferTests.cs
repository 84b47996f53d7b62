/*
 * These tests drive SEPACreditTransferBuilder.GenerateSepaDocument with the bank-account entries
 * of a payment preparation form on the demo company, then read the XML back. The first test checks
 * the output against the pain.001.001.03 schema, the group header totals and the split into PmtInf
 * blocks. The theory corrupts one supplier account or bill in memory and expects the matching
 * resource message and no output file. Each test gets its own temp path and freshly opened main
 * form, which must be shown before GenerateJobsTests.Prepare runs; Dispose closes the form and
 * removes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Properties;
using ProSepaCreditTransfer.Sepa.Generator;
using Virement_100;
using Virement_100.Classes.Process;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Forms;
using Virement_100.Forms.Process;
using Virement100.Tests.App;
using Xunit;

namespace Virement100.Tests.Sepa
{
    /// <summary>
    /// S1: pain.001.001.03 file written by SEPACreditTransferBuilder.GenerateSepaDocument from the company
    /// and the bank accounts of a preparation window on the demo company, as its Generate button hands them in.
    /// </summary>
    public class SepaCreditTransferTests : IDisposable
    {
        /// <summary>
        /// Used both to look up elements and as the target namespace when the schema is added, so
        /// both must match the document's namespace.
        /// </summary>
        private static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// xUnit builds a new instance per test and per theory case, so each case writes to its own
        /// GUID-named file.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly MainForm _mainForm = DemoCompany.Open();

        public void Dispose()
        {
            _mainForm.Dispose();
            // File.Delete does not throw when the file is missing, which the failure cases rely
            // on.
            File.Delete(_path);
        }

        [Fact]
        public void GenerateSepaDocument_WritesAValidFileWithOneBlockPerAccountAndCurrencyGroup()
        {
            _mainForm.Show();
            PaymentPreparationForm form = GenerateJobsTests.Prepare(_mainForm, ("FINFOSYS", 1), ("FLONDON", 1), ("FACME", 2));
            // Ordering by EB_No makes the indexes stable: the first account gets shared charges,
            // the second charges on the debtor.
            PaymentPreparationBankAccountEntries[] accounts = form.BankAccountsEntries.Cast<PaymentPreparationBankAccountEntries>().OrderBy(b => b.EB_No).ToArray();
            accounts[0].BankChargeType = BankChargeType.SHA;
            accounts[1].BankChargeType = BankChargeType.OUR;
            ((PaymentPreparationEntry)((IBankAccount)accounts[0]).Bills.First()).Communication = "Facture réglée à Noël";

            new SEPACreditTransferBuilder().GenerateSepaDocument(Program.Dossier, form.BankAccountsEntries, _path);

            XDocument document = XDocument.Load(_path);
            var schemas = new XmlSchemaSet();
            schemas.Add(Ns.NamespaceName, Path.Combine(DemoCompany.Root(), "..", "shared", "data", "pain.001.001.03.xsd"));
            // The handler throws on every validation event, warnings included, so any schema
            // deviation fails the test.
            document.Validate(schemas, (sender, e) => throw e.Exception);
            XElement header = document.Descendants(Ns + "GrpHdr").Single();
            Assert.Equal("4", header.Element(Ns + "NbOfTxs").Value);
            // 850 + 3380 + 1575 = 5805, the sum of the three block control sums asserted below; 1
            // + 2 + 1 bills give the 4 transactions.
            Assert.Equal(5805m, (decimal)header.Element(Ns + "CtrlSum"));
            // Shared charges: the foreign-currency bill in a generic block first, then the EUR bills at
            // the SEPA service level; other charges keep one generic block.
            var blocks = document.Descendants(Ns + "PmtInf").Select(p => string.Join(" ",
                p.Element(Ns + "NbOfTxs").Value, p.Element(Ns + "CtrlSum").Value, p.Element(Ns + "ChrgBr").Value,
                string.Join(",", p.Descendants(Ns + "InstdAmt").Select(a => a.Attribute("Ccy").Value))));
            // OUR maps to DEBT; SHA maps to SHAR for the GBP bill and SLEV for the EUR bills.
            Assert.Equal(new[] { "1 850.00 SHAR GBP", "2 3380.00 SLEV EUR,EUR", "1 1575.00 DEBT USD" }, blocks);
            // The communication set above must come out with its accents stripped.
            Assert.Contains("Facture reglee a Noel", document.Descendants(Ns + "Ustrd").Select(u => u.Value));
        }

        [Theory]
        [InlineData("iban")]
        [InlineData("bic")]
        [InlineData("no bic")]
        [InlineData("communication")]
        public void GenerateSepaDocument_StopsOnABadBill(string fault)
        {
            _mainForm.Show();
            PaymentPreparationForm form = GenerateJobsTests.Prepare(_mainForm, ("FBUREAU", 1));
            // FBUREAU has one bill, so this is the only entry in the preparation.
            PaymentPreparationEntry bill = form.BankAccountsEntries.SelectMany(b => b.Bills).Cast<PaymentPreparationEntry>().First();
            // The supplier's account as read from the company (changed in memory only).
            F_BANQUET account = Program.SuppliersBankAccounts.Single(b => b.CT_Num == "FBUREAU").GetF_BANQUET();
            string expected;
            switch (fault)
            {
                case "iban":
                    // The hyphen is outside the allowed character class, so the IBAN pattern
                    // rejects it.
                    account.BT_Compte = "FR76-3000";
                    expected = string.Format(Resources.BadIbanFormatError, "FR76-3000", "^[A-Z]{2,2}[0-9]{2,2}[a-zA-Z0-9]{1,30}$");
                    break;
                case "bic":
                    // Four letters fall short of the eight the BIC pattern needs.
                    account.BT_BIC = "BNPA";
                    expected = string.Format(Resources.BadBicFormatError, "BNPA", "^[A-Z]{6,6}[A-Z2-9][A-NP-Z0-9]([A-Z0-9]{3,3}){0,1}$");
                    break;
                case "no bic":
                    // A missing BIC gives its own message, naming the bank instead of the value.
                    account.BT_BIC = null;
                    expected = string.Format(Resources.ExceptionBicCodeNotDefined, ((IBank)account).Nom);
                    break;
                default:
                    // 141 characters is one over the 140 limit passed to the message.
                    bill.Communication = new string('x', 141);
                    expected = string.Format(Resources.ExceptionStringFormatedCommunicationTropLongue, bill.Communication, 140);
                    break;
            }

            Exception error = Record.Exception(() => new SEPACreditTransferBuilder().GenerateSepaDocument(Program.Dossier, form.BankAccountsEntries, _path));

            Assert.Equal(expected, error.Message);
            // A failed generation must leave no partial file at the target path.
            Assert.False(File.Exists(_path));
        }
    }
}
