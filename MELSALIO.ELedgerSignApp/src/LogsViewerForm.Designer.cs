namespace MELSALIO.ELedgerSignApp
{
    partial class LogsViewerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogsViewerForm));
            this.LogsDataGridView = new System.Windows.Forms.DataGridView();
            this.LogDetailsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.RefreshLogListToolItem = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearLogListToolItem = new System.Windows.Forms.ToolStripButton();
            this.TraceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.LogsDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LogsDataGridView
            // 
            this.LogsDataGridView.AllowUserToAddRows = false;
            this.LogsDataGridView.AllowUserToDeleteRows = false;
            this.LogsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.LogsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LogsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TraceId,
            this.LogType,
            this.LogTime,
            this.Message});
            this.LogsDataGridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.LogsDataGridView.Location = new System.Drawing.Point(0, 39);
            this.LogsDataGridView.MultiSelect = false;
            this.LogsDataGridView.Name = "LogsDataGridView";
            this.LogsDataGridView.ReadOnly = true;
            this.LogsDataGridView.Size = new System.Drawing.Size(654, 662);
            this.LogsDataGridView.TabIndex = 0;
            this.LogsDataGridView.SelectionChanged += new System.EventHandler(this.LogsDataGridView_SelectionChanged);
            // 
            // LogDetailsRichTextBox
            // 
            this.LogDetailsRichTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.LogDetailsRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogDetailsRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogDetailsRichTextBox.Location = new System.Drawing.Point(659, 39);
            this.LogDetailsRichTextBox.Name = "LogDetailsRichTextBox";
            this.LogDetailsRichTextBox.ReadOnly = true;
            this.LogDetailsRichTextBox.Size = new System.Drawing.Size(564, 662);
            this.LogDetailsRichTextBox.TabIndex = 1;
            this.LogDetailsRichTextBox.Text = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RefreshLogListToolItem,
            this.toolStripSeparator1,
            this.ClearLogListToolItem});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1223, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // RefreshLogListToolItem
            // 
            this.RefreshLogListToolItem.Image = ((System.Drawing.Image)(resources.GetObject("RefreshLogListToolItem.Image")));
            this.RefreshLogListToolItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RefreshLogListToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshLogListToolItem.Name = "RefreshLogListToolItem";
            this.RefreshLogListToolItem.Size = new System.Drawing.Size(142, 36);
            this.RefreshLogListToolItem.Text = "Log Listesini Yenile";
            this.RefreshLogListToolItem.Click += new System.EventHandler(this.RefreshLogListToolItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(654, 39);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 662);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // ClearLogListToolItem
            // 
            this.ClearLogListToolItem.Image = ((System.Drawing.Image)(resources.GetObject("ClearLogListToolItem.Image")));
            this.ClearLogListToolItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ClearLogListToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearLogListToolItem.Name = "ClearLogListToolItem";
            this.ClearLogListToolItem.Size = new System.Drawing.Size(150, 36);
            this.ClearLogListToolItem.Text = "Log Listesini Temizle";
            this.ClearLogListToolItem.Click += new System.EventHandler(this.ClearLogListToolItem_Click);
            // 
            // TraceId
            // 
            this.TraceId.DataPropertyName = "TraceId";
            this.TraceId.HeaderText = "TraceId";
            this.TraceId.Name = "TraceId";
            this.TraceId.ReadOnly = true;
            this.TraceId.Width = 69;
            // 
            // LogType
            // 
            this.LogType.DataPropertyName = "LogType";
            this.LogType.HeaderText = "Log Tipi";
            this.LogType.Name = "LogType";
            this.LogType.ReadOnly = true;
            this.LogType.Width = 70;
            // 
            // LogTime
            // 
            this.LogTime.DataPropertyName = "LogTime";
            this.LogTime.HeaderText = "Log Zamanı";
            this.LogTime.Name = "LogTime";
            this.LogTime.ReadOnly = true;
            this.LogTime.Width = 88;
            // 
            // Message
            // 
            this.Message.DataPropertyName = "Message";
            this.Message.HeaderText = "Mesaj";
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Width = 60;
            // 
            // LogsViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 701);
            this.Controls.Add(this.LogDetailsRichTextBox);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.LogsDataGridView);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogsViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uygulama Hata Logları";
            ((System.ComponentModel.ISupportInitialize)(this.LogsDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView LogsDataGridView;
        private System.Windows.Forms.RichTextBox LogDetailsRichTextBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton RefreshLogListToolItem;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ClearLogListToolItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn TraceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
    }
}
