namespace Pro.Windows.Forms {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Small "Veuillez patienter..." (please wait) window displayed during a long process run on
    /// the user interface thread: Start shows it and paints it at once, Stop hides it.
    /// </summary>
    public sealed class Wait: Form {
        #region Singleton

        private static Wait _instance;

        /// <summary>
        /// Returns the single wait window, created again if it has been closed.
        /// </summary>
        public static Wait GetInstance() {
            if (_instance == null || _instance.IsDisposed) {
                _instance = new Wait();
            }
            return _instance;
        }

        private Wait() {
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
        /// Shows the window and sets the wait cursor.
        /// </summary>
        public void Start() {
            Show();
            Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Hides the window and restores the normal cursor; has no effect if it is not displayed.
        /// </summary>
        public void Stop() {
            Hide();
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
