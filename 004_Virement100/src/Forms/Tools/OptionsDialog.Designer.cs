namespace Virement_100.Forms.Tools
{
    partial class OptionsDialog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.cbIncludeNoMandatoryDate = new System.Windows.Forms.CheckBox();
            this.gbCommunication = new System.Windows.Forms.GroupBox();
            this.btnDown = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.lblCommunication = new System.Windows.Forms.Label();
            this.listCommunication = new System.Windows.Forms.ListBox();
            this.gbSave = new System.Windows.Forms.GroupBox();
            this.rbSaveManual = new System.Windows.Forms.RadioButton();
            this.rbSaveAuto = new System.Windows.Forms.RadioButton();
            this.gpPayments = new System.Windows.Forms.GroupBox();
            this.lblBankCharges = new System.Windows.Forms.Label();
            this.cbBankCharges = new System.Windows.Forms.ComboBox();
            this.cbCollectiveTransfer = new System.Windows.Forms.CheckBox();
            this.cbUseSameBank = new System.Windows.Forms.CheckBox();
            this.gbPath = new System.Windows.Forms.GroupBox();
            this.lblTxt = new System.Windows.Forms.Label();
            this.btnTxt = new Infragistics.Win.Misc.UltraButton();
            this.tbTxt = new System.Windows.Forms.TextBox();
            this.btnSaveAuto = new Infragistics.Win.Misc.UltraButton();
            this.tbSaveAuto = new System.Windows.Forms.TextBox();
            this.lblSaveAuto = new System.Windows.Forms.Label();
            this.btnxmlSepa = new Infragistics.Win.Misc.UltraButton();
            this.tbXmlSepa = new System.Windows.Forms.TextBox();
            this.lblXmlSepa = new System.Windows.Forms.Label();
            this.gbSageIntegration = new System.Windows.Forms.GroupBox();
            this.lblOtherJournal = new System.Windows.Forms.Label();
            this.cbUseBankJournal = new System.Windows.Forms.CheckBox();
            this.lblSageIntegrationType = new System.Windows.Forms.Label();
            this.cbSageIntegrationType = new System.Windows.Forms.ComboBox();
            this.tbOtherJournal = new Multi_100.UserControls.AlphaNumericTextBox();
            this.cbOtherJournal = new System.Windows.Forms.ComboBox();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tpFreeFields = new System.Windows.Forms.TabPage();
            this.gbFreeFieldsEntries = new System.Windows.Forms.GroupBox();
            this.cbUseFreeFieldsEntries = new System.Windows.Forms.CheckBox();
            this.tbFreeFieldEntries = new System.Windows.Forms.TextBox();
            this.lblFreeFieldEntries = new System.Windows.Forms.Label();
            this.btnFreeFieldEntriesDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnFreeFieldEntriesAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbFreeFieldsEntries = new System.Windows.Forms.ListBox();
            this.gbFreeFieldsTiers = new System.Windows.Forms.GroupBox();
            this.tbFreeFieldDiscount = new System.Windows.Forms.TextBox();
            this.cbUseFreeFieldDiscount = new System.Windows.Forms.CheckBox();
            this.tcpParity = new System.Windows.Forms.TabPage();
            this.gbAutomaticParityUpdate = new System.Windows.Forms.GroupBox();
            this.cbAutomaticParityStrategies = new System.Windows.Forms.ComboBox();
            this.gbJoinEntryParity = new System.Windows.Forms.GroupBox();
            this.cbJoinedEntriesParityStrategies = new System.Windows.Forms.ComboBox();
            this.ttAutomaticUpdateParity = new System.Windows.Forms.ToolTip(this.components);
            this.gbData.SuspendLayout();
            this.gbCommunication.SuspendLayout();
            this.gbSave.SuspendLayout();
            this.gpPayments.SuspendLayout();
            this.gbPath.SuspendLayout();
            this.gbSageIntegration.SuspendLayout();
            this.tcOptions.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpFreeFields.SuspendLayout();
            this.gbFreeFieldsEntries.SuspendLayout();
            this.gbFreeFieldsTiers.SuspendLayout();
            this.tcpParity.SuspendLayout();
            this.gbAutomaticParityUpdate.SuspendLayout();
            this.gbJoinEntryParity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Virement_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance1;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(521, 375);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Virement_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance2;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(602, 375);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.cbIncludeNoMandatoryDate);
            this.gbData.Location = new System.Drawing.Point(6, 6);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(320, 42);
            this.gbData.TabIndex = 0;
            this.gbData.TabStop = false;
            this.gbData.Text = "Données";
            // 
            // cbIncludeNoMandatoryDate
            // 
            this.cbIncludeNoMandatoryDate.AutoSize = true;
            this.cbIncludeNoMandatoryDate.Location = new System.Drawing.Point(6, 19);
            this.cbIncludeNoMandatoryDate.Name = "cbIncludeNoMandatoryDate";
            this.cbIncludeNoMandatoryDate.Size = new System.Drawing.Size(225, 17);
            this.cbIncludeNoMandatoryDate.TabIndex = 0;
            this.cbIncludeNoMandatoryDate.Text = "Inclure les écritures sans date d'échéance";
            this.cbIncludeNoMandatoryDate.UseVisualStyleBackColor = true;
            // 
            // gbCommunication
            // 
            this.gbCommunication.Controls.Add(this.btnDown);
            this.gbCommunication.Controls.Add(this.btnUp);
            this.gbCommunication.Controls.Add(this.lblCommunication);
            this.gbCommunication.Controls.Add(this.listCommunication);
            this.gbCommunication.Location = new System.Drawing.Point(6, 54);
            this.gbCommunication.Name = "gbCommunication";
            this.gbCommunication.Size = new System.Drawing.Size(320, 97);
            this.gbCommunication.TabIndex = 1;
            this.gbCommunication.TabStop = false;
            this.gbCommunication.Text = "Communication";
            // 
            // btnDown
            // 
            appearance3.Image = global::Virement_100.Properties.Resources.DownImage;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDown.Appearance = appearance3;
            this.btnDown.Enabled = false;
            this.btnDown.Location = new System.Drawing.Point(137, 66);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(32, 25);
            this.btnDown.TabIndex = 3;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            appearance4.Image = global::Virement_100.Properties.Resources.UpImage;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUp.Appearance = appearance4;
            this.btnUp.Enabled = false;
            this.btnUp.Location = new System.Drawing.Point(137, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(32, 25);
            this.btnUp.TabIndex = 2;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // lblCommunication
            // 
            this.lblCommunication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCommunication.AutoSize = true;
            this.lblCommunication.Location = new System.Drawing.Point(6, 19);
            this.lblCommunication.Name = "lblCommunication";
            this.lblCommunication.Size = new System.Drawing.Size(241, 13);
            this.lblCommunication.TabIndex = 0;
            this.lblCommunication.Text = "Priorité de remplissage du champ 'Communication'";
            // 
            // listCommunication
            // 
            this.listCommunication.FormattingEnabled = true;
            this.listCommunication.Location = new System.Drawing.Point(6, 35);
            this.listCommunication.Name = "listCommunication";
            this.listCommunication.Size = new System.Drawing.Size(125, 56);
            this.listCommunication.TabIndex = 1;
            this.listCommunication.SelectedIndexChanged += new System.EventHandler(this.listCommunication_SelectedIndexChanged);
            // 
            // gbSave
            // 
            this.gbSave.Controls.Add(this.rbSaveManual);
            this.gbSave.Controls.Add(this.rbSaveAuto);
            this.gbSave.Location = new System.Drawing.Point(6, 157);
            this.gbSave.Name = "gbSave";
            this.gbSave.Size = new System.Drawing.Size(320, 65);
            this.gbSave.TabIndex = 2;
            this.gbSave.TabStop = false;
            this.gbSave.Text = "Sauvegarde";
            // 
            // rbSaveManual
            // 
            this.rbSaveManual.AutoSize = true;
            this.rbSaveManual.Location = new System.Drawing.Point(6, 42);
            this.rbSaveManual.Name = "rbSaveManual";
            this.rbSaveManual.Size = new System.Drawing.Size(68, 17);
            this.rbSaveManual.TabIndex = 1;
            this.rbSaveManual.Text = "Manuelle";
            this.rbSaveManual.UseVisualStyleBackColor = true;
            // 
            // rbSaveAuto
            // 
            this.rbSaveAuto.AutoSize = true;
            this.rbSaveAuto.Location = new System.Drawing.Point(6, 19);
            this.rbSaveAuto.Name = "rbSaveAuto";
            this.rbSaveAuto.Size = new System.Drawing.Size(291, 17);
            this.rbSaveAuto.TabIndex = 0;
            this.rbSaveAuto.TabStop = true;
            this.rbSaveAuto.Text = "Automatique (sauvegarde uniquement le travail courrant)";
            this.rbSaveAuto.UseVisualStyleBackColor = true;
            this.rbSaveAuto.CheckedChanged += new System.EventHandler(this.rbSaveAuto_CheckedChanged);
            // 
            // gpPayments
            // 
            this.gpPayments.Controls.Add(this.lblBankCharges);
            this.gpPayments.Controls.Add(this.cbBankCharges);
            this.gpPayments.Controls.Add(this.cbCollectiveTransfer);
            this.gpPayments.Controls.Add(this.cbUseSameBank);
            this.gpPayments.Location = new System.Drawing.Point(332, 6);
            this.gpPayments.Name = "gpPayments";
            this.gpPayments.Size = new System.Drawing.Size(320, 92);
            this.gpPayments.TabIndex = 3;
            this.gpPayments.TabStop = false;
            this.gpPayments.Text = "Paiements";
            // 
            // lblBankCharges
            // 
            this.lblBankCharges.AutoSize = true;
            this.lblBankCharges.Location = new System.Drawing.Point(6, 68);
            this.lblBankCharges.Name = "lblBankCharges";
            this.lblBankCharges.Size = new System.Drawing.Size(35, 13);
            this.lblBankCharges.TabIndex = 2;
            this.lblBankCharges.Text = "Frais :";
            // 
            // cbBankCharges
            // 
            this.cbBankCharges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBankCharges.FormattingEnabled = true;
            this.cbBankCharges.Location = new System.Drawing.Point(47, 65);
            this.cbBankCharges.Name = "cbBankCharges";
            this.cbBankCharges.Size = new System.Drawing.Size(121, 21);
            this.cbBankCharges.TabIndex = 3;
            // 
            // cbCollectiveTransfer
            // 
            this.cbCollectiveTransfer.AutoSize = true;
            this.cbCollectiveTransfer.Location = new System.Drawing.Point(6, 42);
            this.cbCollectiveTransfer.Name = "cbCollectiveTransfer";
            this.cbCollectiveTransfer.Size = new System.Drawing.Size(173, 17);
            this.cbCollectiveTransfer.TabIndex = 1;
            this.cbCollectiveTransfer.Text = "Virement collectif (débit unique)";
            this.cbCollectiveTransfer.UseVisualStyleBackColor = true;
            // 
            // cbUseSameBank
            // 
            this.cbUseSameBank.AutoSize = true;
            this.cbUseSameBank.Location = new System.Drawing.Point(6, 19);
            this.cbUseSameBank.Name = "cbUseSameBank";
            this.cbUseSameBank.Size = new System.Drawing.Size(295, 17);
            this.cbUseSameBank.TabIndex = 0;
            this.cbUseSameBank.Text = "Utiliser de préférence les mêmes banques (société / tiers)";
            this.cbUseSameBank.UseVisualStyleBackColor = true;
            // 
            // gbPath
            // 
            this.gbPath.Controls.Add(this.lblTxt);
            this.gbPath.Controls.Add(this.btnTxt);
            this.gbPath.Controls.Add(this.tbTxt);
            this.gbPath.Controls.Add(this.btnSaveAuto);
            this.gbPath.Controls.Add(this.tbSaveAuto);
            this.gbPath.Controls.Add(this.lblSaveAuto);
            this.gbPath.Controls.Add(this.btnxmlSepa);
            this.gbPath.Controls.Add(this.tbXmlSepa);
            this.gbPath.Controls.Add(this.lblXmlSepa);
            this.gbPath.Location = new System.Drawing.Point(6, 228);
            this.gbPath.Name = "gbPath";
            this.gbPath.Size = new System.Drawing.Size(646, 97);
            this.gbPath.TabIndex = 5;
            this.gbPath.TabStop = false;
            this.gbPath.Text = "Chemins d'accès";
            // 
            // lblTxt
            // 
            this.lblTxt.AutoSize = true;
            this.lblTxt.Location = new System.Drawing.Point(6, 48);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(115, 13);
            this.lblTxt.TabIndex = 3;
            this.lblTxt.Text = "Dossier génération .txt:";
            // 
            // btnTxt
            // 
            this.btnTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTxt.Location = new System.Drawing.Point(612, 43);
            this.btnTxt.Name = "btnTxt";
            this.btnTxt.Size = new System.Drawing.Size(28, 24);
            this.btnTxt.TabIndex = 5;
            this.btnTxt.Text = "...";
            this.btnTxt.Click += new System.EventHandler(this.btnTxt_Click);
            // 
            // tbTxt
            // 
            this.tbTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTxt.Location = new System.Drawing.Point(187, 45);
            this.tbTxt.MaxLength = 255;
            this.tbTxt.Name = "tbTxt";
            this.tbTxt.ReadOnly = true;
            this.tbTxt.Size = new System.Drawing.Size(419, 20);
            this.tbTxt.TabIndex = 4;
            // 
            // btnSaveAuto
            // 
            this.btnSaveAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAuto.Location = new System.Drawing.Point(612, 69);
            this.btnSaveAuto.Name = "btnSaveAuto";
            this.btnSaveAuto.Size = new System.Drawing.Size(28, 24);
            this.btnSaveAuto.TabIndex = 8;
            this.btnSaveAuto.Text = "...";
            this.btnSaveAuto.Click += new System.EventHandler(this.btnSaveAuto_Click);
            // 
            // tbSaveAuto
            // 
            this.tbSaveAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaveAuto.Location = new System.Drawing.Point(187, 71);
            this.tbSaveAuto.MaxLength = 255;
            this.tbSaveAuto.Name = "tbSaveAuto";
            this.tbSaveAuto.ReadOnly = true;
            this.tbSaveAuto.Size = new System.Drawing.Size(419, 20);
            this.tbSaveAuto.TabIndex = 7;
            // 
            // lblSaveAuto
            // 
            this.lblSaveAuto.AutoSize = true;
            this.lblSaveAuto.Location = new System.Drawing.Point(6, 74);
            this.lblSaveAuto.Name = "lblSaveAuto";
            this.lblSaveAuto.Size = new System.Drawing.Size(175, 13);
            this.lblSaveAuto.TabIndex = 6;
            this.lblSaveAuto.Text = "Dossier 'Sauvegarde Automatique' :";
            // 
            // btnxmlSepa
            // 
            this.btnxmlSepa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnxmlSepa.Location = new System.Drawing.Point(612, 17);
            this.btnxmlSepa.Name = "btnxmlSepa";
            this.btnxmlSepa.Size = new System.Drawing.Size(28, 24);
            this.btnxmlSepa.TabIndex = 2;
            this.btnxmlSepa.Text = "...";
            this.btnxmlSepa.Click += new System.EventHandler(this.btnXmlSepa_Click);
            // 
            // tbXmlSepa
            // 
            this.tbXmlSepa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbXmlSepa.Location = new System.Drawing.Point(187, 19);
            this.tbXmlSepa.MaxLength = 255;
            this.tbXmlSepa.Name = "tbXmlSepa";
            this.tbXmlSepa.ReadOnly = true;
            this.tbXmlSepa.Size = new System.Drawing.Size(419, 20);
            this.tbXmlSepa.TabIndex = 1;
            // 
            // lblXmlSepa
            // 
            this.lblXmlSepa.AutoSize = true;
            this.lblXmlSepa.Location = new System.Drawing.Point(6, 22);
            this.lblXmlSepa.Name = "lblXmlSepa";
            this.lblXmlSepa.Size = new System.Drawing.Size(122, 13);
            this.lblXmlSepa.TabIndex = 0;
            this.lblXmlSepa.Text = "Dossier génération .xml :";
            // 
            // gbSageIntegration
            // 
            this.gbSageIntegration.Controls.Add(this.lblOtherJournal);
            this.gbSageIntegration.Controls.Add(this.cbUseBankJournal);
            this.gbSageIntegration.Controls.Add(this.lblSageIntegrationType);
            this.gbSageIntegration.Controls.Add(this.cbSageIntegrationType);
            this.gbSageIntegration.Controls.Add(this.tbOtherJournal);
            this.gbSageIntegration.Controls.Add(this.cbOtherJournal);
            this.gbSageIntegration.Location = new System.Drawing.Point(332, 104);
            this.gbSageIntegration.Name = "gbSageIntegration";
            this.gbSageIntegration.Size = new System.Drawing.Size(320, 96);
            this.gbSageIntegration.TabIndex = 4;
            this.gbSageIntegration.TabStop = false;
            this.gbSageIntegration.Text = "Intégration Sage";
            // 
            // lblOtherJournal
            // 
            this.lblOtherJournal.AutoSize = true;
            this.lblOtherJournal.Location = new System.Drawing.Point(6, 72);
            this.lblOtherJournal.Name = "lblOtherJournal";
            this.lblOtherJournal.Size = new System.Drawing.Size(72, 13);
            this.lblOtherJournal.TabIndex = 3;
            this.lblOtherJournal.Text = "Autre journal :";
            // 
            // cbUseBankJournal
            // 
            this.cbUseBankJournal.AutoSize = true;
            this.cbUseBankJournal.Location = new System.Drawing.Point(6, 46);
            this.cbUseBankJournal.Name = "cbUseBankJournal";
            this.cbUseBankJournal.Size = new System.Drawing.Size(260, 17);
            this.cbUseBankJournal.TabIndex = 2;
            this.cbUseBankJournal.Text = "Utiliser le journal de trésorerie du compte bancaire";
            this.cbUseBankJournal.UseVisualStyleBackColor = true;
            this.cbUseBankJournal.CheckedChanged += new System.EventHandler(this.cbUseBankJournal_CheckedChanged);
            // 
            // lblSageIntegrationType
            // 
            this.lblSageIntegrationType.AutoSize = true;
            this.lblSageIntegrationType.Location = new System.Drawing.Point(6, 22);
            this.lblSageIntegrationType.Name = "lblSageIntegrationType";
            this.lblSageIntegrationType.Size = new System.Drawing.Size(97, 13);
            this.lblSageIntegrationType.TabIndex = 0;
            this.lblSageIntegrationType.Text = "Type d'intégration :";
            // 
            // cbSageIntegrationType
            // 
            this.cbSageIntegrationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSageIntegrationType.FormattingEnabled = true;
            this.cbSageIntegrationType.Location = new System.Drawing.Point(109, 19);
            this.cbSageIntegrationType.Name = "cbSageIntegrationType";
            this.cbSageIntegrationType.Size = new System.Drawing.Size(121, 21);
            this.cbSageIntegrationType.TabIndex = 1;
            this.cbSageIntegrationType.SelectedIndexChanged += new System.EventHandler(this.cbSageIntegrationType_SelectedIndexChanged);
            // 
            // tbOtherJournal
            // 
            this.tbOtherJournal.Location = new System.Drawing.Point(109, 69);
            this.tbOtherJournal.MaxLength = 6;
            this.tbOtherJournal.Name = "tbOtherJournal";
            this.tbOtherJournal.Size = new System.Drawing.Size(121, 20);
            this.tbOtherJournal.TabIndex = 4;
            // 
            // cbOtherJournal
            // 
            this.cbOtherJournal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtherJournal.FormattingEnabled = true;
            this.cbOtherJournal.Location = new System.Drawing.Point(109, 69);
            this.cbOtherJournal.Name = "cbOtherJournal";
            this.cbOtherJournal.Size = new System.Drawing.Size(205, 21);
            this.cbOtherJournal.TabIndex = 4;
            // 
            // tcOptions
            // 
            this.tcOptions.Controls.Add(this.tpGeneral);
            this.tcOptions.Controls.Add(this.tpFreeFields);
            this.tcOptions.Controls.Add(this.tcpParity);
            this.tcOptions.Location = new System.Drawing.Point(12, 12);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(666, 357);
            this.tcOptions.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.gbData);
            this.tpGeneral.Controls.Add(this.gbSageIntegration);
            this.tpGeneral.Controls.Add(this.gbCommunication);
            this.tpGeneral.Controls.Add(this.gbPath);
            this.tpGeneral.Controls.Add(this.gbSave);
            this.tpGeneral.Controls.Add(this.gpPayments);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpGeneral.Size = new System.Drawing.Size(658, 331);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "Général";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // tpFreeFields
            // 
            this.tpFreeFields.Controls.Add(this.gbFreeFieldsEntries);
            this.tpFreeFields.Controls.Add(this.gbFreeFieldsTiers);
            this.tpFreeFields.Location = new System.Drawing.Point(4, 22);
            this.tpFreeFields.Name = "tpFreeFields";
            this.tpFreeFields.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpFreeFields.Size = new System.Drawing.Size(658, 331);
            this.tpFreeFields.TabIndex = 1;
            this.tpFreeFields.Text = "Infos libres";
            this.tpFreeFields.UseVisualStyleBackColor = true;
            // 
            // gbFreeFieldsEntries
            // 
            this.gbFreeFieldsEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFreeFieldsEntries.Controls.Add(this.cbUseFreeFieldsEntries);
            this.gbFreeFieldsEntries.Controls.Add(this.tbFreeFieldEntries);
            this.gbFreeFieldsEntries.Controls.Add(this.lblFreeFieldEntries);
            this.gbFreeFieldsEntries.Controls.Add(this.btnFreeFieldEntriesDelete);
            this.gbFreeFieldsEntries.Controls.Add(this.btnFreeFieldEntriesAdd);
            this.gbFreeFieldsEntries.Controls.Add(this.lbFreeFieldsEntries);
            this.gbFreeFieldsEntries.Location = new System.Drawing.Point(6, 80);
            this.gbFreeFieldsEntries.Name = "gbFreeFieldsEntries";
            this.gbFreeFieldsEntries.Size = new System.Drawing.Size(646, 104);
            this.gbFreeFieldsEntries.TabIndex = 0;
            this.gbFreeFieldsEntries.TabStop = false;
            this.gbFreeFieldsEntries.Text = "Ecritures comptables";
            // 
            // cbUseFreeFieldsEntries
            // 
            this.cbUseFreeFieldsEntries.AutoSize = true;
            this.cbUseFreeFieldsEntries.Location = new System.Drawing.Point(6, 19);
            this.cbUseFreeFieldsEntries.Name = "cbUseFreeFieldsEntries";
            this.cbUseFreeFieldsEntries.Size = new System.Drawing.Size(429, 17);
            this.cbUseFreeFieldsEntries.TabIndex = 0;
            this.cbUseFreeFieldsEntries.Text = "Utiliser les informations libres d'écritures comptables pour la préparation des paiements";
            this.cbUseFreeFieldsEntries.UseVisualStyleBackColor = true;
            this.cbUseFreeFieldsEntries.CheckedChanged += new System.EventHandler(this.cbUseFreeFieldsEntries_CheckedChanged);
            // 
            // tbFreeFieldEntries
            // 
            this.tbFreeFieldEntries.Enabled = false;
            this.tbFreeFieldEntries.Location = new System.Drawing.Point(6, 73);
            this.tbFreeFieldEntries.Name = "tbFreeFieldEntries";
            this.tbFreeFieldEntries.Size = new System.Drawing.Size(179, 20);
            this.tbFreeFieldEntries.TabIndex = 2;
            this.tbFreeFieldEntries.TextChanged += new System.EventHandler(this.tbFreeFieldEntries_TextChanged);
            // 
            // lblFreeFieldEntries
            // 
            this.lblFreeFieldEntries.AutoSize = true;
            this.lblFreeFieldEntries.Enabled = false;
            this.lblFreeFieldEntries.Location = new System.Drawing.Point(6, 57);
            this.lblFreeFieldEntries.Name = "lblFreeFieldEntries";
            this.lblFreeFieldEntries.Size = new System.Drawing.Size(124, 13);
            this.lblFreeFieldEntries.TabIndex = 1;
            this.lblFreeFieldEntries.Text = "Nom de l'information libre";
            // 
            // btnFreeFieldEntriesDelete
            // 
            appearance5.Image = global::Virement_100.Properties.Resources.LeftImage;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnFreeFieldEntriesDelete.Appearance = appearance5;
            this.btnFreeFieldEntriesDelete.Enabled = false;
            this.btnFreeFieldEntriesDelete.Location = new System.Drawing.Point(191, 71);
            this.btnFreeFieldEntriesDelete.Name = "btnFreeFieldEntriesDelete";
            this.btnFreeFieldEntriesDelete.Size = new System.Drawing.Size(30, 24);
            this.btnFreeFieldEntriesDelete.TabIndex = 4;
            this.btnFreeFieldEntriesDelete.Click += new System.EventHandler(this.btnFreeFieldEntriesDelete_Click);
            // 
            // btnFreeFieldEntriesAdd
            // 
            appearance6.Image = global::Virement_100.Properties.Resources.RightImage;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnFreeFieldEntriesAdd.Appearance = appearance6;
            this.btnFreeFieldEntriesAdd.Enabled = false;
            this.btnFreeFieldEntriesAdd.Location = new System.Drawing.Point(191, 45);
            this.btnFreeFieldEntriesAdd.Name = "btnFreeFieldEntriesAdd";
            this.btnFreeFieldEntriesAdd.Size = new System.Drawing.Size(30, 24);
            this.btnFreeFieldEntriesAdd.TabIndex = 3;
            this.btnFreeFieldEntriesAdd.Click += new System.EventHandler(this.btnFreeFieldEntriesAdd_Click);
            // 
            // lbFreeFieldsEntries
            // 
            this.lbFreeFieldsEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFreeFieldsEntries.Enabled = false;
            this.lbFreeFieldsEntries.FormattingEnabled = true;
            this.lbFreeFieldsEntries.Location = new System.Drawing.Point(227, 42);
            this.lbFreeFieldsEntries.Name = "lbFreeFieldsEntries";
            this.lbFreeFieldsEntries.Size = new System.Drawing.Size(413, 56);
            this.lbFreeFieldsEntries.Sorted = true;
            this.lbFreeFieldsEntries.TabIndex = 5;
            this.lbFreeFieldsEntries.SelectedIndexChanged += new System.EventHandler(this.lbFreeFieldEntries_SelectedIndexChanged);
            // 
            // gbFreeFieldsTiers
            // 
            this.gbFreeFieldsTiers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFreeFieldsTiers.Controls.Add(this.tbFreeFieldDiscount);
            this.gbFreeFieldsTiers.Controls.Add(this.cbUseFreeFieldDiscount);
            this.gbFreeFieldsTiers.Location = new System.Drawing.Point(6, 6);
            this.gbFreeFieldsTiers.Name = "gbFreeFieldsTiers";
            this.gbFreeFieldsTiers.Size = new System.Drawing.Size(646, 68);
            this.gbFreeFieldsTiers.TabIndex = 0;
            this.gbFreeFieldsTiers.TabStop = false;
            this.gbFreeFieldsTiers.Text = "Tiers";
            // 
            // tbFreeFieldDiscount
            // 
            this.tbFreeFieldDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFreeFieldDiscount.Enabled = false;
            this.tbFreeFieldDiscount.Location = new System.Drawing.Point(26, 42);
            this.tbFreeFieldDiscount.Name = "tbFreeFieldDiscount";
            this.tbFreeFieldDiscount.Size = new System.Drawing.Size(614, 20);
            this.tbFreeFieldDiscount.TabIndex = 1;
            // 
            // cbUseFreeFieldDiscount
            // 
            this.cbUseFreeFieldDiscount.AutoSize = true;
            this.cbUseFreeFieldDiscount.Location = new System.Drawing.Point(6, 19);
            this.cbUseFreeFieldDiscount.Name = "cbUseFreeFieldDiscount";
            this.cbUseFreeFieldDiscount.Size = new System.Drawing.Size(564, 17);
            this.cbUseFreeFieldDiscount.TabIndex = 0;
            this.cbUseFreeFieldDiscount.Text = "Utiliser l'information libre suivante représentant le taux d'escompte accordé au tiers (information libre de type valeur)";
            this.cbUseFreeFieldDiscount.UseVisualStyleBackColor = true;
            this.cbUseFreeFieldDiscount.CheckedChanged += new System.EventHandler(this.cbUseFreeFieldDiscount_CheckedChanged);
            // 
            // tcpParity
            // 
            this.tcpParity.Controls.Add(this.gbAutomaticParityUpdate);
            this.tcpParity.Controls.Add(this.gbJoinEntryParity);
            this.tcpParity.Location = new System.Drawing.Point(4, 22);
            this.tcpParity.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tcpParity.Name = "tcpParity";
            this.tcpParity.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tcpParity.Size = new System.Drawing.Size(658, 331);
            this.tcpParity.TabIndex = 2;
            this.tcpParity.Text = "Parité";
            this.tcpParity.UseVisualStyleBackColor = true;
            // 
            // gbAutomaticParityUpdate
            // 
            this.gbAutomaticParityUpdate.Controls.Add(this.cbAutomaticParityStrategies);
            this.gbAutomaticParityUpdate.Location = new System.Drawing.Point(6, 6);
            this.gbAutomaticParityUpdate.Name = "gbAutomaticParityUpdate";
            this.gbAutomaticParityUpdate.Size = new System.Drawing.Size(200, 46);
            this.gbAutomaticParityUpdate.TabIndex = 2;
            this.gbAutomaticParityUpdate.TabStop = false;
            this.gbAutomaticParityUpdate.Text = "Calcul automatique de la parité";
            // 
            // cbAutomaticParityStrategies
            // 
            this.cbAutomaticParityStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutomaticParityStrategies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutomaticParityStrategies.FormattingEnabled = true;
            this.cbAutomaticParityStrategies.Location = new System.Drawing.Point(6, 19);
            this.cbAutomaticParityStrategies.Name = "cbAutomaticParityStrategies";
            this.cbAutomaticParityStrategies.Size = new System.Drawing.Size(188, 21);
            this.cbAutomaticParityStrategies.TabIndex = 0;
            this.cbAutomaticParityStrategies.SelectedValueChanged += new System.EventHandler(this.cbAutomaticParityStrategies_SelectedValueChanged);
            // 
            // gbJoinEntryParity
            // 
            this.gbJoinEntryParity.Controls.Add(this.cbJoinedEntriesParityStrategies);
            this.gbJoinEntryParity.Location = new System.Drawing.Point(6, 58);
            this.gbJoinEntryParity.Name = "gbJoinEntryParity";
            this.gbJoinEntryParity.Size = new System.Drawing.Size(200, 46);
            this.gbJoinEntryParity.TabIndex = 1;
            this.gbJoinEntryParity.TabStop = false;
            this.gbJoinEntryParity.Text = "Parité des regroupements";
            // 
            // cbJoinedEntriesParityStrategies
            // 
            this.cbJoinedEntriesParityStrategies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbJoinedEntriesParityStrategies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJoinedEntriesParityStrategies.FormattingEnabled = true;
            this.cbJoinedEntriesParityStrategies.Location = new System.Drawing.Point(6, 19);
            this.cbJoinedEntriesParityStrategies.Name = "cbJoinedEntriesParityStrategies";
            this.cbJoinedEntriesParityStrategies.Size = new System.Drawing.Size(188, 21);
            this.cbJoinedEntriesParityStrategies.TabIndex = 0;
            this.cbJoinedEntriesParityStrategies.SelectedValueChanged += new System.EventHandler(this.cbJoinedEntriesParityStrategies_SelectedValueChanged);
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(689, 411);
            this.Controls.Add(this.tcOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsDialog_Load);
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.gbCommunication.ResumeLayout(false);
            this.gbCommunication.PerformLayout();
            this.gbSave.ResumeLayout(false);
            this.gbSave.PerformLayout();
            this.gpPayments.ResumeLayout(false);
            this.gpPayments.PerformLayout();
            this.gbPath.ResumeLayout(false);
            this.gbPath.PerformLayout();
            this.gbSageIntegration.ResumeLayout(false);
            this.gbSageIntegration.PerformLayout();
            this.tcOptions.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpFreeFields.ResumeLayout(false);
            this.gbFreeFieldsEntries.ResumeLayout(false);
            this.gbFreeFieldsEntries.PerformLayout();
            this.gbFreeFieldsTiers.ResumeLayout(false);
            this.gbFreeFieldsTiers.PerformLayout();
            this.tcpParity.ResumeLayout(false);
            this.gbAutomaticParityUpdate.ResumeLayout(false);
            this.gbJoinEntryParity.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.CheckBox cbIncludeNoMandatoryDate;
        private System.Windows.Forms.GroupBox gbCommunication;
        private System.Windows.Forms.Label lblCommunication;
        private System.Windows.Forms.ListBox listCommunication;
        private System.Windows.Forms.GroupBox gbSave;
        private System.Windows.Forms.RadioButton rbSaveManual;
        private System.Windows.Forms.RadioButton rbSaveAuto;
        private Infragistics.Win.Misc.UltraButton btnDown;
        private Infragistics.Win.Misc.UltraButton btnUp;
        private System.Windows.Forms.GroupBox gpPayments;
        private System.Windows.Forms.Label lblBankCharges;
        private System.Windows.Forms.ComboBox cbBankCharges;
        private System.Windows.Forms.CheckBox cbCollectiveTransfer;
        private System.Windows.Forms.CheckBox cbUseSameBank;
        private System.Windows.Forms.GroupBox gbPath;
        private Infragistics.Win.Misc.UltraButton btnSaveAuto;
        private System.Windows.Forms.TextBox tbSaveAuto;
        private System.Windows.Forms.Label lblSaveAuto;
        private Infragistics.Win.Misc.UltraButton btnxmlSepa;
        private System.Windows.Forms.TextBox tbXmlSepa;
        private System.Windows.Forms.GroupBox gbSageIntegration;
        private System.Windows.Forms.CheckBox cbUseBankJournal;
        private System.Windows.Forms.Label lblSageIntegrationType;
        private System.Windows.Forms.ComboBox cbSageIntegrationType;
        private System.Windows.Forms.Label lblOtherJournal;
        private System.Windows.Forms.ComboBox cbOtherJournal;
        private Multi_100.UserControls.AlphaNumericTextBox tbOtherJournal;
        private System.Windows.Forms.Label lblTxt;
        private Infragistics.Win.Misc.UltraButton btnTxt;
        private System.Windows.Forms.TextBox tbTxt;
        private System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpFreeFields;
        private System.Windows.Forms.GroupBox gbFreeFieldsTiers;
        private System.Windows.Forms.TextBox tbFreeFieldDiscount;
        private System.Windows.Forms.CheckBox cbUseFreeFieldDiscount;
        private System.Windows.Forms.GroupBox gbFreeFieldsEntries;
        private System.Windows.Forms.TextBox tbFreeFieldEntries;
        private System.Windows.Forms.Label lblFreeFieldEntries;
        private Infragistics.Win.Misc.UltraButton btnFreeFieldEntriesDelete;
        private Infragistics.Win.Misc.UltraButton btnFreeFieldEntriesAdd;
        private System.Windows.Forms.ListBox lbFreeFieldsEntries;
        private System.Windows.Forms.CheckBox cbUseFreeFieldsEntries;
        private System.Windows.Forms.TabPage tcpParity;
        private System.Windows.Forms.GroupBox gbJoinEntryParity;
        private System.Windows.Forms.ToolTip ttAutomaticUpdateParity;
        private System.Windows.Forms.ComboBox cbJoinedEntriesParityStrategies;
        private System.Windows.Forms.GroupBox gbAutomaticParityUpdate;
        private System.Windows.Forms.ComboBox cbAutomaticParityStrategies;
        private System.Windows.Forms.Label lblXmlSepa;
    }
}
