namespace Virement_100.Forms.Setting
{
    partial class TiersBankAccountsUpdateBICDialog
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
            this.gbBIC = new System.Windows.Forms.GroupBox();
            this.lblOldBIC = new System.Windows.Forms.Label();
            this.cbOldBIC = new System.Windows.Forms.ComboBox();
            this.lblNewBIC = new System.Windows.Forms.Label();
            this.tbNewBIC = new Multi_100.UserControls.AlphaNumericUpperTextBox();
            this.gbBIC.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Virement_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 90);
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
            this.btnOK.Location = new System.Drawing.Point(111, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbBIC
            // 
            this.gbBIC.Controls.Add(this.lblOldBIC);
            this.gbBIC.Controls.Add(this.cbOldBIC);
            this.gbBIC.Controls.Add(this.lblNewBIC);
            this.gbBIC.Controls.Add(this.tbNewBIC);
            this.gbBIC.Location = new System.Drawing.Point(12, 12);
            this.gbBIC.Name = "gbBIC";
            this.gbBIC.Size = new System.Drawing.Size(255, 72);
            this.gbBIC.TabIndex = 0;
            this.gbBIC.TabStop = false;
            this.gbBIC.Text = "Codes BIC";
            // 
            // lblOldBIC
            // 
            this.lblOldBIC.AutoSize = true;
            this.lblOldBIC.Location = new System.Drawing.Point(6, 22);
            this.lblOldBIC.Name = "lblOldBIC";
            this.lblOldBIC.TabIndex = 0;
            this.lblOldBIC.Text = "Ancien code BIC :";
            // 
            // cbOldBIC
            // 
            this.cbOldBIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOldBIC.Location = new System.Drawing.Point(120, 19);
            this.cbOldBIC.Name = "cbOldBIC";
            this.cbOldBIC.Size = new System.Drawing.Size(125, 21);
            this.cbOldBIC.TabIndex = 1;
            // 
            // lblNewBIC
            // 
            this.lblNewBIC.AutoSize = true;
            this.lblNewBIC.Location = new System.Drawing.Point(6, 48);
            this.lblNewBIC.Name = "lblNewBIC";
            this.lblNewBIC.TabIndex = 2;
            this.lblNewBIC.Text = "Nouveau code BIC :";
            // 
            // tbNewBIC
            // 
            this.tbNewBIC.Location = new System.Drawing.Point(120, 45);
            this.tbNewBIC.MaxLength = 11;
            this.tbNewBIC.Name = "tbNewBIC";
            this.tbNewBIC.Size = new System.Drawing.Size(125, 20);
            this.tbNewBIC.TabIndex = 3;
            // 
            // TiersBankAccountsUpdateBICDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(279, 126);
            this.Controls.Add(this.gbBIC);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TiersBankAccountsUpdateBICDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mettre à jour les codes BIC : {0}";
            this.Load += new System.EventHandler(this.TiersBankAccountsUpdateBICDialog_Load);
            this.gbBIC.ResumeLayout(false);
            this.gbBIC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbBIC;
        private System.Windows.Forms.Label lblOldBIC;
        private System.Windows.Forms.ComboBox cbOldBIC;
        private System.Windows.Forms.Label lblNewBIC;
        private Multi_100.UserControls.AlphaNumericUpperTextBox tbNewBIC;
    }
}
