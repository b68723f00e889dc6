namespace MELSALIO.ELedgerSignApp
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ApplicationVersionLabel = new System.Windows.Forms.Label();
            this.PartnerLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartnerLogoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ApplicationVersionLabel);
            this.TopPanel.Controls.Add(this.PartnerLogoPictureBox);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(946, 68);
            this.TopPanel.TabIndex = 6;
            // 
            // ApplicationVersionLabel
            // 
            this.ApplicationVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ApplicationVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ApplicationVersionLabel.Location = new System.Drawing.Point(778, 3);
            this.ApplicationVersionLabel.Name = "ApplicationVersionLabel";
            this.ApplicationVersionLabel.Size = new System.Drawing.Size(166, 23);
            this.ApplicationVersionLabel.TabIndex = 1;
            this.ApplicationVersionLabel.Text = "Ver : 1.0.0";
            this.ApplicationVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PartnerLogoPictureBox
            // 
            this.PartnerLogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PartnerLogoPictureBox.Image")));
            this.PartnerLogoPictureBox.Location = new System.Drawing.Point(3, 3);
            this.PartnerLogoPictureBox.Name = "PartnerLogoPictureBox";
            this.PartnerLogoPictureBox.Size = new System.Drawing.Size(182, 62);
            this.PartnerLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PartnerLogoPictureBox.TabIndex = 0;
            this.PartnerLogoPictureBox.TabStop = false;
            // 
            // MainPanel
            // 
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 68);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(946, 542);
            this.MainPanel.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 610);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.TopPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Defter İmza Toolu";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PartnerLogoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Label ApplicationVersionLabel;
        private System.Windows.Forms.PictureBox PartnerLogoPictureBox;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
