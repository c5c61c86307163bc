/*
 * Runs one print job through upload, server processing and the result window while showing
 * progress. Load creates four fresh unset events and starts uploadWorker. DoWork checks for the
 * PDF, fetches the server time, posts the PDF with an owner record to create a DRN, fetches the
 * server time again, then polls the DRN until its Status is processed. Before each stage it stores
 * that stage's error category, so whichever stage throws leaves its own category behind.
 * RunWorkerCompleted then opens FrmError with that category or FrmReleaseCode with the DocID,
 * unless Cancel was pressed.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    /// <summary>
    /// Uploads the PDF, waits until the server has processed it and shows the release code.
    /// The work runs on uploadWorker; each of its stages sets its event when it ends, whatever
    /// the outcome, so PrintMeClient.OpenPrintMeClientUI always returns to the driver.
    /// </summary>
    public partial class FrmProgress : Form, UploadPercentageProgreeser
    {
        /// <summary>
        /// The Status that the server gives a DRN once it has processed the document.
        /// </summary>
        private const string DRNPROCESSED = "processed";

        /// <summary>
        /// Static, so code outside the form can wait on them. Each is set as its stage passes, and
        /// all four again when DoWork ends.
        /// </summary>
        public static ManualResetEvent uploadConnectionEvent;
        public static ManualResetEvent uploadEvent;
        public static ManualResetEvent conversionConnectionEvent;
        public static ManualResetEvent conversionEvent;

        private string FilePath = string.Empty;
        private string documentName = string.Empty;
        private bool isPublic;
        /// <summary>
        /// On the public path the address typed for this job, sent as the owner and never stored.
        /// </summary>
        private string value;
        /// <summary>
        /// Passed to every web request. Cancel sets it, and RunWorkerCompleted checks it to
        /// suppress the result window.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Set by uploadWorker: the error category, or null and the release code.
        /// </summary>
        private string errorCategory;
        /// <summary>
        /// The DocID from the create response, used for polling and handed to FrmReleaseCode.
        /// </summary>
        private string docId;

        public FrmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves isPublic false, so the job is sent with the stored config.EmailTo.
        /// </summary>
        public FrmProgress(string filePath, string documentname) : this()
        {
            FilePath = filePath;
            documentName = documentname;
        }

        /// <summary>
        /// keyName names the owner field that keyValue fills (EmailTo, which OwnerEmail repeats).
        /// </summary>
        public FrmProgress(string filePath, string documentname, bool ispublic, string keyName, string keyValue) : this(filePath, documentname)
        {
            isPublic = ispublic;
            value = keyValue;
        }

        private void FrmProgress_Load(object sender, EventArgs e)
        {
            try
            {
                // Created before RunWorkerAsync so DoWork never meets a null event.
                uploadConnectionEvent = new ManualResetEvent(false);
                uploadEvent = new ManualResetEvent(false);
                conversionConnectionEvent = new ManualResetEvent(false);
                conversionEvent = new ManualResetEvent(false);
                // ProgressChanged is posted to this UI thread, so the label swap cannot run before
                // Load returns and overwrite these texts.
                uploadWorker.RunWorkerAsync();
                lblUploading.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblUploading").Value;
                lblProcessing.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblProcessing").Value;
                cmdCancel.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdCancel").Value;
                // Unlike the settings form, this one also has the second separator and the
                // Settings link.
                FormLook.Apply(this, picSmallLogo, picBigLogo, linkLblPrivacyPolicy, label6, linkLblTermsOfUse, label7, linkLblSettings);
                Utilities.BringToFront();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Called by the RESTAPIClient built with this form; ReportProgress moves the value to the
        /// UI thread, which needs WorkerReportsProgress, set true in the designer.
        /// </summary>
        public void UploadPercentage(int progress)
        {
            uploadWorker.ReportProgress(progress);
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string pdfPath = Utilities.GetPdfPath(FilePath);
                RESTAPIClient client = new RESTAPIClient(this);

                // The email window hands over a job whose conversion has failed, and left no PDF.
                errorCategory = ConstantsAndEnums.CONVERSIONFAILURE;
                if (!File.Exists(pdfPath))
                    throw new FileNotFoundException("The conversion left no PDF.", pdfPath);

                // For example, if GetServerTime throws, errorCategory is still CONNECTIONTIMEOUT
                // when RunWorkerCompleted reads it.
                errorCategory = ConstantsAndEnums.CONNECTIONTIMEOUT;
                int serverTime = client.GetServerTime(RESTAPIClient.URL_SERVERTIME, Utilities.prefs.GetServerTimeout);
                uploadConnectionEvent.Set();

                errorCategory = ConstantsAndEnums.CREATEDRNTIMEOUT;
                // On the public path the address typed for this job is used; otherwise the stored
                // one.
                string email = isPublic ? value : Utilities.config.EmailTo;
                string owner = JsonConvert.SerializeObject(new OwnerInfo { EmailTo = email, OwnerEmail = email });
                // .Result blocks this worker thread until the upload request finishes.
                DRNDocument drn = JsonConvert.DeserializeObject<DRNDocument>(client.SendWebRequest(RESTAPIClient.CREATEDRN, ConstantsAndEnums.WEBMETHODS.POST, owner, serverTime, Utilities.prefs.CreateDRNTimeout, pdfPath, documentName, cancellationTokenSource).Result);
                docId = drn.DocID;
                // A response without a DocID is treated as a failed create, under
                // CREATEDRNTIMEOUT.
                if (docId == null)
                    throw new InvalidDataException("The server answered no DocID.");
                uploadEvent.Set();

                errorCategory = ConstantsAndEnums.CONNECTIONTIMEOUT;
                // A second server time is fetched for the polling requests.
                serverTime = client.GetServerTime(RESTAPIClient.URL_SERVERTIME, Utilities.prefs.GetServerTimeout);
                conversionConnectionEvent.Set();

                errorCategory = ConstantsAndEnums.GETDRNTIMEOUT;
                // The non-null user state tells ProgressChanged to fill the bar and switch to the
                // processing label.
                uploadWorker.ReportProgress(100, true);
                Stopwatch processingTime = Stopwatch.StartNew();
                // The create response's Status is checked first, so a document already processed
                // skips polling entirely.
                while (drn.Status != DRNPROCESSED)
                {
                    // The check comes before the sleep. With a 60-second limit and a 5-second
                    // interval, elapsed 58 passes, a poll runs near 63, and the next check throws.
                    if (processingTime.Elapsed.TotalSeconds > Utilities.prefs.GetDRNTimeout)
                        throw new TimeoutException("The document " + docId + " was not processed in time.");
                    Thread.Sleep(Utilities.prefs.DRNPollingtimeInSecond * 1000);
                    drn = JsonConvert.DeserializeObject<DRNDocument>(client.SendWebRequest(RESTAPIClient.GETDRN + docId, ConstantsAndEnums.WEBMETHODS.GET, string.Empty, serverTime, Utilities.prefs.GetDRNTimeout, null, null, cancellationTokenSource).Result);
                }
                // Null only when every stage passed; RunWorkerCompleted reads this as success.
                errorCategory = null;
            }
            catch (Exception ex)
            {
                // This message replaces whatever stage category was set.
                if (ex.Message == "Reached maximum limit")
                    errorCategory = ConstantsAndEnums.MAXIMUMLIMITREACHED;
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
            finally
            {
                // Runs on success and failure alike, so every waiter is released. conversionEvent
                // is set only here, after polling ends.
                uploadConnectionEvent.Set();
                uploadEvent.Set();
                conversionConnectionEvent.Set();
                conversionEvent.Set();
            }
        }

        /// <summary>
        /// A user state marks the end of the upload: the server is processing the document.
        /// </summary>
        private void uploadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Clamped to the bar's 0 to 100 range: 105 shows as 100 and -3 as 0.
                progressBar1.Value = Math.Min(Math.Max(e.ProgressPercentage, 0), 100);
                // Only the report at the end of the upload carries a state.
                if (e.UserState != null)
                {
                    lblUploading.Hide();
                    lblProcessing.Show();
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The form was already hidden by Cancel, so the outcome is dropped without a
                // window.
                if (cancellationTokenSource.IsCancellationRequested)
                    return;
                // Hidden first so only the modal result window is visible.
                Hide();
                if (errorCategory != null)
                {
                    FrmError frmError = new FrmError(errorCategory);
                    frmError.Focus();
                    frmError.ShowDialog();
                }
                else
                {
                    FrmReleaseCode frmReleaseCode = new FrmReleaseCode(docId, FilePath);
                    frmReleaseCode.Focus();
                    frmReleaseCode.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The worker still runs to the end of DoWork, whose finally sets the events.
                cancellationTokenSource.Cancel();
                // Stops a second click while the worker winds down.
                cmdCancel.Enabled = false;
                Hide();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void FrmProgress_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Redrawn on every repaint, because anything drawn on the form is lost when it
                // repaints.
                Utilities.DrawLine(this);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
    }
}
