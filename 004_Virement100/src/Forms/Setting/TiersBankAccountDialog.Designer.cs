namespace Virement_100.Forms.Setting
{
    partial class TiersBankAccountDialog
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbBankAccount = new System.Windows.Forms.GroupBox();
            this.tbBIC = new Multi_100.UserControls.AlphaNumericUpperTextBox();
            this.tbBankAccount = new Multi_100.UserControls.AlphaNumericUpperTextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cbCurrency = new System.Windows.Forms.ComboBox();
            this.pDEVISEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.lblBIC = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.gbBankAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDEVISEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Virement_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(332, 142);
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
            this.btnOK.Location = new System.Drawing.Point(251, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbBankAccount
            // 
            this.gbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBankAccount.Controls.Add(this.tbBIC);
            this.gbBankAccount.Controls.Add(this.tbBankAccount);
            this.gbBankAccount.Controls.Add(this.lblCurrency);
            this.gbBankAccount.Controls.Add(this.cbCurrency);
            this.gbBankAccount.Controls.Add(this.lblBankAccount);
            this.gbBankAccount.Controls.Add(this.lblBIC);
            this.gbBankAccount.Controls.Add(this.lblTitle);
            this.gbBankAccount.Controls.Add(this.tbTitle);
            this.gbBankAccount.Location = new System.Drawing.Point(12, 12);
            this.gbBankAccount.Name = "gbBankAccount";
            this.gbBankAccount.Size = new System.Drawing.Size(395, 124);
            this.gbBankAccount.TabIndex = 0;
            this.gbBankAccount.TabStop = false;
            this.gbBankAccount.Text = "Compte bancaire";
            // 
            // tbBIC
            // 
            this.tbBIC.Location = new System.Drawing.Point(90, 71);
            this.tbBIC.MaxLength = 11;
            this.tbBIC.Name = "tbBIC";
            this.tbBIC.Size = new System.Drawing.Size(125, 20);
            this.tbBIC.TabIndex = 5;
            // 
            // tbBankAccount
            // 
            this.tbBankAccount.Location = new System.Drawing.Point(90, 45);
            this.tbBankAccount.MaxLength = 35;
            this.tbBankAccount.Name = "tbBankAccount";
            this.tbBankAccount.Size = new System.Drawing.Size(299, 20);
            this.tbBankAccount.TabIndex = 3;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(6, 100);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(46, 13);
            this.lblCurrency.TabIndex = 6;
            this.lblCurrency.Text = "Devise :";
            // 
            // cbCurrency
            // 
            this.cbCurrency.DataSource = this.pDEVISEBindingSource;
            this.cbCurrency.DisplayMember = "D_CodeISO";
            this.cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.Location = new System.Drawing.Point(90, 97);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.Size = new System.Drawing.Size(125, 21);
            this.cbCurrency.TabIndex = 7;
            this.cbCurrency.ValueMember = "cbIndice";
            // 
            // pDEVISEBindingSource
            // 
            this.pDEVISEBindingSource.DataSource = typeof(Virement_100.Classes.Sage.P_DEVISE);
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(6, 48);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(63, 13);
            this.lblBankAccount.TabIndex = 2;
            this.lblBankAccount.Text = "N° compte :";
            // 
            // lblBIC
            // 
            this.lblBIC.AutoSize = true;
            this.lblBIC.Location = new System.Drawing.Point(6, 74);
            this.lblBIC.Name = "lblBIC";
            this.lblBIC.Size = new System.Drawing.Size(58, 13);
            this.lblBIC.TabIndex = 4;
            this.lblBIC.Text = "Code BIC :";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(6, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(44, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Intitulé :";
            // 
            // tbTitle
            // 
            this.tbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTitle.Location = new System.Drawing.Point(90, 19);
            this.tbTitle.MaxLength = 35;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(299, 20);
            this.tbTitle.TabIndex = 1;
            // 
            // TiersBankAccountDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 178);
            this.Controls.Add(this.gbBankAccount);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TiersBankAccountDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compte bancaire de : {0} - {1}";
            this.Load += new System.EventHandler(this.TiersBankAccountDialog_Load);
            this.gbBankAccount.ResumeLayout(false);
            this.gbBankAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDEVISEBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbBankAccount;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cbCurrency;
        private System.Windows.Forms.Label lblBankAccount;
        private System.Windows.Forms.Label lblBIC;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private Multi_100.UserControls.AlphaNumericUpperTextBox tbBIC;
        private Multi_100.UserControls.AlphaNumericUpperTextBox tbBankAccount;
        private System.Windows.Forms.BindingSource pDEVISEBindingSource;
    }
}
