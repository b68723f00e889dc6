namespace MELSALIO.ELedgerSignApp
{
    partial class LedgerSignForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerSignForm));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("İMZALANACAK E-DEFTERLER", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("İMZALANAN E-DEFTERLER", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "E-Fatura Gönderici Birim Saklama Hizmeti",
            "Deneme A.Ş. "}, 1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162))));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "AAAA",
            "gdgdfgd",
            "fghgfhgf",
            "ghjghjhgj"}, 0);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Oldukça uzun bir metin denemesi. Fazka olunca kırpacakmı bakalım",
            "Alt 1",
            "Alt 2",
            "Alt 3"}, 1);
            this.MainPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ELedgerOperationButton = new System.Windows.Forms.Button();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.MessageIconPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LedgerListView = new System.Windows.Forms.ListView();
            this.ELedgerListViewImageList = new System.Windows.Forms.ImageList(this.components);
            this.MessageIconImageList = new System.Windows.Forms.ImageList(this.components);
            this.ELedgerOperationImageList = new System.Windows.Forms.ImageList(this.components);
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.toolTipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.MainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MessageIconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.Controls.Add(this.panel1);
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.LedgerListView);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1056, 580);
            this.MainPanel.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ELedgerOperationButton);
            this.panel1.Controls.Add(this.MessageLabel);
            this.panel1.Controls.Add(this.MessageIconPictureBox);
            this.panel1.Location = new System.Drawing.Point(10, 475);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1037, 93);
            this.panel1.TabIndex = 23;
            // 
            // ELedgerOperationButton
            // 
            this.ELedgerOperationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ELedgerOperationButton.Image = ((System.Drawing.Image)(resources.GetObject("ELedgerOperationButton.Image")));
            this.ELedgerOperationButton.Location = new System.Drawing.Point(881, 10);
            this.ELedgerOperationButton.Name = "ELedgerOperationButton";
            this.ELedgerOperationButton.Size = new System.Drawing.Size(151, 75);
            this.ELedgerOperationButton.TabIndex = 2;
            this.ELedgerOperationButton.Text = "İmzalama İşlemine Başla";
            this.ELedgerOperationButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ELedgerOperationButton.UseVisualStyleBackColor = true;
            this.ELedgerOperationButton.Click += new System.EventHandler(this.ELedgerOperationButton_Click);
            // 
            // MessageLabel
            // 
            this.MessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MessageLabel.Location = new System.Drawing.Point(85, 3);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(790, 88);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = resources.GetString("MessageLabel.Text");
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageIconPictureBox
            // 
            this.MessageIconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MessageIconPictureBox.Image")));
            this.MessageIconPictureBox.Location = new System.Drawing.Point(5, 3);
            this.MessageIconPictureBox.Name = "MessageIconPictureBox";
            this.MessageIconPictureBox.Size = new System.Drawing.Size(74, 85);
            this.MessageIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MessageIconPictureBox.TabIndex = 0;
            this.MessageIconPictureBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(10, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1037, 8);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(492, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "E-Defter , E-Defter Beratı ve E-Defter Raporu İmza İşlemleri";
            // 
            // LedgerListView
            // 
            this.LedgerListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LedgerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderStatus});
            this.LedgerListView.GridLines = true;
            listViewGroup1.Header = "İMZALANACAK E-DEFTERLER";
            listViewGroup1.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup1.Name = "SignGroups";
            listViewGroup2.Header = "İMZALANAN E-DEFTERLER";
            listViewGroup2.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup2.Name = "CompleteGroups";
            this.LedgerListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.LedgerListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LedgerListView.HideSelection = false;
            listViewItem1.Group = listViewGroup2;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup2;
            listViewItem3.IndentCount = 10;
            this.LedgerListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.LedgerListView.LargeImageList = this.ELedgerListViewImageList;
            this.LedgerListView.Location = new System.Drawing.Point(10, 45);
            this.LedgerListView.MultiSelect = false;
            this.LedgerListView.Name = "LedgerListView";
            this.LedgerListView.Size = new System.Drawing.Size(1037, 424);
            this.LedgerListView.StateImageList = this.ELedgerListViewImageList;
            this.LedgerListView.TabIndex = 21;
            this.LedgerListView.TileSize = new System.Drawing.Size(300, 70);
            this.LedgerListView.UseCompatibleStateImageBehavior = false;
            this.LedgerListView.View = System.Windows.Forms.View.Tile;
            // 
            // ELedgerListViewImageList
            // 
            this.ELedgerListViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ELedgerListViewImageList.ImageStream")));
            this.ELedgerListViewImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ELedgerListViewImageList.Images.SetKeyName(0, "Sign");
            this.ELedgerListViewImageList.Images.SetKeyName(1, "Complete");
            // 
            // MessageIconImageList
            // 
            this.MessageIconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MessageIconImageList.ImageStream")));
            this.MessageIconImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.MessageIconImageList.Images.SetKeyName(0, "Info");
            this.MessageIconImageList.Images.SetKeyName(1, "Warning");
            this.MessageIconImageList.Images.SetKeyName(2, "Error");
            this.MessageIconImageList.Images.SetKeyName(3, "Complete");
            this.MessageIconImageList.Images.SetKeyName(4, "Wait");
            // 
            // ELedgerOperationImageList
            // 
            this.ELedgerOperationImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ELedgerOperationImageList.ImageStream")));
            this.ELedgerOperationImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ELedgerOperationImageList.Images.SetKeyName(0, "Cancel");
            this.ELedgerOperationImageList.Images.SetKeyName(1, "Complete");
            this.ELedgerOperationImageList.Images.SetKeyName(2, "Start");
            this.ELedgerOperationImageList.Images.SetKeyName(3, "Refresh");
            // 
            // LedgerSignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 580);
            this.Controls.Add(this.MainPanel);
            this.Name = "LedgerSignForm";
            this.Text = "ActivationForm";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MessageIconPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView LedgerListView;
        private System.Windows.Forms.ImageList ELedgerListViewImageList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ELedgerOperationButton;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.PictureBox MessageIconPictureBox;
        private System.Windows.Forms.ImageList MessageIconImageList;
        private System.Windows.Forms.ImageList ELedgerOperationImageList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ToolTip toolTipMessage;
    }
}
