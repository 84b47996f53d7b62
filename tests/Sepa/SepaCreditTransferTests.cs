using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.Schema;
using ProSepaCreditTransfer.Enums;
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Properties;
using ProSepaCreditTransfer.Sepa.Generator;
using Xunit;

namespace Virement100.Tests.Sepa
{
    /// <summary>
    /// S1: pain.001.001.03 file written by SEPACreditTransferBuilder.GenerateSepaDocument.
    /// </summary>
    public class SepaCreditTransferTests : IDisposable
    {
        private static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        private readonly string _path = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly Company _company = new Company { CompanyName = "Société Démo", VATNumberFormatted = "FR12345678901" };
        private readonly ThirdPartAccount _supplier = new ThirdPartAccount
        {
            IBAN = "FR7630006000011234567890189",
            Bank = new Bank { BIC = "BNPAFRPPXXX", Nom = "BNP Paribas" },
            Company = new ThirdPart { CompanyName = "Fournisseur Général", Address = "1 rue de la Paix", PostalCode = "75002", CityName = "Paris", CountryCode = "FR" }
        };

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void GenerateSepaDocument_WritesAValidFileWithOneBlockPerAccountAndCurrencyGroup()
        {
            Account shared = NewAccount(Charges.Shared, NewBill(100.50m, "EUR"), NewBill(200m, "USD"), NewBill(49.50m, "EUR"));
            Account debitor = NewAccount(Charges.Debitor, NewBill(300m, "EUR"));

            new SEPACreditTransferBuilder().GenerateSepaDocument(_company, new[] { shared, NewAccount(Charges.Creditor), debitor }, _path);

            XDocument document = XDocument.Load(_path);
            var schemas = new XmlSchemaSet();
            schemas.Add(Ns.NamespaceName, Path.Combine(FindRoot(), "..", "shared", "data", "pain.001.001.03.xsd"));
            document.Validate(schemas, (sender, e) => throw e.Exception);
            XElement header = document.Descendants(Ns + "GrpHdr").Single();
            Assert.Equal("4", header.Element(Ns + "NbOfTxs").Value);
            Assert.Equal(650m, (decimal)header.Element(Ns + "CtrlSum"));
            // Shared charges: the foreign-currency bill in a generic block first, then the EUR bills at
            // the SEPA service level; other charges keep one generic block.
            var blocks = document.Descendants(Ns + "PmtInf").Select(p => string.Join(" ",
                p.Element(Ns + "NbOfTxs").Value, (decimal)p.Element(Ns + "CtrlSum"), p.Element(Ns + "ChrgBr").Value,
                string.Join(",", p.Descendants(Ns + "InstdAmt").Select(a => a.Attribute("Ccy").Value))));
            Assert.Equal(new[] { "1 200 SHAR USD", "2 150.00 SLEV EUR,EUR", "1 300 DEBT EUR" }, blocks);
        }

        [Theory]
        [InlineData("iban")]
        [InlineData("bic")]
        [InlineData("no bic")]
        [InlineData("communication")]
        public void GenerateSepaDocument_StopsOnABadBill(string fault)
        {
            Bill bill = NewBill(10m, "EUR");
            string expected;
            switch (fault)
            {
                case "iban":
                    _supplier.IBAN = "FR76 3000";
                    expected = string.Format(Resources.BadIbanFormatError, "FR76 3000", "^[A-Z]{2,2}[0-9]{2,2}[a-zA-Z0-9]{1,30}$");
                    break;
                case "bic":
                    _supplier.Bank.BIC = "BNPA";
                    expected = string.Format(Resources.BadBicFormatError, "BNPA", "^[A-Z]{6,6}[A-Z2-9][A-NP-Z0-9]([A-Z0-9]{3,3}){0,1}$");
                    break;
                case "no bic":
                    _supplier.Bank.BIC = null;
                    expected = string.Format(Resources.ExceptionBicCodeNotDefined, "BNP Paribas");
                    break;
                default:
                    bill.Communication = new string('x', 141);
                    expected = string.Format(Resources.ExceptionStringFormatedCommunicationTropLongue, bill.Communication, 140);
                    break;
            }

            Exception error = Record.Exception(() => new SEPACreditTransferBuilder().GenerateSepaDocument(_company, new[] { NewAccount(Charges.Shared, bill) }, _path));

            Assert.Equal(expected, error.Message);
            Assert.False(File.Exists(_path));
        }

        private Bill NewBill(decimal amount, string currency)
        {
            return new Bill { Amount = amount, Currency = currency, Communication = "Facture n°" + amount, ThirdPartBankAccount = _supplier };
        }

        private static Account NewAccount(Charges charges, params IBill[] bills)
        {
            return new Account { IBAN = "FR7611808009101234567890147", Bank = new Bank { BIC = "CMCIFRPP", Nom = "CIC" }, Bills = bills, Charges = charges, PaymentDate = new DateTime(2013, 12, 16) };
        }

        private static string FindRoot([CallerFilePath] string path = null)
        {
            string directory = Path.GetDirectoryName(path);
            while (!File.Exists(Path.Combine(directory, "Virement100.slnx")))
            {
                directory = Path.GetDirectoryName(directory);
            }
            return directory;
        }

        #region Interfaces handed in by the program
        private class Company : ICompany
        {
            public string CompanyName { get; set; }
            public string VATNumberFormatted { get; set; }
            public string RCSFormatedNumber { get; set; }
        }

        private class Bank : IBank
        {
            public string BIC { get; set; }
            public string Nom { get; set; }
        }

        private class ThirdPart : IThirdPart
        {
            public string CompanyName { get; set; }
            public string Address { get; set; }
            public string PostalCode { get; set; }
            public string CityName { get; set; }
            public string CountryCode { get; set; }
        }

        private class ThirdPartAccount : IThirdPartBankAccount
        {
            public string IBAN { get; set; }
            public Bank Bank { get; set; }
            IBank IBankAccountBase.Bank => Bank;
            public IThirdPart Company { get; set; }
        }

        private class Bill : IBill
        {
            public decimal Amount { get; set; }
            public string Currency { get; set; }
            public string Communication { get; set; }
            public IEnumerable<string> References { get; set; }
            public IThirdPartBankAccount ThirdPartBankAccount { get; set; }
        }

        private class Account : IBankAccount
        {
            public string IBAN { get; set; }
            public IBank Bank { get; set; }
            public IEnumerable<IBill> Bills { get; set; }
            public Charges Charges { get; set; }
            public bool CollectiveTransfer { get; set; }
            public DateTime PaymentDate { get; set; }
        }
        #endregion
    }
}
