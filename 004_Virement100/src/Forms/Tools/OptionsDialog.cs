using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Virement_100.Classes.Process.ParityManagement;
using Virement_100.Classes.Process.ParityManagement.AutomaticUpdate;
using Virement_100.Classes.Process.ParityManagement.JoiningEntry;
using Virement_100.Classes.Sage;
using Virement_100.Enums;
using Virement_100.Properties;
using Virement_100.Classes;

namespace Virement_100.Forms.Tools
{
    /// <summary>
    /// Boîte de dialogue de gestion des options générales de Virement 100.
    /// </summary>
    public partial class OptionsDialog : Form
    {
        #region Constructeur(s).

        public OptionsDialog()
        {
            InitializeComponent();

            //Checks if there are some cash accounts for import process.
            if (Program.JournalCodes != null)
                _cashJournalCodes = (from j in Program.JournalCodes where j.JO_Type == (short)JO_Type.Cash select j).ToList();
            else
                _cashJournalCodes = new List<F_JOURNAUX>();
        }

        #endregion

        #region Méthodes évènementielles.

        /// <summary>
        /// Gestionnaire évènementiel "Load" de la boîte de dialogue.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement "Load".</param>
        private void OptionsDialog_Load(object sender, EventArgs e)
        {
            //Adds program icon.
            Icon = Resources.Virement100Icon;

            //Sets components visibility.
            tbOtherJournal.Visible = _cashJournalCodes.Count == 0;
            // tbOtherJournal and cbOtherJournal sit at the same location, so exactly one of them
            // is shown. The text box is used when no cash journal is known, and the combo box
            // otherwise.
            cbOtherJournal.Visible = !tbOtherJournal.Visible;

            //Load options.
            FillSettingsGeneral();
            FillSettingsFreeFields();
            FillParityStrategies();

            //Refresh components.
            RefreshComponents();
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du bouton "OK".
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Save options dialog.
            SaveSettingsGeneral();
            SaveSettingsFreeFields();
            SaveSettingsParity();
            // Nothing is written to disk until all three save steps have filled Settings.Default.
            // Cancel never calls any of them, so cancelled edits are not stored.
            Settings.Default.Save();
        }

        /// <summary>
        /// Gestionnaire évènementiel "SelectedValueChanged" du "ComboBox" des stratégies de parité.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Argument de l'évènement.</param>
        private void cbJoinedEntriesParityStrategies_SelectedValueChanged(object sender, EventArgs e)
        {
            var strategy = (JoiningEntriesParityStrategy)cbJoinedEntriesParityStrategies.SelectedItem;
        }

        /// <summary>
        /// Gestionnaire évènementiel "SelectedValueChanged" du "ComboBox" des stratégies de parité
        /// automatiques.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Argument de l'évènement.</param>
        private void cbAutomaticParityStrategies_SelectedValueChanged(object sender, EventArgs e)
        {
            var strategy = (AutomaticUpdateParityStrategy)cbAutomaticParityStrategies.SelectedItem;
            // The joined-entries strategy can only be chosen when the selected automatic strategy
            // allows it.
            gbJoinEntryParity.Enabled = strategy.AllowJoiningEntriesStrategy;
        }

        /// <summary>
        /// Gestionnaire évènementiel "SelectedIndex" du "ListBox".
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void listCommunication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The up and down buttons start disabled in the designer and are enabled only here.
            // btnUp stays off on the first item and btnDown on the last, so the move handlers
            // never step outside the list.
            if (listCommunication.SelectedIndex == 0)
            {
                btnUp.Enabled = false;
                btnDown.Enabled = true;
            }
            else if (listCommunication.SelectedIndex == listCommunication.Items.Count - 1)
            {
                btnUp.Enabled = true;
                btnDown.Enabled = false;
            }
            else
            {
                btnUp.Enabled = true;
                btnDown.Enabled = true;
            }
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du "Button" btnUp.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            //Indexes.
            int selectedIndex = listCommunication.SelectedIndex;

            //Sets old and old items.
            var oldCommunication = (CommunicationPriorityItemString)listCommunication.SelectedItem;

            //Re-orders the "listCommunication".
            listCommunication.Items.RemoveAt(selectedIndex);
            selectedIndex--;
            // Moving up removes the item, then reinserts it one slot earlier. Example: [A, B, C]
            // with B at 1 becomes [A, C], then [B, A, C]. Selecting index 0 afterwards raises
            // SelectedIndexChanged, which disables btnUp again.
            listCommunication.Items.Insert(selectedIndex, oldCommunication);

