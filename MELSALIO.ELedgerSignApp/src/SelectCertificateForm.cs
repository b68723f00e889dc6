/*
 * Lets the user pick a signing certificate from a smart card and unlock it with a PIN. The
 * constructor starts a one-shot timer whose tick runs Initialize, which queries EsyaAPIHelper for
 * card types, terminal names and certificates. It fills the combo and both list views and stores
 * each CertificateInfo in its row's Tag. Login reads that Tag, checks the validity dates, asks for
 * the PIN through TokenLoginForm and checks it with EsyaAPIHelper.CheckPinCode. On success it
 * copies the PIN and certificate details into the static SessionHelpers values, and the button
 * handler then switches MainForm to the ledger signing page.
 */
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Models;
using System;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    public class SelectCertificateForm : Form
    {
        public System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button RefreshTerminalListButton;
        private System.Windows.Forms.ColumnHeader columnHeaderIdentity;
        /// <summary>
        /// Holds one row per terminal name from GetTerminalList. Login reads only its selected
        /// row's text, for an error message.
        /// </summary>
        private System.Windows.Forms.ListView TerminalListView;
        private System.Windows.Forms.ColumnHeader columnHeader;
        private System.Windows.Forms.ColumnHeader columnHeaderTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderStartDate;
        private System.Windows.Forms.ColumnHeader columnHeaderEndDate;
        /// <summary>
        /// Details view with four columns: identifier, subject, start date and end date.
        /// MultiSelect is false, so Login's SelectedItems[0] is the only possible choice.
        /// </summary>
        public System.Windows.Forms.ListView CertificatesListView;
        /// <summary>
        /// Its items are the card types returned by GetCardTypes. The selected item's text is what
        /// Initialize passes to GetCertificateList.
        /// </summary>
        private System.Windows.Forms.ComboBox CardTypeComboBox;
        private System.Windows.Forms.Button LoginButton;
        /// <summary>
        /// Created in code rather than by the designer, so it is not in components and Dispose does
        /// not release it.
        /// </summary>
        private System.Windows.Forms.Timer tmWaitAndLoad = null;
        private System.ComponentModel.IContainer components = null;
        public SelectCertificateForm()
        {
            InitializeComponent();
            // Clears the items InitializeComponent adds, including "AUTO", so nothing is listed
            // until Initialize fills the controls from the card API.
            TerminalListView.Items.Clear();
            CardTypeComboBox.Items.Clear();
            CertificatesListView.Items.Clear();
            // The 500 ms one-shot timer lets the form paint before Initialize shows the wait
            // message and queries the card API.
            tmWaitAndLoad = new System.Windows.Forms.Timer();
            tmWaitAndLoad.Interval = 500;
            tmWaitAndLoad.Tick += TmWaitAndLoad_Tick;
            tmWaitAndLoad.Start();
        }
        private void TmWaitAndLoad_Tick(object sender, EventArgs e)
        {
            // Stopped before loading so the timer fires only once, even while DoEvents inside
            // Initialize pumps further messages.
            tmWaitAndLoad.Stop();
            Initialize();
        }
        /// <summary>
        /// Reloads card types, terminals and certificates. It is run by the timer and again by the
        /// refresh button, so it keeps the card type chosen before a reload.
        /// </summary>
        private void Initialize()
        {
            try
            {
                // Handles pending window messages first, so the form has painted before the lists
                // are cleared.
                Application.DoEvents();
                TerminalListView.Items.Clear();
                CertificatesListView.Items.Clear();
                WaitMessageForm.ShowMessage("Sertifika listesi yüklenmektedir. Lütfen bekleyiniz ...");
                // Lets the wait message paint before the card API calls below, which run on the UI
                // thread and block it until they return.
                Application.DoEvents();
                var cardTypes = EsyaAPIHelper.GetCardTypes();
                // The old choice is kept by its text, because the combo is refilled with new item
                // objects. If that text is no longer offered, the first card type is selected.
                string selectedCardTypeText = null;
                if (CardTypeComboBox.SelectedItem != null)
                    selectedCardTypeText = CardTypeComboBox.SelectedItem.ToString();
                CardTypeComboBox.Items.Clear();
                var selectedCardTypeIndex = 0;
                foreach (var cardType in cardTypes)
                {
                    // Add returns the new item's position, and the combo is not sorted, so this
                    // equals the loop position. Example: if B was selected and the new list is A,
                    // C, B, then selectedCardTypeIndex becomes 2.
                    var cardTypeIndex = CardTypeComboBox.Items.Add(cardType);
                    if (selectedCardTypeText != null)
                        if (selectedCardTypeText == cardType)
                            selectedCardTypeIndex = cardTypeIndex;
                }
                // GetCardTypes must return at least one entry, since index 0 and SelectedItem at
                // the next query both need an item.
                CardTypeComboBox.SelectedIndex = selectedCardTypeIndex;
                TerminalListView.Items.Clear();
                var terminalList = EsyaAPIHelper.GetTerminalList();
                // A null terminal list is skipped, so the view stays empty and the certificate
                // query below still runs.
                if (terminalList != null)
                    if (0 < terminalList.Length)
                        foreach (var terminal in terminalList)
                        {
                            // Each terminal string becomes the text of one single-column row.
                            var listItem = new ListViewItem(terminal);
                            TerminalListView.Items.Add(listItem);
                        }
                // The certificate query uses the card type now selected in the combo, not one from
                // the terminal list.
                var (status, certificateList) = EsyaAPIHelper.GetCertificateList(CardTypeComboBox.SelectedItem.ToString());
                // The status is compared as an exact, case-sensitive string, so any other spelling
                // falls through to the generic message.
                if (status == "Success")
                {
                    // The session list is replaced only on "Success". On any other status it keeps
                    // its previous value while the view stays empty.
                    SessionHelpers.CertificateList = certificateList;
                    CertificatesListView.Items.Clear();
                    // A null or empty list leaves the view empty. The finally block still closes
                    // the wait message.
                    if ((certificateList?.Count ?? 0) == 0)
                        return;
                    foreach (var certificate in certificateList)
                    {
                        // The column order must match the designer's headers. HH is the 24-hour
                        // clock, so 2 PM shows as 14:00:00.
                        var listItem = new ListViewItem(new string[]{ certificate.CertIdentifier, certificate.CertSubject, certificate.CertStartDate.ToString("dd.MM.yyyy HH:mm:ss"), certificate.CertEndDate.ToString("dd.MM.yyyy HH:mm:ss") });
                        // Login reads the CertificateInfo back from Tag, so every row must carry
                        // one.
                        listItem.Tag = certificate;
                        CertificatesListView.Items.Add(listItem);
                    }
                    CertificatesListView.SelectedItems.Clear();
                    // A selection is made only when there is exactly one certificate. With
                    // several, the user must pick one.
                    if (CertificatesListView.Items.Count == 1)
                        CertificatesListView.Items[0].Selected = true;
                }
                else if (status == "TerminalNotFound")
                {
                    // Here the certificate view stays empty, and SessionHelpers.CertificateList
                    // keeps its earlier value.
                    MessageBox.Show($"Sistemde takılı E-İmza / Mali Mühür tespit edilememiştir.\n\nUSB portunuza takılı olduğundan emin olunuz ve E-İmza / Mali Mühür sürücü kurulumlarının başarılı olduğundan emin olunuz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // An unrecognised status is appended to the message, so the user sees the
                    // API's raw text.
                    MessageBox.Show($"E-İmza / Mali Mühür tespit edilirken bir sorunla karşılaşılmıştır.\n\n{status}", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // Runs on every exit, including the early return and exceptions, which are not
                // caught here.
                WaitMessageForm.CloseMessage();
            }
        }
        private void RefreshTerminalListButton_Click(object sender, EventArgs e)
        {
            // Runs the full reload again, with the wait message. The certificate selection is
            // lost, but the card type is kept.
            Initialize();
        }
        private void TerminalListView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A double-click goes through the same path as the button, so the date and PIN checks
        /// still apply.
        /// </summary>
        private void CertificatesListView_DoubleClick(object sender, EventArgs e)
        {
            if (0 < CertificatesListView.SelectedItems.Count)
                LoginButton.PerformClick();
        }
        /// <summary>
        /// Returns true only when the card reports "ValidPinCode". The session values are written
        /// only in that case. Cancelling the PIN dialog returns false with no message.
        /// </summary>
        public bool Login()
        {
            // Without this guard, SelectedItems[0] below would throw on an empty selection.
            if (CertificatesListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("Kullanmak istediğiniz sertifikayı seçiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Reads back the CertificateInfo that Initialize stored when it built the row.
            var certificateInfo = CertificatesListView.SelectedItems[0].Tag as CertificateInfo;
            // The start date is inclusive. A certificate starting at 10:00:00 passes at 10:00:00,
            // because only a strictly later start is refused.
            if (certificateInfo.CertStartDate > DateTime.Now)
            {
                MessageBox.Show("Seçtiğiniz sertifika kullanma süresi henüz başlamamıştır. Sertifika kullanma tarihleri uygun olan bir seçim yapmalısınız.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date is exclusive: a certificate ending at 10:00:00 is refused at 10:00:00
            // itself.
            if ((certificateInfo.CertStartDate > DateTime.Now) || (certificateInfo.CertEndDate <= DateTime.Now))
            {
                MessageBox.Show("Seçtiğiniz sertifikanın kullanım süresi dolmuştur. Sertifika kullanma tarihleri uygun olan bir seçim yapmalısınız.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The using block disposes the PIN dialog when the check ends, so PinCode must be read
            // inside it. A result other than OK skips to return false.
            using (var tokenLoginForm = new TokenLoginForm())
            if (tokenLoginForm.ShowDialog() == DialogResult.OK)
            {
                // Card type and serial number come from the selected certificate, not from the
                // combo or the terminal list.
                var pinCodeCheckResult = EsyaAPIHelper.CheckPinCode(certificateInfo.CardType, certificateInfo.CertSerialNumber, tokenLoginForm.PinCode);
                if (pinCodeCheckResult == "ValidPinCode")
                {
                    // These five session values are written together and only here. A failed
                    // attempt leaves any earlier values in place.
                    SessionHelpers.PinCode = tokenLoginForm.PinCode;
                    SessionHelpers.SelectedCardType = certificateInfo.CardType;
                    SessionHelpers.SelectedCertificateNumber = certificateInfo.CertSerialNumber;
                    SessionHelpers.SelectedCertificateInfo = certificateInfo;
                    SessionHelpers.SelectedCustomerId = certificateInfo.CertIdentifier;
                    return true;
                }
                else if (pinCodeCheckResult == "TerminalsNotFound")
                {
                    // "TerminalsNotFound" (plural) and "CertificateNotFound" show this same text.
                    // The singular "TerminalNotFound" is handled separately and names a terminal.
                    MessageBox.Show($"Sistemde takılı E-İmza / Mali Mühür tespit edilememiştir.\n\nUSB portunuza takılı olduğundan emin olunuz ve E-İmza / Mali Mühür sürücü kurulumlarının başarılı olduğundan emin olunuz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "TerminalNotFound")
                {
                    // The terminal list is not used to choose the card. The name is shown only
                    // when a row happens to be selected, and is empty otherwise.
                    var terminalName = 0 < TerminalListView.SelectedItems.Count ? TerminalListView.SelectedItems[0].Text : string.Empty;
                    MessageBox.Show($"'{terminalName}' isimli E-İmza / Mali Mühür tespit edilememiştir.\n\nUSB portunuza takılı olduğundan emin olunuz ve E-İmza / Mali Mühür sürücü kurulumlarının başarılı olduğundan emin olunuz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "PinCodeLocked")
                {
                    // No retry is offered for a locked card. The method returns false after the
                    // message, like the other failures.
                    MessageBox.Show($"E-İmza / Mali Mühürünüz üst üste hatalı pin kodu girilmesinden dolayı kilitlenmiştir.\nKilidi çözmek için aldığınız yerin web sitesini inceleyiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "IncorrectPinCode")
                {
                    MessageBox.Show("Girdiğiniz pin kodu hatalıdır. Pin kodunuzu kontrol ediniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "IncorrectPinCodeAndLastChance")
                {
                    // This is the same failure as IncorrectPinCode, but it also warns that the
                    // next wrong PIN locks the card.
                    MessageBox.Show($"Girdiğiniz pin kodu hatalıdır.\n\nDikkat !!!\nSon bir deneme şansınız kalmıştır. Pin kodu hatalı girmeniz durumunda E-İmza / Mali Mührünüz kilitlenecektir.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "PinCodeValidationFailed")
                {
                    MessageBox.Show("Girdiğiniz pin kodu doğrulanamamıştır.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (pinCodeCheckResult == "CertificateNotFound")
                {
                    MessageBox.Show($"Sistemde takılı E-İmza / Mali Mühür tespit edilememiştir.\n\nUSB portunuza takılı olduğundan emin olunuz ve E-İmza / Mali Mühür sürücü kurulumlarının başarılı olduğundan emin olunuz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Any result not matched above is appended to the message as raw text.
                    MessageBox.Show($"Girdiğiniz pin kodu doğrulanamamıştır.\n\n" + pinCodeCheckResult, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Reached by every failed PIN result and by a cancelled dialog. Only the ValidPinCode
            // branch returns true.
            return false;
        }
        private void LoginButton_Click(object sender, EventArgs e)
        {
            // Assumes the first open form is MainForm. If it is not, the as cast yields null and
            // the call throws.
            if (Login())
                (Application.OpenForms[0] as MainForm).ShowLedgerSignPage();
        }
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only
        /// base.Dispose runs. That call also disposes the child controls, MainPanel included.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region VISUAL STUDIO DESIGNER CODE
        /// <summary>
        /// Builds the controls on MainPanel, which fills the 904x516 client area, and wires the
        /// DoubleClick, SelectedIndexChanged and two Click handlers. The constructor clears the
        /// list items and combo entries added here only after this call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectCertificateForm));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.CardTypeComboBox = new System.Windows.Forms.ComboBox();
            this.CertificatesListView = new System.Windows.Forms.ListView();
            this.columnHeaderIdentity = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEndDate = new System.Windows.Forms.ColumnHeader();
            this.TerminalListView = new System.Windows.Forms.ListView();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.RefreshTerminalListButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LoginButton = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.Controls.Add(this.LoginButton);
            this.MainPanel.Controls.Add(this.CardTypeComboBox);
            this.MainPanel.Controls.Add(this.CertificatesListView);
            this.MainPanel.Controls.Add(this.TerminalListView);
            this.MainPanel.Controls.Add(this.RefreshTerminalListButton);
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.pictureBox1);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(904, 516);
            this.MainPanel.TabIndex = 1;
            // 
            // CardTypeComboBox
            // 
            this.CardTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CardTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardTypeComboBox.FormattingEnabled = true;
            this.CardTypeComboBox.Items.AddRange(new object[] {
            "AUTO"});
            this.CardTypeComboBox.Location = new System.Drawing.Point(467, 9);
            this.CardTypeComboBox.Name = "CardTypeComboBox";
            this.CardTypeComboBox.Size = new System.Drawing.Size(145, 21);
            this.CardTypeComboBox.TabIndex = 12;
            // 
            // CertificatesListView
            // 
            this.CertificatesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CertificatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIdentity,
            this.columnHeaderTitle,
            this.columnHeaderStartDate,
            this.columnHeaderEndDate});
            this.CertificatesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CertificatesListView.FullRowSelect = true;
            this.CertificatesListView.GridLines = true;
            this.CertificatesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.CertificatesListView.HideSelection = false;
            this.CertificatesListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("AAAAAAA"),
            new System.Windows.Forms.ListViewItem("BBBBBB")});
            this.CertificatesListView.Location = new System.Drawing.Point(12, 223);
            this.CertificatesListView.MultiSelect = false;
            this.CertificatesListView.Name = "CertificatesListView";
            this.CertificatesListView.Size = new System.Drawing.Size(880, 245);
            this.CertificatesListView.TabIndex = 11;
            this.CertificatesListView.UseCompatibleStateImageBehavior = false;
            this.CertificatesListView.View = System.Windows.Forms.View.Details;
            this.CertificatesListView.DoubleClick += new System.EventHandler(this.CertificatesListView_DoubleClick);

            // 
            // columnHeaderIdentity
            // 
            this.columnHeaderIdentity.Text = "Vkn/Tckn";
            this.columnHeaderIdentity.Width = 130;
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Text = "Ünvan";
            this.columnHeaderTitle.Width = 410;
            // 
            // columnHeaderStartDate
            // 
            this.columnHeaderStartDate.Text = "Başlangıç Tarihi";
            this.columnHeaderStartDate.Width = 150;
            // 
            // columnHeaderEndDate
            // 
            this.columnHeaderEndDate.Text = "Bitiş Tarihi";
            this.columnHeaderEndDate.Width = 155;
            // 
            // TerminalListView
            // 
            this.TerminalListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.TerminalListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TerminalListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader});
            this.TerminalListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TerminalListView.FullRowSelect = true;
            this.TerminalListView.GridLines = true;
            this.TerminalListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TerminalListView.HideSelection = false;
            this.TerminalListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("AAAAAAA"),
            new System.Windows.Forms.ListViewItem("BBBBBB")});
            this.TerminalListView.Location = new System.Drawing.Point(292, 42);
            this.TerminalListView.MultiSelect = false;
            this.TerminalListView.Name = "TerminalListView";
            this.TerminalListView.Size = new System.Drawing.Size(600, 175);
            this.TerminalListView.TabIndex = 10;
            this.TerminalListView.UseCompatibleStateImageBehavior = false;
            this.TerminalListView.View = System.Windows.Forms.View.Details;
            this.TerminalListView.SelectedIndexChanged += new System.EventHandler(this.TerminalListView_SelectedIndexChanged);

            // 
            // columnHeader
            // 
            this.columnHeader.Text = "Terminal Listesi";
            this.columnHeader.Width = 596;
            // 
            // RefreshTerminalListButton
            // 
            this.RefreshTerminalListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshTerminalListButton.Location = new System.Drawing.Point(618, 6);
            this.RefreshTerminalListButton.Name = "RefreshTerminalListButton";
            this.RefreshTerminalListButton.Size = new System.Drawing.Size(274, 27);
            this.RefreshTerminalListButton.TabIndex = 5;
            this.RefreshTerminalListButton.Text = "Terminal Listesini Yenile";
            this.RefreshTerminalListButton.UseVisualStyleBackColor = true;
            this.RefreshTerminalListButton.Click += new System.EventHandler(this.RefreshTerminalListButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(12, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 8);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "E-İmza / Mali Mühür Seçimi";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(271, 175);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // LoginButton
            // 
            this.LoginButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoginButton.Location = new System.Drawing.Point(11, 474);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(882, 36);
            this.LoginButton.TabIndex = 13;
            this.LoginButton.Text = "Pin Kodunu Girerek E-Defter İmzalama İşlemlerine Devam Et";
            this.LoginButton.UseVisualStyleBackColor = true;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // SelectCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 516);
            this.Controls.Add(this.MainPanel);
            this.Name = "SelectCertificateForm";
            this.Text = "SelectCertificateForm";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
