/*
 * Keeps the open wait window in a static field: ShowMessage closes any earlier one before showing
 * a borderless, topmost, screen-centred label, and CloseMessage closes it and clears the field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    /// <summary>
    /// A small window that shows a wait text while a long job runs on the UI thread. At most one
    /// is open at a time.
    /// </summary>
    public class WaitMessageForm : Form
    {
        private static WaitMessageForm waitMessageForm = null;
        private System.Windows.Forms.Label MessageLabel;

        /// <summary>
        /// Private, so every window comes from ShowMessage and is held in the static field.
        /// </summary>
        private WaitMessageForm()
        {
            InitializeComponent();
        }

        public static void ShowMessage(string message)
        {
            CloseMessage();
            waitMessageForm = new WaitMessageForm();
            waitMessageForm.MessageLabel.Text = message;
            waitMessageForm.Show();
            // The caller keeps the UI thread busy, so the window is painted now.
            waitMessageForm.Refresh();
        }

        public static void CloseMessage()
        {
            if (waitMessageForm != null)
            {
                waitMessageForm.Close();
                // Closing a form opened with Show also disposes it; clearing the field makes a
                // repeated CloseMessage do nothing.
                waitMessageForm = null;
            }
        }

        #region VISUAL STUDIO DESIGNER CODE
        private void InitializeComponent()
        {
            this.MessageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitMessageForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.Controls.Add(this.MessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitMessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
