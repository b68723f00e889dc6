/*
 * UI tests of the logs viewer and of how log entries reach LOGGER, each run on the UI thread
 * through Ui.Run. The main form's system-menu commands are sent straight to its WndProc.
 * LogsViewerForm is checked for order, details text, refresh and clear. The signing library's
 * log4net events are followed into LOGGER once the shipped log4net.xml is copied into the config
 * folder. That test resets log4net's configuration before and after, so it neither depends on nor
 * leaves behind configured appenders.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using MELSALIO.ELedgerSignApp;
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Loggers;
using tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class LogsTests
    {
        /// <summary>
        /// The Windows system-command message, whose wParam carries the command id.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;

        private static void SendSysCommand(MainForm mainForm, int commandId)
        {
            // WndProc is protected, so it is invoked through reflection with a message built for
            // the form's handle, as a menu click would deliver it.
            var args = new object[] { Message.Create(mainForm.Handle, WM_SYSCOMMAND, (IntPtr)commandId, IntPtr.Zero) };
            typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, args);
        }

        [Fact]
        public void SystemMenuCommandOpensANewLogsViewerEachTime()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var mainForm = Ui.ShowMainForm();

                    // 'Uygulama Loglarını Listele' is the first command MainForm adds: id 1.
                    SendSysCommand(mainForm, 1);
                    SendSysCommand(mainForm, 1);
                    // Command 2 must not open a viewer, so only the two id-1 commands count toward
                    // the two viewers below.
                    SendSysCommand(mainForm, 2);

                    var viewers = Application.OpenForms.OfType<LogsViewerForm>().ToList();
                    Assert.Equal(2, viewers.Count);
                    // Each command makes a new form instead of reusing the open one.
                    Assert.NotSame(viewers[0], viewers[1]);
                    Assert.All(viewers, viewer => Assert.True(viewer.Visible));
                });
        }

        [Fact]
        public void LogsViewerListsNewestFirstShowsDetailsRefreshesAndClears()
        {
            Ui.Run(dialogs =>
            {
                // The list is cleared first and then filled by hand, so the grid shows exactly
                // these entries.
                LOGGER.ClearLogs();
                var now = DateTime.Now;
                LOGGER.Logs.Add(new LogMessage { TraceId = "LC-1", LogType = "Info", LogTime = now.AddMinutes(-2), Message = "birinci" });
                // AdditionalInfo and ExceptionDetails hold escaped quotes, backslash-n sequences
                // and a trailing CR. The expected details text below shows them unescaped, with
                // each backslash-n as a line break and the CR gone.
                LOGGER.Logs.Add(new LogMessage
                {
                    TraceId = "SV-2",
                    LogType = "Error",
                    LogTime = now.AddMinutes(-1),
                    Message = "ikinci",
                    AdditionalInfo = "{\\\"Defter\\\":\\\"A\\\\nB\\\"}\r",
                    ExceptionDetails = "satır 1\\\\\\\\nsatır 2"
                });
                var viewer = new LogsViewerForm();
                viewer.Show();
                var grid = Ui.Find<DataGridView>(viewer, "LogsDataGridView");
                var details = Ui.Find<RichTextBox>(viewer, "LogDetailsRichTextBox");
                var toolStrip = Ui.Find<ToolStrip>(viewer, "toolStrip1");
                string[] Row(int index) => grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();

                Assert.Equal(new[] { "TraceId", "LogType", "LogTime", "Message" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                Assert.Equal(2, grid.Rows.Count);
                // Row 0 is the newest entry, and LogTime shows in the default ToString format.
                Assert.Equal(new[] { "SV-2", "Error", now.AddMinutes(-1).ToString(), "ikinci" }, Row(0));
                Assert.Equal("LC-1", Row(1)[0]);

                // Moving the current cell fills the details box for that row, with the time as
                // dd.MM.yyyy HH:mm:ss.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.StartsWith($"[LOG TİPİ : Info]  [LOG ZAMANI : {now.AddMinutes(-2):dd.MM.yyyy HH:mm:ss}]  [TRACEID : LC-1]", details.Text);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                var nl = Environment.NewLine;
                Assert.Equal(
                    $"[LOG TİPİ : Error]  [LOG ZAMANI : {now.AddMinutes(-1):dd.MM.yyyy HH:mm:ss}]  [TRACEID : SV-2]{nl}{nl}[MESAJ] : ikinci{nl}{nl}[EK BİLGİ]{nl}{{\"Defter\":\"A{nl}B\"}}{nl}{nl}[HATA DETAYLARI]{nl}satır 1{nl}satır 2",
                    details.Text);

                LOGGER.Logs.Add(new LogMessage { TraceId = "LC-3", LogType = "Debug", LogTime = now, Message = "üçüncü" });
                // Adding to LOGGER.Logs alone doesn't reach the grid; only the refresh button
                // brings in the new row.
                Assert.Equal(2, grid.Rows.Count);
                toolStrip.Items["RefreshLogListToolItem"].PerformClick();
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("LC-3", Row(0)[0]);

                // Clear empties LOGGER's own list, not just the grid, and blanks the details box.
                toolStrip.Items["ClearLogListToolItem"].PerformClick();
                Assert.Empty(Logged.Entries());
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal("", details.Text);
            });
        }

        [Fact]
        public void Log4NetEventsOfTheSigningLibraryReachLOGGERThroughTheShippedConfig()
        {
            // shipped is the config beside the test binaries. folder is the config folder under
            // the startup path, where the test copies it before showing MainForm again.
            var shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "log4net.xml");
            var folder = Path.Combine(Application.StartupPath, "config");
            // Recorded so that the folder is deleted afterwards only if this test created it.
            var created = !Directory.Exists(folder);
            using (new Tokens("DENEME"))
                try
                {
                    Ui.Run(dialogs =>
                    {
                        // With log4net unconfigured and no config file copied yet, the library's
                        // debug call below must not reach LOGGER.
                        LogManager.ResetConfiguration();
                        Ui.ShowMainForm().Close();
                        LOGGER.ClearLogs();
                        SmartOp.getCardTerminals();
                        // Entries are added in the order their posts were started, give or take.
                        var marker = "İşaret " + Guid.NewGuid();
                        // The marker is posted after the library call. Once it arrives, the
                        // half-second wait gives any earlier post time to land before checking
                        // that no library entry came through.
                        LOGGER.Debug(marker);
                        Assert.True(SpinWait.SpinUntil(() => Logged.Entries().Any(l => l.Message == marker), TimeSpan.FromSeconds(120)));
                        Thread.Sleep(500);
                        Assert.DoesNotContain(Logged.Entries(), l => l.Message.StartsWith("ESYA API : "));

                        Directory.CreateDirectory(folder);
                        File.Copy(shipped, Path.Combine(folder, "log4net.xml"), true);
                        // With the shipped config in place, MainForm is shown again, and the wrong
                        // PIN 0000 (the token's is 1234) should make the library log an error.
                        Ui.ShowMainForm();
                        var certificate = SessionHelpers.CertificateList.Single();
                        EsyaAPIHelper.CheckPinCode(certificate.CardType, certificate.CertSerialNumber, "0000");
                    });

                    LogMessage debug = null, error = null;
                    Assert.True(SpinWait.SpinUntil(() =>
                    {
                        var logs = Logged.Entries();
                        // Library entries arrive prefixed with "ESYA API : " and the logger's type
                        // name. The terminal-count entry can only come from a call made after the
                        // config was copied, since the earlier one went unlogged.
                        debug = logs.FirstOrDefault(l => l.Message == "ESYA API : " + typeof(SmartOp).FullName + " - 1 terminal bulundu.");
                        error = logs.FirstOrDefault(l => l.Message.StartsWith("ESYA API : " + typeof(P11SmartCard).FullName + " - DENEME kart tipi 1 numaralı slotta hatalı pin"));
                        return debug != null && error != null;
                    }, TimeSpan.FromSeconds(120)));
                    Assert.Equal("Debug", debug.LogType);
                    // Debug entries carry log4net's location info in AdditionalInfo.
                    Assert.Contains("FullLocationInfo", debug.AdditionalInfo);
                    Assert.Equal("Error", error.LogType);
                }
                finally
                {
                    // Resetting drops the shipped config's appenders, so later tests start
                    // unconfigured.
                    LogManager.ResetConfiguration();
                    File.Delete(Path.Combine(folder, "log4net.xml"));
                    if (created && Directory.Exists(folder))
                        Directory.Delete(folder);
                }
        }
    }
}
