/*
 * Hosts the application's pages inside MainPanel, starting with the certificate selection page,
 * and configures log4net from config/log4net.xml when that file exists. A system menu command
 * opens a separate log viewer window, and WndProc hands each window message to that menu after
 * normal handling.
 */
using log4net.Config;
using System;
using System.IO;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    public partial class MainForm : Form
    {
        private SystemMenu systemMenu = null;
        private SelectCertificateForm selectCertificateForm = null;
        private LedgerSignForm ledgerSignForm = null;
        public MainForm()
        {
            InitializeComponent();
            // The path is built from the program's folder, not the working directory; if the file
            // is absent the configuration step is skipped.
            var path = Path.Combine(Application.StartupPath, "config", "log4net.xml");
            if (File.Exists(path))
                XmlConfigurator.Configure(new FileInfo(path));

            systemMenu = new SystemMenu(this);
            systemMenu.AddCommand("Uygulama Loglarını Listele", OnSysMenuShowLogs, true);
            ShowTokenPage();
        }
        private void OnSysMenuShowLogs()
        {
            var logsViewerForm = new LogsViewerForm();
            logsViewerForm.Show();
        }
        protected override void WndProc(ref Message msg)
        {
            base.WndProc(ref msg);
            // systemMenu is null until the constructor assigns it, so messages handled before then
            // bypass the menu.
            systemMenu?.HandleMessage(ref msg);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ApplicationVersionLabel.Text = "Ver : " + Application.ProductVersion;
        }

        private void ShowTokenPage(bool isBack = false)
        {
            // Each page switch builds a new form and moves only its MainPanel into this form's
            // panel, replacing the previous page.
            this.selectCertificateForm = new SelectCertificateForm();             
            this.MainPanel.Controls.Clear();
            this.MainPanel.Controls.Add(this.selectCertificateForm.MainPanel);
        }
        public void ShowLedgerSignPage()
        {
            this.ledgerSignForm = new LedgerSignForm();            
            this.MainPanel.Controls.Clear();
            this.MainPanel.Controls.Add(this.ledgerSignForm.MainPanel);
        }
    }
}
