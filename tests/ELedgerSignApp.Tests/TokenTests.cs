/*
 * Exercises the certificate page, PIN login and signing helper against a token fixture that each
 * test creates and disposes in a using block. UI tests pass their body a dialogs object: its
 * Messages list gathers shown message texts, compared in order, and its Pin answers the PIN
 * prompt. Reflection reaches MainForm's private certificate page, to call Login directly, and
 * Control.OnDoubleClick, to raise a double click. After each action the tests read the static
 * SessionHelpers state that the action set.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using MELSALIO.ELedgerSignApp;
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Models;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class TokenTests
    {
        /// <summary>
        /// Reads MainForm's private selectCertificateForm field; if that field is renamed, GetField
        /// returns null and this throws NullReferenceException.
        /// </summary>
        private static SelectCertificateForm CertificatePage(MainForm mainForm) =>
            (SelectCertificateForm)typeof(MainForm).GetField("selectCertificateForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm);

        /// <summary>
        /// Returns every column text in column order; the first entry is the item's own Text,
        /// because SubItems[0] mirrors ListViewItem.Text.
        /// </summary>
        private static string[] Texts(ListViewItem item) => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();

        [Fact]
        public void CertificatePageListsCardTypesTerminalsAndCertificates()
        {
            var waitWindow = new WaitWindowAppender();
            // Attaches the appender to the log4net root, so each event logged while the main form
            // loads records the open wait window's text.
            log4net.Config.BasicConfigurator.Configure(waitWindow);
            // The fixture is disposed only after the finally block, so logging is reset while the
            // token still exists.
            using (new Tokens("DENEME"))
                try
                {
                    Ui.Run(dialogs =>
                    {
                        var mainForm = Ui.ShowMainForm();

                        Assert.Contains("Sertifika listesi yüklenmektedir. Lütfen bekleyiniz ...", waitWindow.Texts);
                        var cardTypes = Ui.Find<ComboBox>(mainForm, "CardTypeComboBox");
                        // AUTO comes first and is preselected, followed by the fixture's single
                        // card type.
                        Assert.Equal(new[] { "AUTO", "DENEME" }, cardTypes.Items.Cast<string>());
                        Assert.Equal("AUTO", cardTypes.SelectedItem);
                        Assert.Equal(new[] { "DENEME" }, Ui.Find<ListView>(mainForm, "TerminalListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                        var certificates = Ui.Find<ListView>(mainForm, "CertificatesListView");
                        var row = Assert.Single(certificates.Items.Cast<ListViewItem>());
                        var info = (CertificateInfo)row.Tag;
                        // The first column is the customer id; the dates use
                        // day.month.four-digit-year and 24-hour time, matching the CertificateInfo
                        // values exactly.
                        Assert.Equal(new[] { Tokens.CustomerId, "Deneme A.Ş.", info.CertStartDate.ToString("dd.MM.yyyy HH:mm:ss"), info.CertEndDate.ToString("dd.MM.yyyy HH:mm:ss") }, Texts(row));
                        // Five minutes of slack before now; a start date later than now fails.
                        Assert.InRange(info.CertStartDate, DateTime.Now.AddMinutes(-5), DateTime.Now);
                        // About one year of validity, checked within one day either side.
                        Assert.InRange(info.CertEndDate, DateTime.Now.AddDays(364), DateTime.Now.AddDays(366));
                        // With a single certificate the row comes up already selected.
                        Assert.True(row.Selected);
                        // The row's Tag and the session's list entry must be the same object, not
                        // equal copies.
                        Assert.Same(info, Assert.Single(SessionHelpers.CertificateList));
                        Assert.Empty(dialogs.Messages);
                    });
                }
                finally
                {
                    // Runs in finally so the appender does not stay on the global log4net
                    // repository when an assertion fails.
                    log4net.LogManager.ResetConfiguration();
                }
        }

        /// <summary>Notes the wait window's text whenever the token stand-in logs with it open.</summary>
        private class WaitWindowAppender : log4net.Appender.AppenderSkeleton
        {
            /// <summary>
            /// Filled by Append as log events arrive; the test checks it for the loading message.
            /// </summary>
            public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();

            protected override void Append(log4net.Core.LoggingEvent loggingEvent)
            {
                // Events logged while no WaitMessageForm is open are ignored.
                var waitWindow = Application.OpenForms.OfType<WaitMessageForm>().FirstOrDefault();
                // Assumes the message text sits on the wait window's first control.
                if (waitWindow != null)
                    Texts.Add(waitWindow.Controls[0].Text);
            }
        }

        [Fact]
        public void CertificatePageWarnsWithoutToken()
        {
            // With no card type names the fixture offers no token, so the page must warn.
            using (new Tokens())
                Ui.Run(dialogs =>
                {
                    var mainForm = new MainForm();
                    mainForm.Show();

                    Assert.True(Ui.Pump(() => dialogs.Messages.Count > 0));
                    // Exactly one warning, and it must contain the not-detected wording.
                    Assert.Contains("tespit edilememiştir", Assert.Single(dialogs.Messages));
                    Assert.Empty(Ui.Find<ListView>(mainForm, "TerminalListView").Items);
                    Assert.Empty(Ui.Find<ListView>(mainForm, "CertificatesListView").Items);
                    // The wait window must close even when no token is found.
                    Assert.True(Ui.Pump(() => Ui.OpenForm<WaitMessageForm>() == null));
                });
        }

        [Fact]
        public void RefreshKeepsTheChosenCardTypeAndListsOnlyItsCertificates()
        {
            using (var tokens = new Tokens("AAA"))
            {
                // A second card type with its own certificate; its subject serialNumber becomes
                // that row's first column.
                tokens.Add("BBB", "/CN=Ikinci Ltd./serialNumber=5555555555");
                Ui.Run(dialogs =>
                {
                    var mainForm = Ui.ShowMainForm();
                    var cardTypes = Ui.Find<ComboBox>(mainForm, "CardTypeComboBox");
                    var certificates = Ui.Find<ListView>(mainForm, "CertificatesListView");
                    Assert.Equal(new[] { "AUTO", "AAA", "BBB" }, cardTypes.Items.Cast<string>());
                    // Under AUTO the certificates of both cards are listed, and with two rows none
                    // is preselected.
                    Assert.Equal(new[] { Tokens.CustomerId, "5555555555" }, certificates.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Empty(certificates.SelectedItems);

                    cardTypes.SelectedItem = "BBB";
                    Ui.Find<Button>(mainForm, "RefreshTerminalListButton").PerformClick();

                    // Refresh must keep the chosen card type rather than revert to AUTO.
                    Assert.Equal("BBB", cardTypes.SelectedItem);
                    // Three items show that the refresh did not append the card types a second
                    // time.
                    Assert.Equal(3, cardTypes.Items.Count);
                    var row = Assert.Single(certificates.Items.Cast<ListViewItem>());
                    Assert.Equal("5555555555", row.Text);
                    Assert.Equal("BBB", ((CertificateInfo)row.Tag).CardTypeName);
                    Assert.Equal(2, Ui.Find<ListView>(mainForm, "TerminalListView").Items.Count);
                });
            }
        }

        [Fact]
        public void RightPinOpensTheLedgerPageWithTheSession()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var mainForm = Ui.ShowMainForm();
                    var certificate = (CertificateInfo)Ui.Find<ListView>(mainForm, "CertificatesListView").Items[0].Tag;

                    Ui.LoginWith(mainForm, dialogs, Tokens.Pin);

                    // A successful login swaps the main panel's content from the certificate list
                    // to the ledger list.
                    Assert.Single(mainForm.Controls["MainPanel"].Controls.Find("LedgerListView", true));
                    Assert.Empty(mainForm.Controls["MainPanel"].Controls.Find("CertificatesListView", true));
                    Assert.Equal("DENEME", SessionHelpers.SelectedCardType.getName());
                    Assert.Same(certificate, SessionHelpers.SelectedCertificateInfo);
                    Assert.Equal(certificate.CertSerialNumber, SessionHelpers.SelectedCertificateNumber);
                    Assert.Equal(Tokens.CustomerId, SessionHelpers.SelectedCustomerId);
                    Assert.Equal(Tokens.Pin, SessionHelpers.PinCode);
                    // A right PIN shows no message mentioning the PIN.
                    Assert.DoesNotContain(dialogs.Messages, m => m.Contains("pin"));
                });
        }

        [Fact]
        public void DoubleClickOnACertificateLogsInAsTheButtonDoes()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var mainForm = Ui.ShowMainForm();
                    // Set before the double click because the login it triggers asks for the PIN.
                    dialogs.Pin = Tokens.Pin;

                    // OnDoubleClick is protected, so it is invoked by reflection on the
                    // certificate list.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Ui.Find<ListView>(mainForm, "CertificatesListView"), new object[] { EventArgs.Empty });

                    Assert.Single(mainForm.Controls["MainPanel"].Controls.Find("LedgerListView", true));
                });
        }

        [Fact]
        public void LoginRefusesNoSelectionDatesOutOfRangeCancelAndAnUnreadableSlot()
        {
            using (var tokens = new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var page = CertificatePage(Ui.ShowMainForm());
                    var certificate = (CertificateInfo)page.CertificatesListView.Items[0].Tag;
                    // Keeps the original dates so each altered case can be undone before the next.
                    var (start, end) = (certificate.CertStartDate, certificate.CertEndDate);

                    // Five refusals follow: no selection, start in the future, end in the past,
                    // cancelled PIN prompt, and unreadable certificate file.
                    page.CertificatesListView.SelectedItems.Clear();
                    Assert.False(page.Login());
                    page.CertificatesListView.Items[0].Selected = true;
                    certificate.CertStartDate = DateTime.Now.AddDays(1);
                    Assert.False(page.Login());
                    certificate.CertStartDate = start;
                    certificate.CertEndDate = DateTime.Now.AddSeconds(-1);
                    Assert.False(page.Login());
                    certificate.CertEndDate = end;
                    // A null PIN stands for cancelling the prompt, which refuses without a
                    // message.
                    dialogs.Pin = null;
                    Assert.False(page.Login());
                    // Overwrites the slot's certificate file with text that is not a certificate.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(tokens.Folder, "DENEME", "1.cer"), "bozuk");
                    dialogs.Pin = Tokens.Pin;
                    Assert.False(page.Login());

                    // Five refusals but four messages, since the cancel step adds none.
                    Assert.Equal(4, dialogs.Messages.Count);
                    Assert.Equal("Kullanmak istediğiniz sertifikayı seçiniz.", dialogs.Messages[0]);
                    Assert.Contains("henüz başlamamıştır", dialogs.Messages[1]);
                    Assert.Contains("süresi dolmuştur", dialogs.Messages[2]);
                    Assert.Equal("Girdiğiniz pin kodu doğrulanamamıştır.", dialogs.Messages[3]);
                });
        }

        [Fact]
        public void WrongPinsWarnThenGiveTheLastChanceThenLock()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    var page = CertificatePage(Ui.ShowMainForm());
                    // Sets the PIN answer, then logs in, so each call tries exactly one PIN.
                    bool LoginWith(string pin) { dialogs.Pin = pin; return page.Login(); }

                    Assert.False(LoginWith("0000"));
                    Assert.False(LoginWith("0000"));
                    // A right PIN after two wrong ones succeeds and resets the count, which is why
                    // messages 2 and 3 repeat 0 and 1.
                    Assert.True(LoginWith(Tokens.Pin));
                    Assert.False(LoginWith("0000"));
                    Assert.False(LoginWith("0000"));
                    // The third consecutive wrong PIN locks the token.
                    Assert.False(LoginWith("0000"));
                    // Once locked, even the right PIN is refused, with the same lock message.
                    Assert.False(LoginWith(Tokens.Pin));

                    Assert.Equal(6, dialogs.Messages.Count);
                    Assert.Equal("Girdiğiniz pin kodu hatalıdır. Pin kodunuzu kontrol ediniz.", dialogs.Messages[0]);
                    Assert.Contains("Son bir deneme şansınız kalmıştır", dialogs.Messages[1]);
                    Assert.Equal(dialogs.Messages[0], dialogs.Messages[2]);
                    Assert.Equal(dialogs.Messages[1], dialogs.Messages[3]);
                    Assert.Contains("kilitlenmiştir", dialogs.Messages[4]);
                    Assert.Equal(dialogs.Messages[4], dialogs.Messages[5]);
                });
        }

        [Fact]
        public void SignSignatureValueSignsWithTheSessionsCertificate()
        {
            using (new Tokens("DENEME"))
            {
                // Logging in fills the session that SignSignatureValue signs with.
                var certificate = Session.LogIn("DENEME");
                var data = Encoding.UTF8.GetBytes("<SignedInfo>defter</SignedInfo>");

                var (isSuccess, resultMessage, signature) = EsyaAPIHelper.SignSignatureValue(data);

                Assert.True(isSuccess);
                Assert.Null(resultMessage);
                // The signature must verify under the certificate's RSA public key with SHA-256
                // and PKCS#1 v1.5 padding.
                Assert.True(certificate.Certificate.asX509Certificate2().GetRSAPublicKey().VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
        }

        [Fact]
        public void SignSignatureValueFailsForACertificateNotOnTheTokenOrAWrongPin()
        {
            using (var tokens = new Tokens("AAA"))
            {
                tokens.Add("BBB", "/CN=Ikinci Ltd./serialNumber=5555555555");
                var other = Session.LogIn("BBB");
                // Logs into BBB only to obtain its certificate, then into AAA so the session
                // belongs to AAA.
                Session.LogIn("AAA");

                // Puts BBB's certificate into AAA's session, so signing looks for a key that AAA's
                // token lacks.
                SessionHelpers.SelectedCertificateInfo.Certificate = other.Certificate;
                // The null cast gives the expected tuple the same element types as the result, so
                // tuple equality compares all three parts.
                Assert.Equal((false, "SignSignatureValue işleminde hata alınmıştır.", (byte[])null), EsyaAPIHelper.SignSignatureValue(new byte[] { 1 }));
                Assert.Equal("CertificateNotFound", EsyaAPIHelper.CheckPinCode(SessionHelpers.SelectedCardType, other.CertSerialNumber, Tokens.Pin));

                // Logging in again restores AAA's own certificate, so the next failure comes only
                // from the wrong PIN.
                Session.LogIn("AAA");
                SessionHelpers.PinCode = "0000";
                Assert.False(EsyaAPIHelper.SignSignatureValue(new byte[] { 1 }).isSuccess);
            }
        }

        [Fact]
        public void NoTerminalMeansTerminalNotFound()
        {
            CertificateInfo certificate;
            // The certificate is obtained while a token exists and is used after that fixture is
            // disposed.
            using (new Tokens("DENEME"))
                certificate = Session.LogIn("AUTO");

            using (new Tokens())
            {
                // With no terminal, the certificate list call reports TerminalNotFound and returns
                // a null list rather than an empty one.
                Assert.Equal(("TerminalNotFound", (System.Collections.Generic.List<CertificateInfo>)null), EsyaAPIHelper.GetCertificateList("AUTO"));
                Assert.Equal("TerminalNotFound", EsyaAPIHelper.CheckPinCode(certificate.CardType, certificate.CertSerialNumber, Tokens.Pin));
                // With no token, only AUTO remains as a card type.
                Assert.Equal(new[] { "AUTO" }, EsyaAPIHelper.GetCardTypes());
            }
        }
    }
}
