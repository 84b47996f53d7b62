/*
 * A context menu item that exports the Infragistics grid the menu was opened on to an Excel file.
 * On click it asks for a file name, starting in the last saved folder when one is set. It then
 * passes the grid found through the menu's source control to UltraGridExcelExporter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid.ExcelExport;
using Virement_100.Properties;

namespace Virement_100.UserControls
{
    public class ToolStripItemExportToExcel : ToolStripMenuItem
    {
        #region Contructors

        /// <summary>
        /// The item sets its own label, size and click handler, so it works wherever it is added to
        /// a menu.
        /// </summary>
        public ToolStripItemExportToExcel()
        {
            this.Name = "exporterLeTableauVersExcelToolStripMenuItem";
            this.Size = new System.Drawing.Size(383, 24);
            this.Text = "Exporter le tableau vers Excel...";
            this.Click += new System.EventHandler(this.exporterLeTableauVersExcelToolStripMenuItem_Click);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns the control the owning context menu was opened on when that control is an
        /// UltraGrid. Otherwise it returns null, including when the item is not inside a
        /// ContextMenuStrip.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid GetUltraGrid()
        {
            ContextMenuStrip clicked = this.GetCurrentParent() as ContextMenuStrip;
            Infragistics.Win.UltraWinGrid.UltraGrid grid = null;

            if (clicked != null)
            {
                grid = clicked.SourceControl as Infragistics.Win.UltraWinGrid.UltraGrid;
            }

            return grid;
        }

        /// <summary>
        /// The dialog owner is the grid's direct parent, and it is null when there is no grid or
        /// that parent is not a Form.
        /// </summary>
        private Form GetForm()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = GetUltraGrid();
            return grid == null ? null : grid.Parent as Form;
        }

        #endregion
        #region Events

        private void exporterLeTableauVersExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On demande le chemin de sauvegarde du fichier Excel
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = Resources.Virement100ExcelFilterString;

                if (!string.IsNullOrEmpty(Settings.Default.LastSavePath))
                {
                    dlg.InitialDirectory = Settings.Default.LastSavePath;
                }

                // Any result other than OK leaves without exporting.
                if (dlg.ShowDialog(this.GetForm()) != DialogResult.OK)
                    return;

                // On export dans le fichier Excel
                UltraGridExcelExporter exporter = new UltraGridExcelExporter();
                // The grid is found again through the menu's source control, and dlg.FileName is
                // the path chosen in the dialog.
                exporter.Export(this.GetUltraGrid(), dlg.FileName);
            }
        }

        #endregion
    }
}
