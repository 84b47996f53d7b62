/*
 * Shows a payment preparation report in a ReportViewer. The constructor only stores the report
 * definition path and the entry list; the Load handler sets the icon and then builds the local
 * report from those stored values. The list is bound as data source "PaymentPreparation", and the
 * demo flag and company name are passed as report parameters. Pressing Escape closes the form,
 * which works because the designer enables KeyPreview.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Virement_100.Classes.Process;

namespace Virement_100.Forms.Process
{
    public partial class PaymentPreparationReportPreviewForm : Form
    {
        private string _reportPath;
        private List<PrintablePaymentPreparationBankAccountEntry> _printableBankAccountsEntries;

        public PaymentPreparationReportPreviewForm(string reportPath, List<PrintablePaymentPreparationBankAccountEntry> printableBankAccountsEntries)
        {
            InitializeComponent();
            this._reportPath = reportPath;
            this._printableBankAccountsEntries = printableBankAccountsEntries;
        }
        #region Event Methods
        /// <summary>
        /// Set the report form icon and generate the report.
        /// </summary>
        private void PaymentPreparationReportPreviewForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Virement100Icon;
            this.GenerateReport();
        }
        private void PaymentPreparationReportPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion
        #region Methods
        // Create the report design with custom datasource and some report parameters.
        private void GenerateReport()
        {
            //setup the report data source
            BindingSource theBindingSource = new BindingSource();
            theBindingSource.DataSource = this._printableBankAccountsEntries;

            //setup the report design
            ReportDataSource rptDS = new ReportDataSource();
            // This name must match the dataset name declared in the report definition at
            // _reportPath, or the report cannot find its data.
            rptDS.Name = "PaymentPreparation";
            rptDS.Value = theBindingSource;
            this.reportViewer.LocalReport.ReportPath = this._reportPath;
            this.reportViewer.LocalReport.DataSources.Add(rptDS);

            //setup the report parameters
            this.reportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString())); 
            this.reportViewer.LocalReport.SetParameters(new ReportParameter("CompanyName", Program.Dossier.D_RaisonSoc));
            // Substring(9) drops the nine characters "Aperçu : " from the form title, leaving
            // "Préparation de paiement" as the display name. It throws if the title is shorter
            // than nine characters.
            this.reportViewer.LocalReport.DisplayName = this.Text.Substring(9);
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            // Renders the report only after its path, data source and parameters are all set.
            this.reportViewer.RefreshReport();
        }
        #endregion

    }
}
