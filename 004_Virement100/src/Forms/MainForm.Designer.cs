namespace Virement_100.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPaymentPreparationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyBankAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suppliersBankAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeesBankAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.openCompanyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openPaymentPreparationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.paymentSearchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ModifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.bankAccountsToolStripMenuItem,
            this.processToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.windowsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsToolStripMenuItem;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openCompanyToolStripMenuItem,
            this.openPaymentPreparationToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&Fichier";
            // 
            // openCompanyToolStripMenuItem
            // 
            this.openCompanyToolStripMenuItem.Name = "openCompanyToolStripMenuItem";
            this.openCompanyToolStripMenuItem.Text = "&Ouvrir une société...";
            this.openCompanyToolStripMenuItem.Click += new System.EventHandler(this.openCompanyToolStripMenuItem_Click);
            // 
            // openPaymentPreparationToolStripMenuItem
            // 
            this.openPaymentPreparationToolStripMenuItem.Name = "openPaymentPreparationToolStripMenuItem";
            this.openPaymentPreparationToolStripMenuItem.Text = "Ouvrir une &préparation...";
            this.openPaymentPreparationToolStripMenuItem.Click += new System.EventHandler(this.openPaymentPreparationToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "&Quitter";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // bankAccountsToolStripMenuItem
            // 
            this.bankAccountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyBankAccountsToolStripMenuItem,
            this.suppliersBankAccountsToolStripMenuItem,
            this.employeesBankAccountsToolStripMenuItem});
            this.bankAccountsToolStripMenuItem.Name = "bankAccountsToolStripMenuItem";
            this.bankAccountsToolStripMenuItem.Text = "&Comptes bancaires";
            // 
            // companyBankAccountsToolStripMenuItem
            // 
            this.companyBankAccountsToolStripMenuItem.Name = "companyBankAccountsToolStripMenuItem";
            this.companyBankAccountsToolStripMenuItem.Text = "&Société...";
            this.companyBankAccountsToolStripMenuItem.Click += new System.EventHandler(this.companyBankAccountsToolStripMenuItem_Click);
            // 
            // suppliersBankAccountsToolStripMenuItem
            // 
            this.suppliersBankAccountsToolStripMenuItem.Name = "suppliersBankAccountsToolStripMenuItem";
            this.suppliersBankAccountsToolStripMenuItem.Text = "&Fournisseurs...";
            this.suppliersBankAccountsToolStripMenuItem.Click += new System.EventHandler(this.suppliersBankAccountsToolStripMenuItem_Click);
            // 
            // employeesBankAccountsToolStripMenuItem
            // 
            this.employeesBankAccountsToolStripMenuItem.Name = "employeesBankAccountsToolStripMenuItem";
            this.employeesBankAccountsToolStripMenuItem.Text = "S&alariés...";
            this.employeesBankAccountsToolStripMenuItem.Click += new System.EventHandler(this.employeesBankAccountsToolStripMenuItem_Click);
            // 
            // processToolStripMenuItem
            // 
            this.processToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentSearchToolStripMenuItem});
            this.processToolStripMenuItem.Name = "processToolStripMenuItem";
            this.processToolStripMenuItem.Text = "&Traitement";
            // 
            // paymentSearchToolStripMenuItem
            // 
            this.paymentSearchToolStripMenuItem.Name = "paymentSearchToolStripMenuItem";
            this.paymentSearchToolStripMenuItem.Text = "&Rechercher les paiements...";
            this.paymentSearchToolStripMenuItem.Click += new System.EventHandler(this.paymentSearchToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Outils";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "O&ptions...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Text = "Fe&nêtres";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openCompanyToolStripButton,
            this.openPaymentPreparationToolStripButton,
            this.paymentSearchToolStripButton,
            this.toolStripSeparator2,
            this.AddToolStripButton,
            this.ViewToolStripButton,
            this.ModifyToolStripButton,
            this.DeleteToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1024, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // openCompanyToolStripButton
            // 
            this.openCompanyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openCompanyToolStripButton.Name = "openCompanyToolStripButton";
            this.openCompanyToolStripButton.Text = "Ouvrir une société";
            this.openCompanyToolStripButton.Click += new System.EventHandler(this.openCompanyToolStripMenuItem_Click);
            // 
            // openPaymentPreparationToolStripButton
            // 
            this.openPaymentPreparationToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openPaymentPreparationToolStripButton.Name = "openPaymentPreparationToolStripButton";
            this.openPaymentPreparationToolStripButton.Text = "Ouvrir une préparation";
            this.openPaymentPreparationToolStripButton.Click += new System.EventHandler(this.openPaymentPreparationToolStripMenuItem_Click);
            // 
            // paymentSearchToolStripButton
            // 
            this.paymentSearchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.paymentSearchToolStripButton.Name = "paymentSearchToolStripButton";
            this.paymentSearchToolStripButton.Text = "Rechercher les paiements";
            this.paymentSearchToolStripButton.Click += new System.EventHandler(this.paymentSearchToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // AddToolStripButton
            // 
            this.AddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddToolStripButton.Enabled = false;
            this.AddToolStripButton.Name = "AddToolStripButton";
            this.AddToolStripButton.Text = "Ajouter";
            // 
            // ViewToolStripButton
            // 
            this.ViewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ViewToolStripButton.Enabled = false;
            this.ViewToolStripButton.Name = "ViewToolStripButton";
            this.ViewToolStripButton.Text = "Consulter";
            // 
            // ModifyToolStripButton
            // 
            this.ModifyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ModifyToolStripButton.Enabled = false;
            this.ModifyToolStripButton.Name = "ModifyToolStripButton";
            this.ModifyToolStripButton.Text = "Modifier";
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DeleteToolStripButton.Enabled = false;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Text = "Supprimer";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 706);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Virement 100";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openCompanyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPaymentPreparationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankAccountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyBankAccountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suppliersBankAccountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeesBankAccountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem processToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton openCompanyToolStripButton;
        private System.Windows.Forms.ToolStripButton openPaymentPreparationToolStripButton;
        private System.Windows.Forms.ToolStripButton paymentSearchToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        public System.Windows.Forms.ToolStripButton AddToolStripButton;
        public System.Windows.Forms.ToolStripButton ViewToolStripButton;
        public System.Windows.Forms.ToolStripButton ModifyToolStripButton;
        public System.Windows.Forms.ToolStripButton DeleteToolStripButton;
    }
}
