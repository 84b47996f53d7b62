using System.Drawing;
using System.Windows.Forms;

namespace Pro.Windows.Forms
{
    /// <summary>
    /// Petite fenêtre « Veuillez patienter... » affichée pendant un traitement long mené sur le
    /// thread de l'interface : Start l'affiche et la dessine tout de suite, Stop la cache.
    /// </summary>
    public sealed class Wait : Form
    {
        #region Singleton

        private static Wait _instance;

        /// <summary>
        /// Renvoie l'unique fenêtre d'attente, recréée si elle a été fermée.
        /// </summary>
        public static Wait GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new Wait();
            }
            return _instance;
        }

        private Wait()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Veuillez patienter...";
            Controls.Add(label);

            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(220, 60);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Affiche la fenêtre et met le curseur d'attente.
        /// </summary>
        public void Start()
        {
            Show();
            Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Cache la fenêtre et rend le curseur normal ; sans effet si elle n'est pas affichée.
        /// </summary>
        public void Stop()
        {
            Hide();
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
