using System;
using System.IO;
using System.Linq;
using Virement_100;
using Virement_100.Forms;
using Xunit;

namespace Virement100.Tests.App
{
    /// <summary>
    /// P1: the demo company of the Sage stand-in opened by MainForm.OpenCompany, as the menu and the
    /// three-argument start do (stubs/sage/setup.sh must have run; Windows Forms needs a display).
    /// </summary>
    public class OpenCompanyTests
    {
        [Fact]
        public void OpenCompany_LoadsTheDemoCompanyAndRefusesAWrongPassword()
        {
            Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(DemoCompany.CompanyFile) + ".odbc.ini"));
            string companyFile = DemoCompany.CompanyFile;

            using (MainForm mainForm = new MainForm())
            {
                Assert.ThrowsAny<Exception>(() => mainForm.OpenCompany(companyFile, "demo", "wrong"));
                Assert.False(Program.FileIsOpen);

                mainForm.OpenCompany(companyFile, "demo", "demo");

                Assert.True(Program.FileIsOpen);
                Assert.Equal(companyFile, Program.OpenFile);
                Assert.Equal("Démo SARL", Program.Dossier.D_RaisonSoc);
                Assert.Equal(new[] { "BNP EUR", "SG USD" }, Program.CompanyBankAccounts.Select(b => b.EB_Abrege).OrderBy(a => a));
                Assert.Equal("USD", Program.CompanyBankAccounts.Single(b => b.EB_Abrege == "SG USD").Currency);
                Assert.Equal(0, Program.EmptyCompanyBankAccount.EB_No);
                // Every supplier has a row, FMARTIN too without an account; FINFOSYS has two accounts.
                Assert.Equal(Program.TiersSuppliers.Select(t => t.CT_Num).OrderBy(n => n), Program.SuppliersBankAccounts.Select(b => b.CT_Num).Distinct().OrderBy(n => n));
                Assert.Contains("FMARTIN", Program.TiersSuppliers.Select(t => t.CT_Num));
                Assert.Equal(2, Program.SuppliersBankAccounts.Count(b => b.CT_Num == "FINFOSYS"));
                Assert.Equal(new[] { "SDUPONT", "SLEROY" }, Program.EmployeesBankAccounts.Select(b => b.CT_Num).OrderBy(n => n));
            }
        }
    }
}
