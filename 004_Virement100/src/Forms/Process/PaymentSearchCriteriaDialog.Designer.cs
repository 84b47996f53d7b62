namespace Virement_100.Forms.Process
{
    partial class PaymentSearchCriteriaDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.tcCriteria = new System.Windows.Forms.TabControl();
            this.tpDates = new System.Windows.Forms.TabPage();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDateStart = new System.Windows.Forms.DateTimePicker();
            this.lblDateStop = new System.Windows.Forms.Label();
            this.dtpDateStop = new System.Windows.Forms.DateTimePicker();
            this.lblMaturityDate = new System.Windows.Forms.Label();
            this.dtpMaturityDateStart = new System.Windows.Forms.DateTimePicker();
            this.lblMaturityDateStop = new System.Windows.Forms.Label();
            this.dtpMaturityDateStop = new System.Windows.Forms.DateTimePicker();
            this.tpSuppliers = new System.Windows.Forms.TabPage();
            this.clbSuppliers = new System.Windows.Forms.CheckedListBox();
            this.tpEmployees = new System.Windows.Forms.TabPage();
            this.clbEmployees = new System.Windows.Forms.CheckedListBox();
            this.tpBICs = new System.Windows.Forms.TabPage();
            this.clbBICs = new System.Windows.Forms.CheckedListBox();
            this.tpPaymentMeans = new System.Windows.Forms.TabPage();
            this.clbPaymentMeans = new System.Windows.Forms.CheckedListBox();
            this.tpJournals = new System.Windows.Forms.TabPage();
            this.clbJournals = new System.Windows.Forms.CheckedListBox();
            this.tcCriteria.SuspendLayout();
            this.tpDates.SuspendLayout();
            this.tpSuppliers.SuspendLayout();
            this.tpEmployees.SuspendLayout();
            this.tpBICs.SuspendLayout();
            this.tpPaymentMeans.SuspendLayout();
            this.tpJournals.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Virement_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(392, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Virement_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(296, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&Rechercher";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tcCriteria
            // 
            this.tcCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcCriteria.Controls.Add(this.tpDates);
            this.tcCriteria.Controls.Add(this.tpSuppliers);
            this.tcCriteria.Controls.Add(this.tpEmployees);
            this.tcCriteria.Controls.Add(this.tpBICs);
            this.tcCriteria.Controls.Add(this.tpPaymentMeans);
            this.tcCriteria.Controls.Add(this.tpJournals);
            this.tcCriteria.Location = new System.Drawing.Point(12, 12);
            this.tcCriteria.Name = "tcCriteria";
            this.tcCriteria.SelectedIndex = 0;
            this.tcCriteria.Size = new System.Drawing.Size(455, 308);
            this.tcCriteria.TabIndex = 0;
            // 
            // tpDates
            // 
            this.tpDates.Controls.Add(this.lblDate);
            this.tpDates.Controls.Add(this.dtpDateStart);
            this.tpDates.Controls.Add(this.lblDateStop);
            this.tpDates.Controls.Add(this.dtpDateStop);
            this.tpDates.Controls.Add(this.lblMaturityDate);
            this.tpDates.Controls.Add(this.dtpMaturityDateStart);
            this.tpDates.Controls.Add(this.lblMaturityDateStop);
            this.tpDates.Controls.Add(this.dtpMaturityDateStop);
            this.tpDates.Name = "tpDates";
            this.tpDates.Padding = new System.Windows.Forms.Padding(3);
            this.tpDates.TabIndex = 0;
            this.tpDates.Text = "Dates";
            this.tpDates.UseVisualStyleBackColor = true;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(6, 20);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date d'écriture du :";
            // 
            // dtpDateStart
            // 
            this.dtpDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateStart.Location = new System.Drawing.Point(126, 16);
            this.dtpDateStart.Name = "dtpDateStart";
            this.dtpDateStart.Size = new System.Drawing.Size(100, 20);
            this.dtpDateStart.TabIndex = 1;
            // 
            // lblDateStop
            // 
            this.lblDateStop.AutoSize = true;
            this.lblDateStop.Location = new System.Drawing.Point(246, 20);
            this.lblDateStop.Name = "lblDateStop";
            this.lblDateStop.TabIndex = 2;
            this.lblDateStop.Text = "au :";
            // 
            // dtpDateStop
            // 
            this.dtpDateStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateStop.Location = new System.Drawing.Point(276, 16);
            this.dtpDateStop.Name = "dtpDateStop";
            this.dtpDateStop.Size = new System.Drawing.Size(100, 20);
            this.dtpDateStop.TabIndex = 3;
            // 
            // lblMaturityDate
            // 
            this.lblMaturityDate.AutoSize = true;
            this.lblMaturityDate.Location = new System.Drawing.Point(6, 52);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.TabIndex = 4;
            this.lblMaturityDate.Text = "Échéance du :";
            // 
            // dtpMaturityDateStart
            // 
            this.dtpMaturityDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMaturityDateStart.Location = new System.Drawing.Point(126, 48);
            this.dtpMaturityDateStart.Name = "dtpMaturityDateStart";
            this.dtpMaturityDateStart.Size = new System.Drawing.Size(100, 20);
            this.dtpMaturityDateStart.TabIndex = 5;
            // 
            // lblMaturityDateStop
            // 
            this.lblMaturityDateStop.AutoSize = true;
            this.lblMaturityDateStop.Location = new System.Drawing.Point(246, 52);
            this.lblMaturityDateStop.Name = "lblMaturityDateStop";
            this.lblMaturityDateStop.TabIndex = 6;
            this.lblMaturityDateStop.Text = "au :";
            // 
            // dtpMaturityDateStop
            // 
            this.dtpMaturityDateStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMaturityDateStop.Location = new System.Drawing.Point(276, 48);
            this.dtpMaturityDateStop.Name = "dtpMaturityDateStop";
            this.dtpMaturityDateStop.Size = new System.Drawing.Size(100, 20);
            this.dtpMaturityDateStop.TabIndex = 7;
            // 
            // tpSuppliers
            // 
            this.tpSuppliers.Controls.Add(this.clbSuppliers);
            this.tpSuppliers.Name = "tpSuppliers";
            this.tpSuppliers.Padding = new System.Windows.Forms.Padding(3);
            this.tpSuppliers.TabIndex = 1;
            this.tpSuppliers.Text = "Fournisseurs";
            this.tpSuppliers.UseVisualStyleBackColor = true;
            // 
            // clbSuppliers
            // 
            this.clbSuppliers.CheckOnClick = true;
            this.clbSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSuppliers.IntegralHeight = false;
            this.clbSuppliers.Name = "clbSuppliers";
            this.clbSuppliers.TabIndex = 0;
            // 
            // tpEmployees
            // 
            this.tpEmployees.Controls.Add(this.clbEmployees);
            this.tpEmployees.Name = "tpEmployees";
            this.tpEmployees.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmployees.TabIndex = 2;
            this.tpEmployees.Text = "Salariés";
            this.tpEmployees.UseVisualStyleBackColor = true;
            // 
            // clbEmployees
            // 
            this.clbEmployees.CheckOnClick = true;
            this.clbEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbEmployees.IntegralHeight = false;
            this.clbEmployees.Name = "clbEmployees";
            this.clbEmployees.TabIndex = 0;
            // 
            // tpBICs
            // 
            this.tpBICs.Controls.Add(this.clbBICs);
            this.tpBICs.Name = "tpBICs";
            this.tpBICs.Padding = new System.Windows.Forms.Padding(3);
            this.tpBICs.TabIndex = 3;
            this.tpBICs.Text = "Codes BIC";
            this.tpBICs.UseVisualStyleBackColor = true;
            // 
            // clbBICs
            // 
            this.clbBICs.CheckOnClick = true;
            this.clbBICs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbBICs.IntegralHeight = false;
            this.clbBICs.Name = "clbBICs";
            this.clbBICs.TabIndex = 0;
            // 
            // tpPaymentMeans
            // 
            this.tpPaymentMeans.Controls.Add(this.clbPaymentMeans);
            this.tpPaymentMeans.Name = "tpPaymentMeans";
            this.tpPaymentMeans.Padding = new System.Windows.Forms.Padding(3);
            this.tpPaymentMeans.TabIndex = 4;
            this.tpPaymentMeans.Text = "Modes de règlement";
            this.tpPaymentMeans.UseVisualStyleBackColor = true;
            // 
            // clbPaymentMeans
            // 
            this.clbPaymentMeans.CheckOnClick = true;
            this.clbPaymentMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbPaymentMeans.IntegralHeight = false;
            this.clbPaymentMeans.Name = "clbPaymentMeans";
            this.clbPaymentMeans.TabIndex = 0;
            // 
            // tpJournals
            // 
            this.tpJournals.Controls.Add(this.clbJournals);
            this.tpJournals.Name = "tpJournals";
            this.tpJournals.Padding = new System.Windows.Forms.Padding(3);
            this.tpJournals.TabIndex = 5;
            this.tpJournals.Text = "Journaux";
            this.tpJournals.UseVisualStyleBackColor = true;
            // 
            // clbJournals
            // 
            this.clbJournals.CheckOnClick = true;
            this.clbJournals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbJournals.IntegralHeight = false;
            this.clbJournals.Name = "clbJournals";
            this.clbJournals.TabIndex = 0;
            // 
            // PaymentSearchCriteriaDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(479, 362);
            this.Controls.Add(this.tcCriteria);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(495, 400);
            this.Name = "PaymentSearchCriteriaDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Critères de recherche des paiements";
            this.Load += new System.EventHandler(this.PaymentSearchCriteriaDialog_Load);
            this.tcCriteria.ResumeLayout(false);
            this.tpDates.ResumeLayout(false);
            this.tpDates.PerformLayout();
            this.tpSuppliers.ResumeLayout(false);
            this.tpEmployees.ResumeLayout(false);
            this.tpBICs.ResumeLayout(false);
            this.tpPaymentMeans.ResumeLayout(false);
            this.tpJournals.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.TabControl tcCriteria;
        private System.Windows.Forms.TabPage tpDates;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDateStart;
        private System.Windows.Forms.Label lblDateStop;
        private System.Windows.Forms.DateTimePicker dtpDateStop;
        private System.Windows.Forms.Label lblMaturityDate;
        private System.Windows.Forms.DateTimePicker dtpMaturityDateStart;
        private System.Windows.Forms.Label lblMaturityDateStop;
        private System.Windows.Forms.DateTimePicker dtpMaturityDateStop;
        private System.Windows.Forms.TabPage tpSuppliers;
        private System.Windows.Forms.CheckedListBox clbSuppliers;
        private System.Windows.Forms.TabPage tpEmployees;
        private System.Windows.Forms.CheckedListBox clbEmployees;
        private System.Windows.Forms.TabPage tpBICs;
        private System.Windows.Forms.CheckedListBox clbBICs;
        private System.Windows.Forms.TabPage tpPaymentMeans;
        private System.Windows.Forms.CheckedListBox clbPaymentMeans;
        private System.Windows.Forms.TabPage tpJournals;
        private System.Windows.Forms.CheckedListBox clbJournals;
    }
}
