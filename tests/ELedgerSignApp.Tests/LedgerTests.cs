/*
 * End-to-end tests of the ledger page and the session calls behind it. Each test uses a token
 * folder from Tokens and, where a service is needed, a LedgerServiceStandIn process whose data
 * file the test may rewrite partway through. UI tests run through Ui.Run on the single UI thread:
 * LedgerPage logs in with the PIN through the DialogDriver and waits until the list has loaded,
 * then the test clicks buttons, and Ui.When schedules what a user would do while the signing run
 * pumps messages. Session.LogIn sets the session directly for tests that call SessionHelpers
 * without the UI. The last tests check that LOGGER entries get a trace id from the service, or a
 * local one when it can't be reached.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MELSALIO.ELedgerSignApp;
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Loggers;
using SE_ELedgerSignApp.Enums;
using SE_ELedgerSignApp.Models;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class LedgerTests
    {
        /// <summary>
        /// Lines in the data file's CustomerId;GibLedgerId;GibLedgerPartId;Description;Status form.
        /// The first four belong to the token's customer, SignedPart is already signed, and the
        /// last belongs to another customer.
        /// </summary>
        private const string PartA = Tokens.CustomerId + ";101;1001;Defter A;WaitForSign";
        private const string PartB = Tokens.CustomerId + ";101;1002;Defter B;ProcessError";
        private const string PartC = Tokens.CustomerId + ";102;1003;Defter C;SignError";
        private const string SignedPart = Tokens.CustomerId + ";102;1004;Defter D;Signed";
        private const string OtherCustomersPart = "5555555555;201;2001;Defter X;WaitForSign";

        /// <summary>The ledger page's controls, reached after login through the certificate page.</summary>
        private class LedgerPage
        {
            public ListView List;
            public Button Button;
            public Label Message;

            /// <summary>
            /// Find throws unless exactly one control of that name exists, so the ledger page must
            /// already be in place once LoginWith returns.
            /// </summary>
            public LedgerPage(DialogDriver dialogs)
            {
                var mainForm = Ui.ShowMainForm();
                Ui.LoginWith(mainForm, dialogs, Tokens.Pin);
                List = Ui.Find<ListView>(mainForm, "LedgerListView");
                Button = Ui.Find<Button>(mainForm, "ELedgerOperationButton");
                Message = Ui.Find<Label>(mainForm, "MessageLabel");
                WaitForList();
            }

            /// <summary>
            /// The list counts as loaded once the button is enabled and the message is non-empty
            /// and no longer contains the loading text. On timeout, the failure text shows the
            /// button state and the message.
            /// </summary>
            public void WaitForList() =>
                Assert.True(Ui.Pump(() => Button.Enabled && Message.Text != "" && !Message.Text.Contains("yüklenmektedir")), $"{Button.Enabled} {Message.Text}");

            /// <summary>
            /// Gives each item of the named group as its description and status texts, in list
            /// order. These tests look at two groups: SignGroups for parts still to sign and
            /// CompleteGroups for signed ones.
            /// </summary>
            public string[][] Items(string group) =>
                List.Items.Cast<ListViewItem>().Where(i => i.Group.Name == group)
                    .Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();
        }

        [Fact]
        public void LedgerPageListsTheCustomersPartsToSign()
        {
            using (new Tokens("DENEME"))
            using (new LedgerServiceStandIn(PartA, PartB, PartC, SignedPart, OtherCustomersPart))
                Ui.Run(dialogs =>
                {
                    var page = new LedgerPage(dialogs);

                    // WaitForSign and ProcessError parts both show the waiting text, SignError
                    // shows its retry text, and the signed part and the other customer's part are
                    // left out.
                    Assert.Equal(new[]
                    {
                        new[] { "Defter A", "İmza için Bekliyor." },
                        new[] { "Defter B", "İmza için Bekliyor." },
                        new[] { "Defter C", "İmzalamada Hata Alındı. Tekrar Denenecek." }
                    }, page.Items("SignGroups"));
                    // Three items in all means nothing was placed in any other group.
                    Assert.Equal(3, page.List.Items.Count);
                    Assert.Equal("İMZALANACAK E-DEFTERLER", page.List.Groups["SignGroups"].Header);
                    Assert.Equal("İmzalama İşlemine Başla", page.Button.Text);
                    Assert.StartsWith("İmzalama işlemini başlatmak için", page.Message.Text);
                });
        }

        [Fact]
        public void LedgerPageShowsNoneOrTheErrorWithRefresh()
        {
            using (new Tokens("DENEME"))
                Ui.Run(dialogs =>
                {
                    LedgerPage page;
                    // The service holds only a signed part, so the list loads empty and the button
                    // offers a refresh.
                    using (new LedgerServiceStandIn(SignedPart))
                    {
                        page = new LedgerPage(dialogs);
                        Assert.Empty(page.List.Items);
                        Assert.StartsWith("İmzalanacak e-defter bilgisi bulunamamıştır.", page.Message.Text);
                        Assert.Equal("İmza İçin Listeyi Yenile", page.Button.Text);
                    }

                    // The using block has ended and the service process has been killed, so this
                    // refresh fails and shows the listing error instead of the empty message.
                    page.Button.PerformClick();
                    page.WaitForList();
                    Assert.Empty(page.List.Items);
                    Assert.StartsWith("İmzalanacak e-defter bilgisi listelenirken bir sorunla karşılaşılmıştır.", page.Message.Text);
                    Assert.Equal("İmza İçin Listeyi Yenile", page.Button.Text);

                    // A new service on the same URL lets the next refresh list PartA again, so the
                    // page recovers after an error.
                    using (new LedgerServiceStandIn(PartA))
                    {
                        page.Button.PerformClick();
                        page.WaitForList();
                        Assert.Equal(new[] { new[] { "Defter A", "İmza için Bekliyor." } }, page.Items("SignGroups"));
                    }
                });
        }

        [Fact]
        public void SigningSignsEachPartAndShowsTheFailuresTogether()
        {
            using (new Tokens("DENEME"))
            using (var service = new LedgerServiceStandIn(PartA, PartB, PartC))
                Ui.Run(dialogs =>
                {
                    var page = new LedgerPage(dialogs);
                    // The page has already listed all three parts; the data file is now rewritten
                    // without PartB, so signing B finds no such part while A and C are signed.
                    service.Write(PartA, PartC);

                    // The assertions right after the click rely on PerformClick returning only
                    // once the signing run has stopped.
                    page.Button.PerformClick();

                    Assert.Equal(new[] { new[] { "Defter B", "İmzalanamadı!" } }, page.Items("SignGroups"));
                    Assert.Equal(new[] { new[] { "Defter A", "Başarıyla İmzalandı." }, new[] { "Defter C", "Başarıyla İmzalandı." } }, page.Items("CompleteGroups"));
                    // The failures are shown in a single message box. Here it holds only B's, with
                    // the service's not-found text for the pair 101/1002.
                    var message = Assert.Single(dialogs.Messages);
                    Assert.StartsWith("Defter B  imzalanamadı!\nHata : 101/1002 numaralı imzalanacak defter parçası bulunamadı.", message);
                    Assert.Equal("İmza İçin Listeyi Yenile", page.Button.Text);
                    Assert.Equal("İmzalama işlemi durdurulmuştur.", page.Message.Text);
                    // The session left by the UI login asks the service itself, which now has
                    // nothing left to sign, so A and C were stored as signed.
                    var (isSuccess, _, left) = SessionHelpers.GetELedgerList();
                    Assert.True(isSuccess);
                    Assert.Empty(left);
                });
        }

        /// <summary>
        /// True while the signing run is polling for new parts: the no-ready-ledger message is
        /// shown and the button offers to stop.
        /// </summary>
        private static bool Polling(LedgerPage page) =>
            page.Message.Text.StartsWith("İmzalama işlemi için hazır olan e-defter bulunmamaktadır.") && page.Button.Text == "İmzalama İşlemini Durdur";

        [Fact]
        public void SigningPollsPicksUpNewPartsAndStopsAfterAMinuteIdle()
        {
            using (new Tokens("DENEME"))
            using (var service = new LedgerServiceStandIn(PartA))
                Ui.Run(dialogs =>
                {
                    var page = new LedgerPage(dialogs);
                    var pickedUp = DateTime.MaxValue;
                    // Once the run is polling, the data file is rewritten with PartC added, and
                    // the run must pick C up.
                    Ui.When(() => Polling(page), () => service.Write(PartA, PartC));
                    // pickedUp stays DateTime.MaxValue unless both parts reach the completed
                    // group; the difference is then negative and the range check fails.
                    Ui.When(() => page.Items("CompleteGroups").Length == 2, () => pickedUp = DateTime.Now);

                    page.Button.PerformClick();

                    Assert.Equal(new[] { new[] { "Defter A", "Başarıyla İmzalandı." }, new[] { "Defter C", "Başarıyla İmzalandı." } }, page.Items("CompleteGroups"));
                    // After the last pickup, the run keeps polling about a minute and then stops
                    // on its own. The check allows 59 to 80 seconds between the pickup and the
                    // click's return.
                    Assert.InRange((DateTime.Now - pickedUp).TotalSeconds, 59, 80);
                    Assert.Equal("İmzalanacak defter bulunmadığından durdurulmuştur.", page.Message.Text);
                    Assert.Equal("İmza İçin Listeyi Yenile", page.Button.Text);
                    Assert.Empty(dialogs.Messages);
                });
        }

        [Fact]
        public void CancelStopsTheSigningRun()
        {
            using (new Tokens("DENEME"))
            using (var service = new LedgerServiceStandIn(PartA))
                Ui.Run(dialogs =>
                {
                    var page = new LedgerPage(dialogs);
                    var started = DateTime.Now;
                    // The stop click is scheduled through Ui.When because the first click doesn't
                    // return until the run ends.
                    Ui.When(() => Polling(page), () => page.Button.PerformClick());

                    page.Button.PerformClick();

                    // Stopping must be quick, well under the minute the run would otherwise idle
                    // before ending itself.
                    Assert.True((DateTime.Now - started).TotalSeconds < 30);
                    Assert.Equal("İmzalama işlemi durdurulmuştur.", page.Message.Text);
                    Assert.Equal("İmzalama İşlemine Başla", page.Button.Text);
                    Assert.True(page.Button.Enabled);
                    // A was signed before the stop and keeps its signed status.
                    Assert.Equal("Başarıyla İmzalandı.", page.List.Items[0].SubItems[1].Text);

                    // Clicked while the list fetch ends with a new part, in the same pump.
                    service.Write(PartC);
                    // Sleeping a second on the UI thread once the checking message shows lets the
                    // fetch that finds PartC complete before the click is handled.
                    Ui.When(() => page.Message.Text == "İmzalanacak yeni defterler var mı kontrolü yapılıyor ...", () =>
                    {
                        Thread.Sleep(1000);
                        page.Button.PerformClick();
                    });
                    page.Button.PerformClick();

                    Assert.Equal("İmzalama işlemi durdurulmuştur.", page.Message.Text);
                    Assert.True(page.Button.Enabled);
                    // C stays in the sign group with its SignError text, so the stop took effect
                    // before C was signed.
                    Assert.Equal(new[] { new[] { "Defter C", "İmzalamada Hata Alındı. Tekrar Denenecek." } }, page.Items("SignGroups"));
                });
        }

        [Fact]
        public void ServiceAnswersAFailureForAnUnknownCustomerAndAPartItDoesNotHold()
        {
            using (new Tokens("DENEME"))
            using (new LedgerServiceStandIn(OtherCustomersPart))
            {
                // Without the UI, Session.LogIn sets the session from the token's single
                // certificate, whose customer id is Tokens.CustomerId.
                Session.LogIn("DENEME");

                var (isSuccess, resultMessage, list) = SessionHelpers.GetELedgerList();
                // The service holds only another customer's part, so it answers with a failure
                // naming the token's customer id, and the list comes back empty.
                Assert.False(isSuccess);
                Assert.Equal(Tokens.CustomerId + " numaralı müşteri kaydı bulunamadı.", resultMessage);
                Assert.Empty(list);

                // Preparing the other customer's part fails as well, with null bytes and a zero
                // data id.
                var prepared = SessionHelpers.PrepareForHashSignature(new ELedgerSignInfo { GibLedgerId = 201, GibLedgerPartId = 2001 });
                Assert.Equal((false, "201/2001 numaralı imzalanacak defter parçası bulunamadı.", (byte[])null, 0L), prepared);
            }
        }

        [Fact]
        public void ServiceRejectsABadSignatureAndMarksThePartSignError()
        {
            using (new Tokens("DENEME"))
            using (new LedgerServiceStandIn(PartA))
            {
                Session.LogIn("DENEME");
                var part = Assert.Single(SessionHelpers.GetELedgerList().eLedgerSignInfos);
                Assert.Equal(ELedgerSignInfoStatus.WaitForSign, part.Status);

                // The prepared bytes are the XML to be signed, carrying the part id. dataId must
                // be sent back with the signature.
                var (isSuccess, _, signatureValue, dataId) = SessionHelpers.PrepareForHashSignature(part);
                Assert.True(isSuccess);
                Assert.Contains("GibLedgerPartId=\"1001\"", Encoding.UTF8.GetString(signatureValue));
                // A valid signature over other data is refused as unverifiable, and the part turns
                // into SignError.
                var otherSignature = EsyaAPIHelper.SignSignatureValue(Encoding.UTF8.GetBytes("başka veri")).signedSignatureValue;
                Assert.Equal((false, "İmza değeri doğrulanamadı."), SessionHelpers.UpdateELedgerDocSignatureValue(part, otherSignature, dataId));
                Assert.Equal(ELedgerSignInfoStatus.SignError, Assert.Single(SessionHelpers.GetELedgerList().eLedgerSignInfos).Status);

                var signature = EsyaAPIHelper.SignSignatureValue(signatureValue).signedSignatureValue;
                // The right signature with a wrong data id is refused as well.
                Assert.False(SessionHelpers.UpdateELedgerDocSignatureValue(part, signature, dataId + 1).isSuccess);
                Assert.Equal((true, "İmza değeri kaydedildi."), SessionHelpers.UpdateELedgerDocSignatureValue(part, signature, dataId));
                // Once the signature is stored, the part drops out of the list.
                Assert.Empty(SessionHelpers.GetELedgerList().eLedgerSignInfos);
            }
        }

        [Fact]
        public void UnreachableServiceGivesFailures()
        {
            // No service is started, so each session call returns false with its own error text
            // and null or zero results instead of throwing.
            using (new Tokens("DENEME"))
            {
                Session.LogIn("DENEME");
                var part = new ELedgerSignInfo { GibLedgerId = 101, GibLedgerPartId = 1001 };

                Assert.Equal((false, "Defter listesi yüklenirken bir hata ile karşılaşılmıştır.", (System.Collections.Generic.List<ELedgerSignInfo>)null), SessionHelpers.GetELedgerList());
                Assert.Equal((false, "Defter imza için hazırlanırken bir hata ile karşılaşılmıştır.", (byte[])null, 0L), SessionHelpers.PrepareForHashSignature(part));
                Assert.Equal((false, "Defter için hash imzası güncellenirken bir hata ile karşılaşılmıştır."), SessionHelpers.UpdateELedgerDocSignatureValue(part, new byte[] { 1 }, 1));
            }
        }

        /// <summary>
        /// LOGGER posts each entry from the thread pool, which Mono hands out slowly while other
        /// posts block in it, so an entry may wait behind the earlier tests' ones.
        /// </summary>
        private static LogMessage WaitForLog(string message)
        {
            LogMessage entry = null;
            // The condition stores each match in entry as it tests it, so the found entry is
            // returned without a second search.
            Assert.True(SpinWait.SpinUntil(() => (entry = Logged.Entries().FirstOrDefault(l => l.Message == message)) != null, TimeSpan.FromSeconds(120)));
            return entry;
        }

        [Fact]
        public void LogEntriesArePostedAndKeptWithTheServicesTraceId()
        {
            using (var service = new LedgerServiceStandIn())
            {
                var message = "Deneme kaydı " + Guid.NewGuid();
                // The anonymous object's properties are expected to appear as JSON in the entry's
                // AdditionalInfo.
                LOGGER.Info(message, new { Defter = "A" });

                var entry = WaitForLog(message);
                // An entry the service accepted carries its SV- trace id.
                Assert.Matches("^SV-[0-9]+$", entry.TraceId);
                Assert.Equal("Info", entry.LogType);
                Assert.Contains("\"Defter\": \"A\"", entry.AdditionalInfo);
                // The service prints each entry as "[traceId] Info ... message". Printed is filled
                // on the output-reader thread, so it is read under its lock.
                Assert.True(SpinWait.SpinUntil(() => { lock (service.Printed) return service.Printed.Any(l => l.StartsWith($"[{entry.TraceId}] Info") && l.EndsWith(message)); }, TimeSpan.FromSeconds(5)));

                // A stream's timeouts throw when read; the entry goes on without them.
                message = "Akışlı kayıt " + Guid.NewGuid();
                LOGGER.Info(message, new { Defter = "B", Akis = new System.IO.MemoryStream() });
                Assert.Contains("\"Defter\": \"B\"", WaitForLog(message).AdditionalInfo);
            }
        }

        [Fact]
        public void LogEntriesAreKeptLocallyWhenTheServiceCantBeReached()
        {
            // No service runs, so the post fails and the entry is kept locally with an LC- trace
            // id.
            var message = "Deneme hatası " + Guid.NewGuid();
            LOGGER.Error(message, new InvalidOperationException("iç hata"));

            var entry = WaitForLog(message);
            Assert.Matches("^LC-[0-9]+$", entry.TraceId);
            Assert.Equal("Error", entry.LogType);
            Assert.Contains("iç hata", entry.ExceptionDetails);
            // The entry just before this one in LOGGER.Logs must be the local error reporting the
            // failed post, so the index has to be above zero.
            var index = LOGGER.Logs.IndexOf(entry);
            Assert.True(index > 0);
            var notSent = LOGGER.Logs[index - 1];
            Assert.Equal("Log kaydı sunucuya gönderilemedi!", notSent.Message);
            Assert.Equal("Error", notSent.LogType);
            Assert.Matches("^LC-[0-9]+$", notSent.TraceId);
        }
    }
}
