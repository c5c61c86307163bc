/*
 * Runs the driver's upload entry point in the background while the test acts as the user in the
 * email-or-mobile window, then checks what the test server received and what the config kept. Each
 * upload test makes a job with NewJob and passes it to PMUIClientUploadDocument through RunDriver.
 * It answers FrmEmailPhoneEntry with Next, Skip or Cancel, then uses the release code to find the
 * upload in Server.Documents. The owner address travels as JSON in ReleaseDocument.Owner and is
 * compared with Config.EmailTo to tell what was sent apart from what was stored.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using ELVENO.PrintMeDriver.PrintMeClientUI;
using ELVENO.PrintMeDriver.PrintMeClientView;
using Newtonsoft.Json;
using PrintMeServer;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrintMeClient.Tests
{
    /// <summary>
    /// The upload job and the email window's paths, through PMUIClientInterface as the driver calls it.
    /// </summary>
    public class UploadJobTests : DriverHarness
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so the upload and the later
        /// Terminate call in one test share this client, and nothing carries over between tests.
        /// </summary>
        private readonly PMUIClientInterface client = new PMUIClientInterface();

        private static ReleaseDocument Uploaded(string code)
        {
            return Server.Documents[code];
        }

        private static string OwnerEmail(ReleaseDocument document)
        {
            // Owner holds JSON, and the address is its EmailTo field; an upload made without an
            // address gives null or empty here.
            return JsonConvert.DeserializeObject<OwnerInfo>(document.Owner).EmailTo;
        }

        private static string StoredEmail()
        {
            return Config.GetConfig().EmailTo;
        }

        [Fact]
        public void FirstJobAsksForTheAddressStoresItAndTheNextJobSkipsTheWindow()
        {
            string job = NewJob();
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Quarterly report.docx"));
            Form entry = WaitForForm<FrmEmailPhoneEntry>();
            Button next = Field<Button>(entry, "cmdNext");
            RichTextBox box = Field<RichTextBox>(entry, "txtEmailOrMobile");
            // Next starts disabled and stays so for whitespace and for text that is neither an
            // address nor a number; only a valid address enables it.
            Assert.False(OnUi(entry, () => next.Enabled));
            OnUi(entry, () => box.Text = " ");
            Assert.False(OnUi(entry, () => next.Enabled));
            OnUi(entry, () => box.Text = "not an address");
            Assert.False(OnUi(entry, () => next.Enabled));
            OnUi(entry, () => box.Text = "ann@example.com");
            Assert.True(OnUi(entry, () => next.Enabled));
            Click(entry, "cmdNext");

            ReleaseDocument uploaded = Uploaded(CloseReleaseCode());
            AssertReturns(driver);
            Assert.Equal("Quarterly report.docx", uploaded.Name);
            // The uploaded bytes are those of the PDF beside the job file, with the same name and
            // a .pdf extension, not those of the job file itself.
            Assert.Equal(File.ReadAllBytes(Path.ChangeExtension(job, ".pdf")), uploaded.File);
            Assert.Equal("ann@example.com", OwnerEmail(uploaded));
            Assert.Equal("ann@example.com", StoredEmail());

            File.Delete(Path.ChangeExtension(job, ".pdf"));
            driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Second.docx"));
            string code = CloseReleaseCode();
            AssertReturns(driver);
            // With no visible entry window on the second job, the stored address was used without
            // asking.
            Assert.DoesNotContain(Application.OpenForms.OfType<FrmEmailPhoneEntry>().ToList(), f => f.Visible);
            Assert.Equal("ann@example.com", OwnerEmail(Uploaded(code)));
        }

        [Fact]
        public void SkipUploadsWithoutAnAddressAndStoresNothing()
        {
            string job = NewJob();
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Skipped.docx"));
            Form entry = WaitForForm<FrmEmailPhoneEntry>();
            ClickLink(entry, "linkLblSkip");

            ReleaseDocument uploaded = Uploaded(CloseReleaseCode());
            AssertReturns(driver);
            Assert.Equal("Skipped.docx", uploaded.Name);
            Assert.True(string.IsNullOrEmpty(OwnerEmail(uploaded)));
            // Skip leaves the stored address as an empty string, not null.
            Assert.Equal("", StoredEmail());
        }

        [Fact]
        public void PublicComputerAsksEveryTimeAndSendsTheAddressWithoutStoringIt()
        {
            Utilities.prefs.IsPublic = true;
            Utilities.config.EmailTo = "owner@example.com";
            Utilities.UpdateConfig(Utilities.config);
            string job = NewJob();
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Public.docx"));
            Form entry = WaitForForm<FrmEmailPhoneEntry>();
            OnUi(entry, () => Field<RichTextBox>(entry, "txtEmailOrMobile").Text = "+44 7700 900123");
            Click(entry, "cmdNext");

            ReleaseDocument uploaded = Uploaded(CloseReleaseCode());
            ((System.Timers.Timer)typeof(FrmReleaseCode).GetField("_timer", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)).Stop();
            AssertReturns(driver);
            Assert.Equal("+44 7700 900123", OwnerEmail(uploaded));
            // The typed number went to the server, while the address stored before the job is
            // unchanged.
            Assert.Equal("owner@example.com", StoredEmail());
        }

        [Fact]
        public void BrandedLogoIsEmbeddedForEachCulture()
        {
            using (Stream logo = ELVENO.PrintMeDriver.PrintMeClientView.PrintMeClient.GetEmbeddedResourceStream())
                Assert.Equal(new Size(200, 120), Image.FromStream(logo).Size);
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            try
            {
                Assert.NotNull(ELVENO.PrintMeDriver.PrintMeClientView.PrintMeClient.GetEmbeddedResourceStream());
            }
            finally
            {
                // Restored in finally so that later tests on this thread do not run under the
                // French UI culture.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void CancelInTheEmailWindowUploadsNothingAndTerminateDeletesTheJobFiles()
        {
            string job = NewJob();
            string pdf = Path.ChangeExtension(job, ".pdf");
            int uploads = Server.Documents.Count;
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Cancelled.docx"));
            Form entry = WaitForForm<FrmEmailPhoneEntry>();
            // Waits up to 30 seconds for the PDF, so the checks after Terminate look at a file
            // that did exist; a timeout does not fail the test here.
            SpinWait.SpinUntil(() => File.Exists(pdf), 30000);
            Click(entry, "cmdCancel");
            AssertReturns(driver);
            Assert.Equal(uploads, Server.Documents.Count);

            Assert.Equal(PMUI_API_RESULT.PMUI_API_SUCCESS, client.PMUIClientTerminate());
            Assert.False(File.Exists(job));
            Assert.False(File.Exists(pdf));
        }
    }
}
