using ELVENO.PrintMeDriver.PrintMeClient;
using PrintMeServer;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrintMeClient.Tests
{
    /// <summary>
    /// Each test gets a fresh install (an empty temp folder for the config copy and the job) and
    /// a stand-in server on localhost. The driver's call runs on its own STA thread, as a
    /// printer driver's would; the test plays the user from outside through Control.Invoke.
    /// </summary>
    public abstract class DriverHarness : IDisposable
    {
        protected static readonly StubServer Server = StartServer(1000, 1, out ServerPort);
        protected static readonly int ServerPort;
        protected readonly string TempFolder = Path.Combine(Path.GetTempPath(), "PrintMeClientTests", Guid.NewGuid().ToString("N"));

        protected DriverHarness()
        {
            Directory.CreateDirectory(TempFolder);
            Utilities.prefs.TempFilePath = TempFolder;
            Utilities.prefs.Host = "localhost:" + ServerPort;
            Utilities.prefs.IsPublic = false;
            Utilities.prefs.FileSizeLimitInMB = 100;
            Utilities.prefs.GetDRNTimeout = 120;
            // The email window's timeout worker of an earlier test would otherwise fire during a
            // later one and set the static FrmEmailPhoneEntry.isTimedOut that all windows share.
            Utilities.prefs.ConversionTimeout = 600;
            Utilities.config = Config.GetConfig();
        }

        public void Dispose()
        {
            Directory.Delete(TempFolder, true);
        }

        protected static StubServer StartServer(int allowance, double processingSeconds, out int port)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            StubServer server = new StubServer(port, allowance, processingSeconds);
            server.Start();
            return server;
        }

        /// <summary>
        /// A copy of the sample print job, as the driver writes it.
        /// </summary>
        protected string NewJob()
        {
            string job = Path.Combine(TempFolder, "job.ps");
            File.Copy("sample.ps", job);
            return job;
        }

        /// <summary>
        /// Mono's Windows Forms serves one UI thread per process: a background worker started on
        /// a second thread never reports back. So every driver call runs on this one thread, as
        /// on a driver's host thread.
        /// </summary>
        private static readonly BlockingCollection<Action> DriverCalls = StartDriverThread();

        private static BlockingCollection<Action> StartDriverThread()
        {
            BlockingCollection<Action> calls = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                foreach (Action call in calls.GetConsumingEnumerable())
                    call();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return calls;
        }

        protected static ManualResetEvent RunDriver(Action call)
        {
            ManualResetEvent returned = new ManualResetEvent(false);
            DriverCalls.Add(() =>
            {
                call();
                returned.Set();
            });
            return returned;
        }

        protected static void AssertReturns(ManualResetEvent driver)
        {
            Assert.True(driver.WaitOne(TimeSpan.FromSeconds(60)), "the driver's call did not return");
        }

        /// <summary>
        /// A form counts as open once it is visible and owned by the driver's thread. Mono
        /// recreates the handle while Load changes the window state, and for that moment the
        /// form has no owning thread, so the check is made twice.
        /// </summary>
        protected static T WaitForForm<T>() where T : Form
        {
            Func<T, bool> open = f => f.Visible && f.InvokeRequired;
            DateTime end = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < end)
            {
                try
                {
                    T form = Application.OpenForms.OfType<T>().LastOrDefault(open);
                    Thread.Sleep(300);
                    if (form != null && open(form))
                        return form;
                }
                catch (InvalidOperationException)
                {
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not open");
        }

        protected static TResult OnUi<TResult>(Form form, Func<TResult> action)
        {
            return (TResult)form.Invoke(action);
        }

        protected static void OnUi(Form form, Action action)
        {
            form.Invoke(action);
        }

        protected static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// A click may open the next dialog, whose nested message loop only returns when that
        /// dialog closes, so the click is posted rather than waited for.
        /// </summary>
        protected static void Click(Form form, string buttonName)
        {
            form.BeginInvoke((Action)(() => Field<Button>(form, buttonName).PerformClick()));
        }

        protected static void ClickLink(Form form, string linkName)
        {
            MethodInfo handler = form.GetType().GetMethod(linkName + "_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            form.BeginInvoke((Action)(() => handler.Invoke(form, new object[] { Field<LinkLabel>(form, linkName), null })));
        }

        /// <summary>
        /// Reads the release code shown, closes the window and returns the code without its space.
        /// </summary>
        protected static string CloseReleaseCode()
        {
            Form release = WaitForForm<ELVENO.PrintMeDriver.PrintMeClientView.FrmReleaseCode>();
            string code = OnUi(release, () => Field<TextBox>(release, "lblRelease").Text);
            Click(release, "cmdClose");
            Assert.Matches("^[0-9]{4} [0-9]{4}$", code);
            return code.Replace(" ", "");
        }

        /// <summary>
        /// Reads the error message shown and closes the window.
        /// </summary>
        protected static string CloseError()
        {
            Form error = WaitForForm<ELVENO.PrintMeDriver.PrintMeClientView.FrmError>();
            string message = OnUi(error, () => Field<LinkLabel>(error, "linkLblError").Text);
            Click(error, "cmdClose");
            return message;
        }

        protected static string LocalText(string key)
        {
            return Utilities.localValues.First(a => a.Key == key).Value.Replace("<", "").Replace(">", "");
        }
    }
}
