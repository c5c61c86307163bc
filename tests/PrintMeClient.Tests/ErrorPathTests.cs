/*
 * Each test runs PMUIClientUploadDocument on the harness's driver thread with an address already
 * stored in the config, then reads and closes the FrmError that follows and waits for the call to
 * return. A test brings about its failure by changing prefs such as Host, ConversionTimeout,
 * GetDRNTimeout or FileSizeLimitInMB, or by starting its own StubServer with a chosen allowance
 * and processing time. It then compares the message shown with the localized text of the expected
 * cause.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using ELVENO.PrintMeDriver.PrintMeClientUI;
using ELVENO.PrintMeDriver.PrintMeClientView;
using PrintMeServer;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrintMeClient.Tests
{
    /// <summary>
    /// Each failure of a job with an address stored ends in FrmError with the message of its cause.
    /// </summary>
    public class ErrorPathTests : DriverHarness
    {
        private readonly PMUIClientInterface client = new PMUIClientInterface();

        /// <summary>
        /// This runs after the DriverHarness constructor, which has just reloaded Utilities.config,
        /// so the stored address applies to every test in this class.
        /// </summary>
        public ErrorPathTests()
        {
            Utilities.config.EmailTo = "ann@example.com";
            Utilities.UpdateConfig(Utilities.config);
        }

        /// <summary>
        /// A null job gives a fresh copy of the sample. The message is read and the window closed
        /// before AssertReturns waits for the driver's call to end.
        /// </summary>
        private string ErrorOfJob(string job = null)
        {
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job ?? NewJob(), "Failing.docx"));
            string message = CloseError();
            AssertReturns(driver);
            return message;
        }

        [Fact]
        public void ServerDownShowsConnectionTimeout()
        {
            int port;
            // Starting and at once stopping a server yields a free port with nothing listening on
            // it, so the client cannot connect.
            StartServer(1, 0, out port).Stop();
            Utilities.prefs.Host = "localhost:" + port;
            Assert.Equal(LocalText("lblConnectionTimeout"), ErrorOfJob());
        }

        [Fact]
        public void UsedUpAllowanceShowsMaximumLimitReached()
        {
            int port;
            // With an allowance of 0, the stub's servertime check finds 0 >= 0 for any serial and
            // answers 429, so no document is ever created.
            StubServer server = StartServer(0, 0, out port);
            Utilities.prefs.Host = "localhost:" + port;
            Assert.Equal(LocalText("lblMaximumLimitReached"), ErrorOfJob());
            Assert.Empty(server.Documents);
            server.Stop();
        }

        [Fact]
        public void ProcessingPastTheTimeoutShowsGetDRNTimeout()
        {
            int port;
            // Processing takes 60 seconds while GetDRNTimeout is 2, so the upload itself succeeds
            // and stores one document, but its status is still "processing" when the client stops
            // waiting.
            StubServer server = StartServer(10, 60, out port);
            Utilities.prefs.Host = "localhost:" + port;
            Utilities.prefs.GetDRNTimeout = 2;
            Assert.Equal(LocalText("lblGetDRNTimeout"), ErrorOfJob());
            Assert.Single(server.Documents);
            server.Stop();
        }

        [Fact]
        public void ConversionPastItsTimeoutShowsConversionFailure()
        {
            // A conversion timeout of zero leaves the conversion no time, so it ends as a
            // conversion failure.
            Utilities.prefs.ConversionTimeout = 0;
            Assert.Equal(LocalText("lblConversionFailure"), ErrorOfJob());
        }

        /// <summary>
        /// With the address stored, the conversion window meets the failure; on first use, Next
        /// after the conversion has ended hands it to the upload window.
        /// </summary>
        [Fact]
        public void JobThatGhostscriptCannotReadShowsConversionFailureAndUploadsNothing()
        {
            // The job is written to the same path that NewJob would use. The count is taken from
            // the shared Server so that both runs below can be checked for adding no uploads.
            string job = Path.Combine(TempFolder, "job.ps");
            File.WriteAllText(job, "This is a plain text file, not PostScript.");
            int uploads = Server.Documents.Count;
            Assert.Equal(LocalText("lblConversionFailure"), ErrorOfJob(job));

            // Clearing the address brings up FrmEmailPhoneEntry. The test waits up to 30 seconds
            // for the static isConversionCompleted flag before it types the address and clicks
            // Next, so the conversion has already failed when Next is clicked.
            Utilities.config.EmailTo = "";
            Utilities.UpdateConfig(Utilities.config);
            var driver = RunDriver(() => client.PMUIClientUploadDocument("printer", job, "Failing.docx"));
            Form entry = WaitForForm<FrmEmailPhoneEntry>();
            Assert.True(SpinWait.SpinUntil(() => FrmEmailPhoneEntry.isConversionCompleted, 30000));
            OnUi(entry, () => Field<RichTextBox>(entry, "txtEmailOrMobile").Text = "ann@example.com");
            Click(entry, "cmdNext");
            Assert.Equal(LocalText("lblConversionFailure"), CloseError());
            AssertReturns(driver);
            // Server is shared by all tests, so the count is compared with its value from before
            // rather than checked for being empty.
            Assert.Equal(uploads, Server.Documents.Count);
        }

        [Fact]
        public void PdfOverTheSizeLimitShowsPdfSize()
        {
            // A limit of 0 MB is exceeded by any non-empty PDF; the unchanged count shows that
            // nothing reached the server.
            Utilities.prefs.FileSizeLimitInMB = 0;
            int uploads = Server.Documents.Count;
            Assert.Equal(LocalText("lblPdfSize"), ErrorOfJob());
            Assert.Equal(uploads, Server.Documents.Count);
        }
    }
}
