/*
 * A dialog that lets the user reorder and show or hide the columns of a list. It edits the
 * ColumnUserSettings objects of the given ListUserSettings in place. The CheckedListBox holds one
 * ColumnItem per column, and its order and check marks are the working state. Up and Down move the
 * selected item, and ItemCheck keeps mandatory columns checked. Only the OK click copies that
 * state back into the settings.
 */
namespace Pro.Windows.Forms {
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Pro.UserSettings;

    /// <summary>
    /// Choice of the columns of a list: each column can be shown or hidden (except the mandatory
    /// columns) and moved. With OK, the visibility and position are written to the list
    /// settings; with Cancel, nothing changes.
    /// </summary>
    public class CustomizeListForm: Form {
        #region Fields

        /// <summary>
        /// Held only for its Columns. The dialog writes into those same objects rather than into
        /// copies.
        /// </summary>
        private ListUserSettings _listUserSettings;
        private CheckedListBox clbColumns;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the screen for the given list settings.
        /// </summary>
        /// <param name="listUserSettings">The settings of the list to customize.</param>
        public CustomizeListForm(ListUserSettings listUserSettings) {
            // The Caption is used only for the title, so a null or empty caption gives the plain
            // title.
            _listUserSettings = listUserSettings;

            Text = string.IsNullOrEmpty(listUserSettings.Caption) ? "Personnaliser les colonnes" : "Personnaliser les colonnes : " + listUserSettings.Caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 300);

            clbColumns = new CheckedListBox();
            clbColumns.Location = new Point(10, 10);
            clbColumns.Size = new Size(220, 280);
            clbColumns.CheckOnClick = true;
            // Subscribed before the items are added, so the mandatory rule applies to every later
            // check change.
            clbColumns.ItemCheck += clbColumns_ItemCheck;

            Button btnUp = NewButton("&Monter", 10);
            // An offset of -1 moves the selection one row up, and 1 moves it one row down.
            btnUp.Click += (s, e) => MoveSelected(-1);
            Button btnDown = NewButton("&Descendre", 40);
            btnDown.Click += (s, e) => MoveSelected(1);
            Button btnOK = NewButton("OK", 230);
            // Setting DialogResult makes the button close the dialog. Its Click handler still runs
            // first, so the settings are written before ShowDialog returns OK.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += btnOK_Click;
            Button btnCancel = NewButton("Annuler", 260);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(clbColumns);

            // Displayed columns in their order, then the hidden columns.
            foreach (ColumnUserSettings column in listUserSettings.Columns.OrderBy(c => c.Visible ? 0 : 1).ThenBy(c => c.Index)) {
                clbColumns.Items.Add(new ColumnItem(column), column.Visible);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Places a standard-sized button in the right-hand column at the given top. The button is
        /// added to Controls here, so callers only wire its events.
        /// </summary>
        private Button NewButton(string text, int top) {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(240, top);
            button.Size = new Size(80, 25);
            Controls.Add(button);
            return button;
        }

        private void MoveSelected(int offset) {
            // SelectedIndex is -1 when nothing is selected, which the guard below treats as a
            // no-op.
            int index = clbColumns.SelectedIndex;
            int newIndex = index + offset;
            // Stops at either end. For example, index 0 with offset -1 gives newIndex -1, and
            // nothing moves.
            if (index < 0 || newIndex < 0 || newIndex >= clbColumns.Items.Count) {
                return;
            }
            object item = clbColumns.Items[index];
            // RemoveAt and Insert drop the item's check state, so it is read before the move and
            // set again after it.
            bool isChecked = clbColumns.GetItemChecked(index);
            clbColumns.Items.RemoveAt(index);
            clbColumns.Items.Insert(newIndex, item);
            clbColumns.SetItemChecked(newIndex, isChecked);
            clbColumns.SelectedIndex = newIndex;
        }

        private void clbColumns_ItemCheck(object sender, ItemCheckEventArgs e) {
            // A mandatory column stays displayed.
            if (((ColumnItem)clbColumns.Items[e.Index]).Column.Mandatory) {
                // Overriding NewValue cancels any uncheck of a mandatory column, so it stays
                // displayed.
                e.NewValue = CheckState.Checked;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            // Every column gets its row position as Index, hidden ones included. Visible comes
            // from the check mark.
            for (int i = 0; i < clbColumns.Items.Count; i++) {
                ColumnUserSettings column = ((ColumnItem)clbColumns.Items[i]).Column;
                column.Index = i;
                column.Visible = clbColumns.GetItemChecked(i);
            }
        }

        #endregion

        #region ColumnItem

        /// <summary>
        /// An item of the list: displays the column caption.
        /// </summary>
        private class ColumnItem {
            public ColumnItem(ColumnUserSettings column) {
                Column = column;
            }

            public ColumnUserSettings Column { get; private set; }

            public override string ToString() {
                // The CheckedListBox shows ToString, which falls back to the Key when the Caption
                // is null or empty.
                return string.IsNullOrEmpty(Column.Caption) ? Column.Key : Column.Caption;
            }
        }

        #endregion
    }
}
