using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MELSALIO.ELedgerSignApp;
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Loggers;
using MELSALIO.ELedgerSignApp.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELedgerSignApp.Tests
{
    static class Ui
    {
        /// <summary>
        /// The one UI thread of the tests. Mono's WindowsFormsSynchronizationContext posts to the
        /// thread that first used it, so every UI test runs on this thread, as a program's UI
        /// does.
        /// </summary>
        private static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var work in uiWork.GetConsumingEnumerable())
                    work();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs the body on the UI thread with a DialogDriver answering its dialogs; every form
        /// still open at the end is closed.
        /// </summary>
        public static void Run(Action<DialogDriver> body)
        {
            Licence.Load();
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    using (var dialogs = new DialogDriver())
                    {
                        try { body(dialogs); }
                        catch (Exception ex) { error = ex; }
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                            form.Close();
                        Application.DoEvents();
                    }
                    done.Set();
                });
                if (!done.Wait(TimeSpan.FromMinutes(3)))
                    throw new TimeoutException("The UI test did not end.");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps the UI thread's messages until the condition holds; false on timeout.</summary>
        public static bool Pump(Func<bool> until, double seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs the action once from the message loop as soon as the condition holds: for what a
        /// user does while the code under test pumps messages in a loop of its own.
        /// </summary>
        public static void When(Func<bool> condition, Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (!condition())
                    return;
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        public static T OpenForm<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        /// <summary>MainForm as Program builds it, shown, with its certificate page loaded.</summary>
        public static MainForm ShowMainForm()
        {
            var mainForm = new MainForm();
            mainForm.Show();
            Assert.True(Pump(() => Find<ComboBox>(mainForm, "CardTypeComboBox").Items.Count > 0 && OpenForm<WaitMessageForm>() == null));
            return mainForm;
        }

        /// <summary>Logs in with the PIN through the certificate page's button, as a user does.</summary>
        public static void LoginWith(MainForm mainForm, DialogDriver dialogs, string pin)
        {
            dialogs.Pin = pin;
            Find<Button>(mainForm, "LoginButton").PerformClick();
        }
    }

    /// <summary>
    /// Answers the dialogs that the code under test opens: types Pin into TokenLoginForm and
    /// presses OK (Cancel when Pin is null), and closes each message box, keeping its text.
    /// </summary>
    class DialogDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string Pin;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public DialogDriver()
        {
            timer.Tick += (sender, e) => AnswerDialogs();
            timer.Start();
        }

        private void AnswerDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is TokenLoginForm)
                {
                    if (Pin != null)
                        Ui.Find<TextBox>(form, "PinCodeTextBox").Text = Pin;
                    Ui.Find<Button>(form, Pin != null ? "OkButton" : "CancelLoginButton").PerformClick();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box keeps its text in this field.
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    static class Session
    {
        /// <summary>
        /// Reads the card type's single certificate, checks the PIN and sets the session as
        /// SelectCertificateForm.Login does.
        /// </summary>
        public static CertificateInfo LogIn(string cardTypeName)
        {
            Licence.Load();
            var (status, certificates) = EsyaAPIHelper.GetCertificateList(cardTypeName);
            Assert.Equal("Success", status);
            var certificate = Assert.Single(certificates);
            Assert.Equal("ValidPinCode", EsyaAPIHelper.CheckPinCode(certificate.CardType, certificate.CertSerialNumber, Tokens.Pin));
            SessionHelpers.PinCode = Tokens.Pin;
            SessionHelpers.SelectedCardType = certificate.CardType;
            SessionHelpers.SelectedCertificateNumber = certificate.CertSerialNumber;
            SessionHelpers.SelectedCertificateInfo = certificate;
            SessionHelpers.SelectedCustomerId = certificate.CertIdentifier;
            return certificate;
        }
    }

    static class Logged
    {
        /// <summary>LOGGER's entries now, copied under the lock that its adds take.</summary>
        public static List<LogMessage> Entries()
        {
            lock (LOGGER.Logs.SyncRoot)
                return LOGGER.Logs.ToList();
        }
    }

    static class Licence
    {
        private static bool loaded;

        /// <summary>
        /// Puts a licence of the tests' own where the program reads it, lets EsyaAPIHelper load
        /// it, and takes it away again. None ships with the project.
        /// </summary>
        public static void Load()
        {
            if (loaded)
                return;
            var folder = Path.Combine(Application.StartupPath, "lisans");
            var created = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "lisans.xml");
            File.WriteAllText(file, "<lisans>tests</lisans>");
            try
            {
                RuntimeHelpers.RunClassConstructor(typeof(EsyaAPIHelper).TypeHandle);
                loaded = true;
            }
            finally
            {
                File.Delete(file);
                if (created)
                    Directory.Delete(folder);
            }
        }
    }

    /// <summary>
    /// A token folder for the token stand-in, made by stubs/make-sample-token.sh and handed to it
    /// through TOKEN_FOLDER for as long as this lives.
    /// </summary>
    class Tokens : IDisposable
    {
        public const string Pin = "1234";
        public const string CustomerId = "1234567890";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tokens-" + Guid.NewGuid().ToString("N"));

        public Tokens(params string[] cardTypes)
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("TOKEN_FOLDER", Folder);
            foreach (var cardType in cardTypes)
                Add(cardType);
        }

        public void Add(string cardType, string subject = "/CN=Deneme A.Ş./serialNumber=" + CustomerId)
        {
            var script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "make-sample-token.sh");
            using (var process = Process.Start(new ProcessStartInfo("sh", $"\"{script}\" \"{Folder}\" {cardType} 1 {Pin} \"{subject}\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TOKEN_FOLDER", null);
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The ledger service stand-in, started as a process at the tests' ServiceRootUrl over a data
    /// file of the given lines (CustomerId;GibLedgerId;GibLedgerPartId;Description;Status).
    /// </summary>
    class LedgerServiceStandIn : IDisposable
    {
        public readonly string DataFile = Path.GetTempFileName();
        public readonly List<string> Printed = new List<string>();
        private readonly Process process;

        public LedgerServiceStandIn(params string[] ledgerParts)
        {
            Write(ledgerParts);
            var url = new Uri(ConfigurationManager.AppSettings["ServiceRootUrl"]);
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LedgerService.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {url} \"{DataFile}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (sender, e) => { lock (Printed) Printed.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert.True(SpinWait.SpinUntil(() => Accepts(url), TimeSpan.FromSeconds(20)), "The ledger service stand-in did not start.");
        }

        private static bool Accepts(Uri url)
        {
            try
            {
                using (new TcpClient(url.Host, url.Port))
                    return true;
            }
            catch (SocketException)
            {
                Thread.Sleep(100);
                return false;
            }
        }

        /// <summary>Replaces the data file's ledger parts; the service reads it at each request.</summary>
        public void Write(params string[] ledgerParts)
        {
            File.WriteAllLines(DataFile, new[] { "CustomerId;GibLedgerId;GibLedgerPartId;Description;Status" }.Concat(ledgerParts));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(DataFile);
        }
    }
}
