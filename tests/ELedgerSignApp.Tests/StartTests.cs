/*
 * Checks that a freshly shown MainForm is titled, shows the assembly's informational version, and
 * holds only the certificate page in its main panel.
 */
using System.Reflection;
using System.Windows.Forms;
using MELSALIO.ELedgerSignApp;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormShowsVersionAndCertificatePage()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var mainForm = Ui.ShowMainForm();

                    Assert.Equal("E-Defter İmza Toolu", mainForm.Text);
                    // The label must equal "Ver : " followed by the assembly's informational
                    // version.
                    var version = typeof(MainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                    Assert.Equal("Ver : " + version, Ui.Find<Label>(mainForm, "ApplicationVersionLabel").Text);
                    var mainPanel = mainForm.Controls["MainPanel"];
                    // MainPanel holds exactly one control, and CertificatesListView lies somewhere
                    // within it.
                    Assert.Single(mainPanel.Controls);
                    Assert.Single(mainPanel.Controls.Find("CertificatesListView", true));
                });
        }
    }
}
