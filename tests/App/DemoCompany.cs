using System;
using System.IO;
using System.Runtime.CompilerServices;
using Virement_100.Forms;
using Xunit;

// The program keeps the open company in static fields: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Virement100.Tests.App
{
    /// <summary>
    /// The demo company of the Sage stand-in (stubs/sage/setup.sh must have run), opened by
    /// MainForm.OpenCompany as the menu does; VIREMENT100_COMPANY names another company file.
    /// </summary>
    public static class DemoCompany
    {
        public static string Root([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public static string CompanyFile
        {
            get { return Environment.GetEnvironmentVariable("VIREMENT100_COMPANY") ?? Path.Combine(Root(), "stubs", "sage", "DEMO.mae"); }
        }

        /// <summary>
        /// Opens the demo company in a new main window (which the caller disposes).
        /// </summary>
        public static MainForm Open()
        {
            Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(CompanyFile) + ".odbc.ini"));
            MainForm mainForm = new MainForm();
            mainForm.OpenCompany(CompanyFile, "demo", "demo");
            return mainForm;
        }
    }
}
