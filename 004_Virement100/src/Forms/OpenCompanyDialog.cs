/*
 * A modal form that collects a company file path, a login and a password, and exposes each as the
 * raw text of its box. On load, the file and login boxes are prefilled from values held on
 * Program; the password box is not prefilled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Virement_100.Properties;

namespace Virement_100.Forms
{
    /// <summary>
    /// Asks for what SageConnectionUtils.CreateAndOpen takes: the company file, the user and the
    /// password.
    /// </summary>
    public partial class OpenCompanyDialog : Form
    {
        public OpenCompanyDialog()
        {
            InitializeComponent();
        }

        public string FileName
        {
            get { return tbFile.Text; }
        }

        public string Login
        {
            get { return tbLogin.Text; }
        }

        public string Password
        {
            get { return tbPassword.Text; }
        }

        private void OpenCompanyDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;

            tbFile.Text = Program.OpenFile;
            tbLogin.Text = Program.Login;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // Browsing starts in the folder of the typed path, so C:\Data\Co.mae opens in C:\Data.
            // A cancelled browse leaves the box unchanged.
            if (!string.IsNullOrEmpty(tbFile.Text))
                ofdFile.InitialDirectory = Path.GetDirectoryName(tbFile.Text);
            if (ofdFile.ShowDialog(this) == DialogResult.OK)
                tbFile.Text = ofdFile.FileName;
        }
    }
}
