/*
 * Loads the list of e-ledgers waiting for a signature and signs them one at a time. Each signature
 * is three background steps, and each success moves its list item from the "SignGroups" group to
 * "CompleteGroups". One button drives everything: its Tag holds a status value, set by
 * SetLedgerButtonStatus, that the click handler switches on. Signing and waiting run on the UI
 * thread in loops that pump messages with Application.DoEvents, and every loop checks the shared
 * cancellingOperation flag that a Cancel click sets. After a pass with no errors, the form polls
 * for new ledgers every 15 s, starts a new pass when some arrive, and stops after more than 60 s
 * with none.
 */
using MELSALIO.ELedgerSignApp.Helpers;
using SE_ELedgerSignApp.Enums;
using SE_ELedgerSignApp.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    public partial class LedgerSignForm : Form
    {
        /// <summary>
        /// Clears the designer's icon, message and tooltip, then defers the first load to a timer.
        /// The timer's tick runs on the UI thread from the message loop, at least 500 ms later, so
        /// loading does not start inside the constructor.
        /// </summary>
        public LedgerSignForm()
        {
            InitializeComponent();

            MessageIconPictureBox.Image = null;
            MessageLabel.Text = "";
            toolTipMessage.SetToolTip(MessageLabel, "");

            // The designer adds three sample items, and clearing them leaves the list empty until
            // Initialize fills it.
            LedgerListView.Items.Clear();

            tmWaitAndLoad = new Timer();
            tmWaitAndLoad.Interval = 500;
            tmWaitAndLoad.Tick += TmWaitAndLoad_Tick;
            tmWaitAndLoad.Start();
        }

        /// <summary>
        /// Stopping the timer before Initialize makes it fire once. After that, only a Refresh
        /// click reloads the list.
        /// </summary>
        private void TmWaitAndLoad_Tick(object sender, EventArgs e)
        {
            tmWaitAndLoad.Stop();
            Initialize();
        }

        /// <summary>
        /// The image is looked up by the enum value's name. The names must match the designer keys
        /// "Start", "Refresh", "Cancel" and "Complete" in ELedgerOperationImageList, or a key
        /// lookup returns null and the button shows no image. The Tag is the state that
        /// ELedgerOperationButton_Click reads back.
        /// </summary>
        private void SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus status)
        {
            ELedgerOperationButton.Image = ELedgerOperationImageList.Images[status.ToString()];
            ELedgerOperationButton.Tag = status;
            // A value outside the four cases keeps the previous button text.
            switch (status)
            {
                case LedgerSignFormLedgerOperationButtonStatus.Start: ELedgerOperationButton.Text = "İmzalama İşlemine Başla"; break;
                case LedgerSignFormLedgerOperationButtonStatus.Refresh: ELedgerOperationButton.Text = "İmza İçin Listeyi Yenile"; break;
                case LedgerSignFormLedgerOperationButtonStatus.Cancel: ELedgerOperationButton.Text = "İmzalama İşlemini Durdur"; break;
                case LedgerSignFormLedgerOperationButtonStatus.Complete: ELedgerOperationButton.Text = "İmzalama Tamamlandı. Kapat"; break;
            }
            // Callers are often deep inside SignELedgers' loops, away from the message loop, so
            // pumping here redraws the button at once.
            Application.DoEvents();
        }

        /// <summary>
        /// The icon key comes from the enum name and must match one of "Info", "Warning", "Error",
        /// "Complete" or "Wait". The tooltip repeats the full text because the label has a fixed
        /// size and long multi-line messages may not fit.
        /// </summary>
        private void ShowMessage(LedgerSignFormMessageIcon icon, string message)
        {
            MessageIconPictureBox.Image = MessageIconImageList.Images[icon.ToString()];
            MessageLabel.Text = message;
            toolTipMessage.SetToolTip(MessageLabel, message);
            Application.DoEvents();
        }

        /// <summary>
        /// Puts the button in Start state and disables it while the list is fetched on the thread
        /// pool. The continuation is scheduled on the UI synchronization context, so it can touch
        /// the controls. The fetch result is a tuple of success flag, description and list of
        /// ELedgerSignInfo.
        /// </summary>
        private void Initialize()
        {
            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
            ShowMessage(LedgerSignFormMessageIcon.Wait, "İmzalanacak e-defter listesi yüklenmektedir.\nLütfen bekleyiniz.");
            LedgerListView.Items.Clear();
            ELedgerOperationButton.Enabled = false;
            Task.Factory.StartNew(() => SessionHelpers.GetELedgerList())
            .ContinueWith((result) =>
            {
                // The button is re-enabled for any task outcome. Only a task that ran to
                // completion changes its state and the message.
                ELedgerOperationButton.Enabled = true;
                if (result.Status == TaskStatus.RanToCompletion)
                {
                    var (IsSuccess, ResultDescription, ELedgerSignInfos) = result.Result;

                    if (!IsSuccess)
                    {
                        // In Refresh state, the next click runs Initialize again rather than
                        // signing.
                        SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Refresh);
                        ShowMessage(LedgerSignFormMessageIcon.Error, "İmzalanacak e-defter bilgisi listelenirken bir sorunla karşılaşılmıştır.\nHata loglarını inceleyerek sorunu giderebilirseniz tekrar deneyiniz.\nSorun giderilemezse destek birimine başvurunuz.");
                    }
                    else
                    {
                        if (ELedgerSignInfos.Count == 0)
                        {
                            // An empty list also switches to Refresh, so the user can reload once
                            // ledgers become ready.
                            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Refresh);
                            ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalanacak e-defter bilgisi bulunamamıştır.\nÖncelikli olarak defterleri onaylamadıysanız onaylayınız.\nDaha sonra onaylanan defterlerin imza işlemi için hazır olmasını bekleyiniz.\nE-Defterler imza için hazır olunca otomatik olarak imzalamaya başlamak 'İmzalama İşlemine Başla' butonuna tıklayınız.");
                        }
                        else
                        {
                            foreach (var item in ELedgerSignInfos)
                            {
                                string status = "";
                                // WaitForSign and ProcessError both show the waiting-for-signature
                                // text. SignError shows a text saying signing failed and will be
                                // retried. Any other status leaves the column empty.
                                switch (item.Status)
                                {
                                    case ELedgerSignInfoStatus.WaitForSign:
                                    case ELedgerSignInfoStatus.ProcessError:
                                        status = "İmza için Bekliyor.";
                                        break;
                                    case ELedgerSignInfoStatus.SignError:
                                        status = "İmzalamada Hata Alındı. Tekrar Denenecek.";
                                        break;
                                }
                                // SignELedgers picks items to sign by membership in "SignGroups".
                                // The Tag keeps the ELedgerSignInfo that is used for signing and
                                // for matching by Description later.
                                var listItem = new ListViewItem(new string[] { item.Description, status })
                                {
                                    Group = LedgerListView.Groups["SignGroups"],
                                    Tag = item
                                };
                                listItem.Font = new Font(listItem.Font, FontStyle.Bold);
                                // Index 0 is the image keyed "Sign" in ELedgerListViewImageList.
                                listItem.ImageIndex = 0;
                                LedgerListView.Items.Add(listItem);
                            }
                            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                            ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemini başlatmak için 'İmzalama İşlemine Başla' butonuna tıklayınız.");
                        }
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// A one-shot timer that starts the first load. It is stopped in its own Tick handler.
        /// </summary>
        private Timer tmWaitAndLoad = null;

        public bool CompleteActivationOperations()
        {
            return false;
        }


        /// <summary>
        /// Reads back the status that SetLedgerButtonStatus last stored in the Tag. While
        /// SignELedgers runs, clicks reach this handler only through its DoEvents calls, with the
        /// button in Cancel state.
        /// </summary>
        private void ELedgerOperationButton_Click(object sender, EventArgs e)
        {
            LedgerSignFormLedgerOperationButtonStatus buttonStatus = (LedgerSignFormLedgerOperationButtonStatus)ELedgerOperationButton.Tag;
            if (buttonStatus == LedgerSignFormLedgerOperationButtonStatus.Complete)
            {
                Application.Exit();
            }
            else if (buttonStatus == LedgerSignFormLedgerOperationButtonStatus.Start)
            {
                SignELedgers();
            }
            else if (buttonStatus == LedgerSignFormLedgerOperationButtonStatus.Refresh)
            {
                Initialize();
            }
            else if (buttonStatus == LedgerSignFormLedgerOperationButtonStatus.Cancel)
            {
                // Sets the flag and disables the button. The running SignELedgers loop sees the
                // flag at its next check, restores Start state and re-enables the button.
                ELedgerOperationButton.Enabled = false;
                cancellingOperation = true;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Shared by the click handler and every wait loop in SignELedgers. Both run on the UI
        /// thread, so they never touch it at the same time.
        /// </summary>
        private bool cancellingOperation = false;


        /// <summary>
        /// Runs on the UI thread until a pass ends with errors, a cancel, or more than 60 s without
        /// new ledgers. The actual work happens in background tasks, and the pump loops keep the
        /// form responsive while it does.
        /// </summary>
        private void SignELedgers()
        {
            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Cancel);
            ShowMessage(LedgerSignFormMessageIcon.Wait, "E-Defterler imzalanmaktadır ...");
            // Reset once per run, so a cancel clicked at any point of the run, even in the pump
            // where a list fetch ends, stops it at the next check.
            cancellingOperation = false;
            // Each round is one signing pass over the list, followed by polling. The method leaves
            // this loop only by returning.
            while (true)
            {
                // Both are per-pass locals captured by the continuation, which runs on the UI
                // thread during the DoEvents calls below.
                bool waitToFinish = false;
                string errorMessages = "";
                // Items that are signed only change group and stay in the collection, so indices
                // remain valid during the pass.
                for (int index = 0; index < LedgerListView.Items.Count; index++)
                {
                    ListViewItem listItem = LedgerListView.Items[index];
                    // Cancellation is checked before each item, including items in
                    // "CompleteGroups" that would be skipped anyway.
                    if (cancellingOperation == true)
                    {
                        SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                        ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                        ELedgerOperationButton.Enabled = true;
                        return;
                    }
                    // Only items still in "SignGroups" are signed. Items already signed in an
                    // earlier pass are skipped.
                    if (listItem.Group.Name == "SignGroups")
                    {
                        ELedgerSignInfo eLedgerSignInfo = listItem.Tag as ELedgerSignInfo;
                        ShowMessage(LedgerSignFormMessageIcon.Wait, $"E-Defterler imzalanmaktadır ...\n{eLedgerSignInfo.Description} imzalanıyor ...");
                        // Set before the task starts, so the wait loop below holds the pass on
                        // this item until its continuation clears the flag. This keeps signing to
                        // one ledger at a time.
                        waitToFinish = true;
                        Task.Factory.StartNew(() =>
                        {
                            // The three steps run in order, and the first failing step's
                            // description is returned. The part data id from preparation is passed
                            // on to the update.
                            var (isSuccess, resultDescription, rawDocBytesForSignature, gibLedgerPartDataId) = SessionHelpers.PrepareForHashSignature(eLedgerSignInfo);
                            if (!isSuccess)
                            {
                                return (isSuccess, resultDescription);
                            }
                            else
                            {
                                // Signs the raw bytes returned by the preparation step. The signed
                                // data is then passed to the update step.
                                var (isSigned, signDescription, eSignedData) = EsyaAPIHelper.SignSignatureValue(rawDocBytesForSignature);
                                if (!isSigned)
                                {
                                    return (isSigned, signDescription);
                                }
                                else
                                {
                                    var (isUpdated, updateDescription) = SessionHelpers.UpdateELedgerDocSignatureValue(eLedgerSignInfo, eSignedData, gibLedgerPartDataId);

                                    if (!isUpdated)
                                    {
                                        return (isUpdated, updateDescription);
                                    }
                                    else
                                    {
                                        // The cast gives null a string type, so this return has
                                        // the same tuple type, (bool, string), as the failure
                                        // returns.
                                        return (true, (string)null);
                                    }
                                }
                            }
                        })
                        .ContinueWith((result) =>
                        {
                            // A failed item keeps its group, gets the can't-be-signed text, and
                            // its description is added to errorMessages. For example, a failure
                            // with reason "R" adds "<Description>  imzalanamadı!\nHata : R\n\n". A
                            // success moves the item to "CompleteGroups".
                            if (result.Status == TaskStatus.RanToCompletion)
                            {
                                var (isSuccess, resultDescription) = result.Result;
                                if (!isSuccess)
                                {
                                    errorMessages += $"{eLedgerSignInfo.Description}  imzalanamadı!\nHata : {resultDescription}\n\n";
                                    listItem.SubItems[1].Text = "İmzalanamadı!";
                                }
                                else
                                {
                                    listItem.Group = LedgerListView.Groups["CompleteGroups"];
                                    listItem.SubItems[1].Text = "Başarıyla İmzalandı.";
                                }
                                waitToFinish = false;
                            }
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                    // The continuation is posted to the UI thread, which is busy here, so DoEvents
                    // is what lets it run and clear waitToFinish. The 100 ms delay keeps the loop
                    // from spinning.
                    while (waitToFinish == true)
                    {
                        if (cancellingOperation == true)
                        {
                            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                            ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                            ELedgerOperationButton.Enabled = true;
                            return;
                        }
                        Application.DoEvents();
                        Task.Delay(100).Wait();
                    }
                }
                // Catches a cancel that arrived in the final DoEvents of the last item's wait,
                // after that loop's own check had already passed. It also catches a cancel when
                // the list is empty and the item loop never ran.
                if (cancellingOperation == true)
                {
                    SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                    ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                    ELedgerOperationButton.Enabled = true;
                    return;
                }
                // When any item failed, all the messages are shown together and the run ends in
                // Refresh state, so no automatic retry happens.
                if (errorMessages.Length > 0)
                {
                    MessageBox.Show(errorMessages, "Dikkat");
                    SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Refresh);
                    ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                    return;
                }
                // The 60 s no-ledgers limit is measured from here. The time includes fetches and
                // 15 s waits, and it is reset only when the next signing pass starts.
                DateTime cycleTime = DateTime.Now;
                while (true)
                {
                    ShowMessage(LedgerSignFormMessageIcon.Wait, "İmzalanacak yeni defterler var mı kontrolü yapılıyor ...");
                    // Written by the continuation on the UI thread and read only after the pump
                    // loop below ends.
                    bool waitToFinishGetELedgerList = true;
                    List<ELedgerSignInfo> newELedgerSignInfos = null;
                    string newGetELedgerListResultDescription = null;

                    Task.Factory.StartNew(() => SessionHelpers.GetELedgerList())
                        .ContinueWith((result) =>
                        {
                            if (result.Status == TaskStatus.RanToCompletion)
                            {
                                var (IsSuccess, ResultDescription, ELedgerSignInfos) = result.Result;

                                if (!IsSuccess)
                                {
                                    newGetELedgerListResultDescription = ResultDescription;
                                }
                                else
                                {
                                    newELedgerSignInfos = ELedgerSignInfos;
                                }
                            }
                            // Cleared whatever the task status, so the wait below always ends. If
                            // the fetch does not complete, both results stay null and the case is
                            // handled below as an empty list.
                            waitToFinishGetELedgerList = false;
                        }, TaskScheduler.FromCurrentSynchronizationContext());

                    while (waitToFinishGetELedgerList)
                    {
                        if (cancellingOperation == true)
                        {
                            SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                            ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                            ELedgerOperationButton.Enabled = true;
                            return;
                        }
                        Application.DoEvents();
                        Task.Delay(100).Wait();
                    }

                    // The error path waits 15 s and then fetches again. It never checks the 60 s
                    // limit, so failing fetches are retried until a cancel or a successful fetch.
                    if (!string.IsNullOrWhiteSpace(newGetELedgerListResultDescription))
                    {
                        ShowMessage(LedgerSignFormMessageIcon.Error, $"İmzalanacak defter listesi alınırken bir hata oluşmuştur.\n15 sn sonra tekrar denenecektir.\nHata : {newGetELedgerListResultDescription}");
                        DateTime waitUntil = DateTime.Now.AddSeconds(15);
                        int lastSecondsLeft = 15;
                        while (DateTime.Now < waitUntil)
                        {
                            if (cancellingOperation == true)
                            {
                                SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                                ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                                ELedgerOperationButton.Enabled = true;
                                return;
                            }
                            // Convert.ToInt32 rounds to the nearest whole second, so with
                            // lastSecondsLeft starting at 15 the text first changes near 14.5 s left
                            // (14.4 -> 14). It is only redrawn when the rounded value changes.
                            int secondsLeft = Convert.ToInt32((waitUntil - DateTime.Now).TotalSeconds);
                            if (lastSecondsLeft != secondsLeft)
                            {
                                ShowMessage(LedgerSignFormMessageIcon.Wait, $"İmzalanacak defter listesi alınırken bir hata oluşmuştur.\n{secondsLeft} sn sonra tekrar denenecektir.\nHata : {newGetELedgerListResultDescription}");
                                lastSecondsLeft = secondsLeft;
                            }
                            Application.DoEvents();
                            Task.Delay(100).Wait();
                        }
                    }
                    else
                    {
                        // With quick fetches, checks happen at about 0, 15, 30, 45 and just over
                        // 60 s. The last check exceeds 60 s and stops the run in Refresh state.
                        if (newELedgerSignInfos == null || newELedgerSignInfos.Count == 0)
                        {
                            if ((DateTime.Now - cycleTime).TotalSeconds > 60)
                            {
                                SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Refresh);
                                ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalanacak defter bulunmadığından durdurulmuştur.");
                                return;
                            }
                            else
                            {
                                ShowMessage(LedgerSignFormMessageIcon.Wait, "İmzalama işlemi için hazır olan e-defter bulunmamaktadır.\n15 sn sonra tekrar kontrol edilecektir.");
                                DateTime waitUntil = DateTime.Now.AddSeconds(15);
                                int lastSecondsLeft = 15;
                                while (DateTime.Now < waitUntil)
                                {
                                    if (cancellingOperation == true)
                                    {
                                        SetLedgerButtonStatus(LedgerSignFormLedgerOperationButtonStatus.Start);
                                        ShowMessage(LedgerSignFormMessageIcon.Info, "İmzalama işlemi durdurulmuştur.");
                                        ELedgerOperationButton.Enabled = true;
                                        return;
                                    }
                                    int secondsLeft = Convert.ToInt32((waitUntil - DateTime.Now).TotalSeconds);
                                    if (lastSecondsLeft != secondsLeft)
                                    {
                                        ShowMessage(LedgerSignFormMessageIcon.Wait, $"İmzalama işlemi için hazır olan e-defter bulunmamaktadır.\n{secondsLeft} sn sonra tekrar kontrol edilecektir.");
                                        lastSecondsLeft = secondsLeft;
                                    }
                                    Application.DoEvents();
                                    Task.Delay(100).Wait();
                                }
                            }
                        }
                        else
                        {
                            // Each returned ledger replaces any item with the same Description,
                            // even one in "CompleteGroups", with a fresh item in "SignGroups".
                            // Items that were not returned stay as they are.
                            foreach (ELedgerSignInfo item in newELedgerSignInfos)
                            {
                                ListViewItem existsListViewItem = null;
                                foreach (ListViewItem listViewItem in LedgerListView.Items)
                                {
                                    ELedgerSignInfo eLedgerSignInfo = listViewItem.Tag as ELedgerSignInfo;
                                    // Matching is by Description only, so two ledgers sharing a
                                    // Description count as the same item.
                                    if (item.Description == eLedgerSignInfo.Description)
                                    {
                                        existsListViewItem = listViewItem;
                                        break;
                                    }
                                }
                                if (existsListViewItem != null)
                                {
                                    // Removing the old item and adding a new one puts the
                                    // refreshed item at the end of the list.
                                    LedgerListView.Items.Remove(existsListViewItem);
                                }

                                string status = "";
                                switch (item.Status)
                                {
                                    case ELedgerSignInfoStatus.WaitForSign:
                                    case ELedgerSignInfoStatus.ProcessError:
                                        status = "İmza için Bekliyor.";
                                        break;
                                    case ELedgerSignInfoStatus.SignError:
                                        status = "İmzalamada Hata Alındı. Tekrar Denenecek.";
                                        break;
                                }
                                var listItem = new ListViewItem(new string[] { item.Description, status })
                                {
                                    Group = LedgerListView.Groups["SignGroups"],
                                    Tag = item
                                };
                                listItem.Font = new Font(listItem.Font, FontStyle.Bold);
                                listItem.ImageIndex = 0;
                                // Every item added here is in "SignGroups", so the pass that
                                // follows the break below signs each one.
                                LedgerListView.Items.Add(listItem);
                            }
                            // Leaves the polling loop so the outer loop starts a fresh signing
                            // pass over the whole list.
                            break;
                        }
                    }
                }
            }
        }
    }
}
