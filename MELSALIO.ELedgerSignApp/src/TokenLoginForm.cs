/*
 * Asks for a PIN in a fixed dialog whose Enter and Esc keys press the OK and Cancel buttons, so
 * their DialogResult closes it with no click handler.
 */
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    /// <summary>
    /// Modal PIN dialog. ShowDialog returns OK or Cancel, and PinCode holds what was typed.
    /// </summary>
    public class TokenLoginForm : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PinCodeTextBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelLoginButton;

        public TokenLoginForm()
        {
            InitializeComponent();
        }

        public string PinCode
        {
            // Returns the unmasked typed PIN, whichever button closed the dialog, so callers check
            // the result first.
            get { return PinCodeTextBox.Text; }
        }

        #region VISUAL STUDIO DESIGNER CODE
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PinCodeTextBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelLoginButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "E-İmza / Mali Mühür Pin Kodu :";
            // 
            // PinCodeTextBox
            // 
            this.PinCodeTextBox.Location = new System.Drawing.Point(15, 35);
            this.PinCodeTextBox.Name = "PinCodeTextBox";
            this.PinCodeTextBox.PasswordChar = '*';
            this.PinCodeTextBox.Size = new System.Drawing.Size(290, 20);
            this.PinCodeTextBox.TabIndex = 0;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(149, 68);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "Tamam";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelLoginButton
            // 
            this.CancelLoginButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelLoginButton.Location = new System.Drawing.Point(230, 68);
            this.CancelLoginButton.Name = "CancelLoginButton";
            this.CancelLoginButton.Size = new System.Drawing.Size(75, 25);
            this.CancelLoginButton.TabIndex = 2;
            this.CancelLoginButton.Text = "İptal";
            this.CancelLoginButton.UseVisualStyleBackColor = true;
            // 
            // TokenLoginForm
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelLoginButton;
            this.ClientSize = new System.Drawing.Size(320, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PinCodeTextBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelLoginButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TokenLoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pin Kodu Girişi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