            //Sets the selected index.
            listCommunication.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du "Button" btnDown.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            //Indexes.
            int selectedIndex = listCommunication.SelectedIndex;

            //Sets old and old items.
            var oldCommunication = (CommunicationPriorityItemString)listCommunication.SelectedItem;

            //Ré-ordonne les éléments de la liste.
            listCommunication.Items.RemoveAt(selectedIndex);
            selectedIndex++;
            // Moving down removes the item, then inserts it one slot later. After the removal the
            // old neighbour has shifted into the freed index, so i + 1 lands just past it.
            // Example: [A, B, C] with A at 0 becomes [B, C], then [B, A, C], and A is selected at
            // 1.
            listCommunication.Items.Insert(selectedIndex, oldCommunication);

            //Sets the selected index.
            listCommunication.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Gestionnaire évènementiel "CheckedChanged" du "RadioButton" rbSaveAuto.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void rbSaveAuto_CheckedChanged(object sender, EventArgs e)
        {
            RefreshComponents();
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du bouton "..." du chemin XmlSepa.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnXmlSepa_Click(object sender, EventArgs e)
        {
            //Opens a "FolderBrowserDialog".
            using (var dlgBrowser = new FolderBrowserDialog { SelectedPath = tbXmlSepa.Text })
            {
                // Starts browsing from the current path. Cancelling the browser leaves the text
                // unchanged. Because the text box is read-only, this is the only way to change the
                // path.
                if (dlgBrowser.ShowDialog(this) == DialogResult.OK)
                    tbXmlSepa.Text = dlgBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du bouton "..." du chemin Txt.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnTxt_Click(object sender, EventArgs e)
        {
            //Opens a "FolderBrowserDialog".
            using (var dlgBrowser = new FolderBrowserDialog { SelectedPath = tbTxt.Text })
            {
                if (dlgBrowser.ShowDialog(this) == DialogResult.OK)
                    tbTxt.Text = dlgBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du bouton "..." du chemin de sauvegardes.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnSaveAuto_Click(object sender, EventArgs e)
        {
            //Opens a "FolderBrowserDialog".
            using (var dlgBrowser = new FolderBrowserDialog { SelectedPath = tbSaveAuto.Text })
            {
                if (dlgBrowser.ShowDialog(this) == DialogResult.OK)
                    tbSaveAuto.Text = dlgBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Gestionnaire évènementiel "SelectedIndexChanged" du "ComboBox" sageIntegrationType.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void cbSageIntegrationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshComponents();
        }

        /// <summary>
        /// Gestionnaire évènementiel "CheckedChanged" de "CheckBox" cbUseBankJournal.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void cbUseBankJournal_CheckedChanged(object sender, EventArgs e)
        {
            RefreshComponents();
        }

        /// <summary>
        /// Gestionnaire évènementiel "CheckedChanged" de "CheckBox" cbUseFreeFieldDiscount.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void cbUseFreeFieldDiscount_CheckedChanged(object sender, EventArgs e)
        {
            tbFreeFieldDiscount.Enabled = cbUseFreeFieldDiscount.Checked;
        }

        /// <summary>
        /// Gestionnaire évènementiel "CheckedChanged" de "CheckBox" cbUseFreeFieldEntries.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void cbUseFreeFieldsEntries_CheckedChanged(object sender, EventArgs e)
        {
            RefreshComponents();
        }

        /// <summary>
        /// Gestionnaire évènementiel "TextChanged" du "Textbox" tbFreeFieldEntries.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void tbFreeFieldEntries_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only names cannot be added.
            btnFreeFieldEntriesAdd.Enabled = !string.IsNullOrWhiteSpace(tbFreeFieldEntries.Text);
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du "Button" btnFreeFieldEntriesAdd.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnFreeFieldEntriesAdd_Click(object sender, EventArgs e)
        {
            string infoToAdd = tbFreeFieldEntries.Text;
            // Duplicates are ignored by exact, case-sensitive string comparison. The text is
            // cleared only after a real add, so a duplicate stays in the box.
            if (!lbFreeFieldsEntries.Items.Contains(infoToAdd))
            {
                lbFreeFieldsEntries.Items.Add(infoToAdd);
                tbFreeFieldEntries.Text = string.Empty;
            }
        }

        /// <summary>
        /// Gestionnaire évènementiel "Click" du "Button" btnFreeFieldEntriesDelete.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void btnFreeFieldEntriesDelete_Click(object sender, EventArgs e)
        {
            lbFreeFieldsEntries.Items.Remove(lbFreeFieldsEntries.SelectedItem);
        }

        /// <summary>
        /// Handles the event gestionnaire évènementiel "SelectedIndexChanged" of "LstBox" lbFreeFieldEntries.
        /// </summary>
        /// <param name="sender">Objet évènementiel.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void lbFreeFieldEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnFreeFieldEntriesDelete.Enabled = lbFreeFieldsEntries.SelectedIndex >= 0;
        }

        #endregion

        #region Méthodes privées.

        /// <summary>
        /// Charges the settings of General tab.
        /// </summary>
        private void FillSettingsGeneral()
        {
            //Checkboxes.
            cbIncludeNoMandatoryDate.Checked = Settings.Default.IncludeNoMandatoryDate;

            //Communication area.
            CommunicationPriorityItem priorityItem;

            foreach (string element in Settings.Default.CommunicationPriority)
            {
                // Enum.Parse throws on a string that is not a CommunicationPriorityItem name. The
                // stored strings must therefore match the names that SaveSettingsGeneral writes
                // with Item.ToString(). The stored order is the priority order shown in the list.
                priorityItem = (CommunicationPriorityItem)Enum.Parse(typeof(CommunicationPriorityItem), element);
                listCommunication.Items.Add(new CommunicationPriorityItemString(priorityItem));
            }

            //Save datagrid type.
            rbSaveAuto.Tag = (int)SaveType.Automatic;
            // Each Tag holds the SaveType value as an int. If the stored SaveType matches neither
            // button, both stay unchecked.
            rbSaveAuto.Checked = (Settings.Default.SaveType == (int)rbSaveAuto.Tag);
            rbSaveManual.Tag = (int)SaveType.Manual;
            rbSaveManual.Checked = (Settings.Default.SaveType == (int)rbSaveManual.Tag);

            //Checkboxes.
            cbUseSameBank.Checked = Settings.Default.UseSameBank;
            cbCollectiveTransfer.Checked = Settings.Default.CollectiveTransfer;
            cbBankCharges.Items.Add(new BankChargeTypeString(BankChargeType.OUR));
            cbBankCharges.Items.Add(new BankChargeTypeString(BankChargeType.BEN));
            cbBankCharges.Items.Add(new BankChargeTypeString(BankChargeType.SHA));
            // The selection only takes if the new wrapper compares equal to one of the three items
            // just added. Otherwise nothing is selected, and the cast in SaveSettingsGeneral reads
            // a null item.
            cbBankCharges.SelectedItem = new BankChargeTypeString((BankChargeType)Settings.Default.BankChargeType);

            //Type d'intégration.
            cbSageIntegrationType.Items.Add(new SageIntegrationTypeString(SageIntegrationType.None));
            cbSageIntegrationType.Items.Add(new SageIntegrationTypeString(SageIntegrationType.Automatic));
            cbSageIntegrationType.Items.Add(new SageIntegrationTypeString(SageIntegrationType.Import));
            // Selecting an item raises SelectedIndexChanged, which calls RefreshComponents while
            // the other controls are still being filled. OptionsDialog_Load therefore refreshes once
            // more at the end.
            cbSageIntegrationType.SelectedItem =
                new SageIntegrationTypeString((SageIntegrationType)Settings.Default.SageIntegrationType);

            //Cash journal code.
            cbUseBankJournal.Checked = Settings.Default.UseBankAccountJournal;
            if (_cashJournalCodes.Count == 0)
                tbOtherJournal.Text = Settings.Default.OtherJournalCode;
            else
            {
                cbOtherJournal.Items.AddRange(_cashJournalCodes.ToArray());
                cbOtherJournal.SelectedItem = _cashJournalCodes.Where(j => j.JO_Num == Settings.Default.OtherJournalCode).FirstOrDefault();
                // Falls back to the first cash journal when the stored code matches no JO_Num.
                // This branch only runs when the list is non-empty, so index 0 exists. The save
                // then always finds a selected journal.
                if (cbOtherJournal.SelectedItem == null) cbOtherJournal.SelectedIndex = 0;
            }

            // The text boxes are read-only and are saved back as they are shown. After OK the
            // setting holds the value returned by PathUtils.GetFullPath, not the original string.
            tbXmlSepa.Text = PathUtils.GetFullPath(Settings.Default.SepaXmlPath);
            tbSaveAuto.Text = PathUtils.GetFullPath(Settings.Default.SavesPath);
            tbTxt.Text = PathUtils.GetFullPath(Settings.Default.TxtPath);

        }

        /// <summary>
        /// Charges the settings of Free fields tab.
        /// </summary>
        private void FillSettingsFreeFields()
        {
            // Discount free field.
            cbUseFreeFieldDiscount.Checked = Settings.Default.UseFreeFieldDiscount;
            tbFreeFieldDiscount.Text = Settings.Default.FreeFieldDiscount;

            // Entry free field.
            cbUseFreeFieldsEntries.Checked = Settings.Default.UseFreeFieldsEntries;
            // The collection is null until entries have been saved once. SaveSettingsFreeFields
            // creates it in that case.
            if (Settings.Default.FreeFieldsEntries != null)
            {
                foreach (string fFEntry in Settings.Default.FreeFieldsEntries)
                {
                    // lbFreeFieldsEntries is sorted, so entries show alphabetically whatever their
                    // stored order. Saving writes them back in that sorted order.
                    lbFreeFieldsEntries.Items.Add(fFEntry);
                }
            }
        }

        /// <summary>
        /// Save the parity settings.
        /// </summary>
        private void SaveSettingsParity()
        {
            // The singleton's current strategies change in memory as soon as OK is pressed,
            // alongside the keys written to the settings.
            var parityManagement = ParityManager.Instance;

            parityManagement.CurrentAutomaticStrategy =
                (AutomaticUpdateParityStrategy)cbAutomaticParityStrategies.SelectedItem;
            parityManagement.CurrentJoinedEntriesStrategy =
                (JoiningEntriesParityStrategy)cbJoinedEntriesParityStrategies.SelectedItem;

            // Only the strategy keys are persisted, not the strategy objects.
            Settings.Default.AutomaticParityStrategy = parityManagement.CurrentAutomaticStrategy.Key;
            Settings.Default.JoinedEntriesParityStrategy = parityManagement.CurrentJoinedEntriesStrategy.Key;
        }

        /// <summary>
        /// Enregistre les paramètres généraux dans les réglages du logiciel.
        /// </summary>
        private void SaveSettingsGeneral()
        {
            //Tatal and bank accounts area.
            Settings.Default.IncludeNoMandatoryDate = cbIncludeNoMandatoryDate.Checked;

            //Communication area.
            Settings.Default.CommunicationPriority.Clear();
            foreach (CommunicationPriorityItemString option in listCommunication.Items)
            {
                Settings.Default.CommunicationPriority.Add(option.Item.ToString());
            }

            //Save Datagrid.
            if (rbSaveAuto.Checked) Settings.Default.SaveType = Convert.ToInt32(rbSaveAuto.Tag);
            // With neither button checked, the stored SaveType is kept unchanged.
            if (rbSaveManual.Checked) Settings.Default.SaveType = Convert.ToInt32(rbSaveManual.Tag);

            //Checkboxes.
            Settings.Default.UseSameBank = cbUseSameBank.Checked;
            Settings.Default.CollectiveTransfer = cbCollectiveTransfer.Checked;
            Settings.Default.BankChargeType = (int)((BankChargeTypeString)cbBankCharges.SelectedItem).Type;

            //Type of integration.
            Settings.Default.SageIntegrationType =
              (int)((SageIntegrationTypeString)cbSageIntegrationType.SelectedItem).Type;

            //Cash journal code.
            Settings.Default.UseBankAccountJournal = cbUseBankJournal.Checked;
            if (_cashJournalCodes.Count == 0)
                Settings.Default.OtherJournalCode = tbOtherJournal.Text;
            else
                Settings.Default.OtherJournalCode = ((F_JOURNAUX)cbOtherJournal.SelectedItem).JO_Num;

            //Paths.
            Settings.Default.SepaXmlPath = tbXmlSepa.Text;
            Settings.Default.SavesPath = tbSaveAuto.Text;
            Settings.Default.TxtPath = tbTxt.Text;

        }

        /// <summary>
        /// Saves the settings of Free fields tab.
        /// </summary>
        private void SaveSettingsFreeFields()
        {
            // Discount free fields
            Settings.Default.UseFreeFieldDiscount = cbUseFreeFieldDiscount.Checked;
            Settings.Default.FreeFieldDiscount = tbFreeFieldDiscount.Text;

            // Entry free fields
            Settings.Default.UseFreeFieldsEntries = cbUseFreeFieldsEntries.Checked;
            if (Settings.Default.FreeFieldsEntries == null)
            {
                Settings.Default.FreeFieldsEntries = new System.Collections.Specialized.StringCollection();
            }
            // The stored list is cleared and rebuilt from the list box, so entries removed in the
            // dialog are dropped from the settings.
            Settings.Default.FreeFieldsEntries.Clear();
            foreach (string fFEntry in lbFreeFieldsEntries.Items)
            {
                Settings.Default.FreeFieldsEntries.Add(fFEntry);
            }
        }

        /// <summary>
        /// Sets available automatic and joined entries parity strategies.
        /// </summary>
        private void FillParityStrategies()
        {
            // Automatic strategies.
            foreach (var p in ParityManager.Instance.AutomaticParityStrategies)
            {
                cbAutomaticParityStrategies.Items.Add(p);
            }
            // The item assigned here comes from the same collection that filled the combo box, so
            // the current strategy is selected by reference.
            cbAutomaticParityStrategies.SelectedItem = ParityManager.Instance.CurrentAutomaticStrategy;

            // Joined entries strategies.
            foreach (var p in ParityManager.Instance.JoiningEntriesParityStrategies)
            {
                cbJoinedEntriesParityStrategies.Items.Add(p);
            }
            cbJoinedEntriesParityStrategies.SelectedItem = ParityManager.Instance.CurrentJoinedEntriesStrategy;

            // Update the joined entries group.
            cbAutomaticParityStrategies.SelectedItem = ParityManager.Instance.CurrentAutomaticStrategy;
        }

        /// <summary>
        /// Actualise l'état des composants.
        /// </summary>
        private void RefreshComponents()
        {
            //Selon le bouton choisi, affiche le chemin et l'active.
            lblSaveAuto.Enabled = rbSaveAuto.Checked;
            tbSaveAuto.Enabled = rbSaveAuto.Checked;
            btnSaveAuto.Enabled = rbSaveAuto.Checked;

            //Compte de trésorerie.
            bool enabled = cbSageIntegrationType.SelectedItem != null &&
               ((SageIntegrationTypeString)cbSageIntegrationType.SelectedItem).Type !=
                 SageIntegrationType.None;

            cbUseBankJournal.Enabled = enabled;
            lblOtherJournal.Enabled = enabled;
            tbOtherJournal.Enabled = enabled;
            cbOtherJournal.Enabled = enabled;

            // The journal controls are used only when transfers are integrated. Ticking "use the
            // bank account's journal" then disables the choice of another journal.
            if (enabled)
            {
                lblOtherJournal.Enabled = !cbUseBankJournal.Checked;
                tbOtherJournal.Enabled = !cbUseBankJournal.Checked;
                cbOtherJournal.Enabled = !cbUseBankJournal.Checked;
            }

            //Chemin de génération du fichier texte.
            bool txtPathEnabled = cbSageIntegrationType.SelectedItem != null &&
                        ((SageIntegrationTypeString)cbSageIntegrationType.SelectedItem).Type ==
                          SageIntegrationType.Import;
            // The .txt output folder only matters for the Import integration type.
            lblTxt.Enabled = txtPathEnabled;
            tbTxt.Enabled = txtPathEnabled;
            btnTxt.Enabled = txtPathEnabled;

            // Free fields.
            bool enable = cbUseFreeFieldsEntries.Checked;
            lblFreeFieldEntries.Enabled = enable;
            tbFreeFieldEntries.Enabled = enable;
            // Recomputed here so that ticking the checkbox does not enable Add on blank text or
            // Delete with nothing selected.
            btnFreeFieldEntriesAdd.Enabled = enable && !string.IsNullOrWhiteSpace(tbFreeFieldEntries.Text);
            btnFreeFieldEntriesDelete.Enabled = enable && lbFreeFieldsEntries.SelectedIndex >= 0;
            lbFreeFieldsEntries.Enabled = enable;
        }

        #endregion

        #region Attributs.

        /// <summary>
        /// Filtered once in the constructor. Whether it is empty decides which of the two journal
        /// controls is shown, read at load and written at save, so both checks must stay in step.
        /// </summary>
        private List<F_JOURNAUX> _cashJournalCodes;

        #endregion
    }
}
