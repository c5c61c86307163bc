/*
 * Produces a PDF from the PostScript file, or waits for another window's conversion to finish, and
 * then opens the next window. That is an error window for a failed conversion, a missing PDF or a
 * PDF over the size limit, and otherwise the upload progress window. Load picks the path from
 * senderFormName, and both the BackgroundWorker result and the 500 ms timer end in ShowNextForm. A
 * Cancel click sets isCancelled, which makes ShowNextForm return without opening anything.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    /// <summary>
    /// Shown while the PostScript file is converted to PDF. Opened by PrintMeClient it runs the
    /// conversion itself; opened from FrmEmailPhoneEntry it waits for that form's conversion.
    /// When the PDF is there it hands over to FrmProgress.
    /// </summary>
    public partial class FrmConversionProgress : Form
    {
        /// <summary>
        /// Path of the PostScript file; Utilities.GetPdfPath derives the PDF path from it, so
        /// job.ps in a folder gives job.pdf in the same folder.
        /// </summary>
        private string FilePath = string.Empty;
        private string documentName = string.Empty;
        /// <summary>
        /// Empty unless a constructor with a sender name set it; Load tests only for string.Empty,
        /// so any non-empty name selects the waiting path.
        /// </summary>
        private string senderFormName = string.Empty;
        private bool isPublic;
        /// <summary>
        /// On the public path, the owner field (EmailTo) and the value typed for it, never stored.
        /// </summary>
        private string key;
        private string value;
        private bool isCancelled;

        public FrmConversionProgress()
        {
            InitializeComponent();
        }

        public FrmConversionProgress(string filePath, string documentname) : this()
        {
            FilePath = filePath;
            documentName = documentname;
        }

        public FrmConversionProgress(string filePath, string documentname, string senderformName) : this(filePath, documentname)
        {
            senderFormName = senderformName;
        }

        /// <summary>
        /// Only this constructor sets isPublic; with the others it stays false and FrmProgress is
        /// opened without key and value.
        /// </summary>
        public FrmConversionProgress(string filePath, string documentname, string senderformName, bool ispublic, string keyName, string keyValue) : this(filePath, documentname, senderformName)
        {
            isPublic = ispublic;
            key = keyName;
            value = keyValue;
        }

        private void FrmConversionProgress_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a sender no conversion is running yet, so this form starts it.
                if (senderFormName == string.Empty)
                    conversionWorker.RunWorkerAsync();
                else
                    waitTimer.Start();
                // A key missing from localValues makes FirstOrDefault return null and .Value
                // throw; the catch below logs it and skips the rest of Load, while the conversion
                // or timer started above keeps going.
                lblConversion.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblConversion").Value;
                cmdCancel.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdCancel").Value;
                FormLook.Apply(this, picSmallLogo, picBigLogo, linkLblPrivacyPolicy, label6, linkLblTermsOfUse, label7, linkLblSettings);
                Utilities.BringToFront();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void conversionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The conversion runs in its own task so the wait can be bounded: with
                // ConversionTimeout 60, Wait gets 60000 ms. If that expires, Wait returns false,
                // && skips conversion.Result and the result is false while the task is left
                // running.
                Task<bool> conversion = Task.Run(() => Utilities.ConvertPS2PDF(FilePath));
                e.Result = conversion.Wait(Utilities.prefs.ConversionTimeout * 1000) && conversion.Result;
            }
            catch (Exception ex)
            {
                // Any exception, including a conversion failure rethrown by Result, still leaves a
                // bool in e.Result, which RunWorkerCompleted casts unchecked.
                e.Result = false;
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void conversionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowNextForm((bool)e.Result);
        }

        /// <summary>
        /// Polls the static flags of FrmEmailPhoneEntry, whose conversion is already running.
        /// </summary>
        private void waitTimer_Tick(object sender, EventArgs e)
        {
            // isTimedOut ends the wait with isConversionCompleted false, which ShowNextForm treats
            // as a failed conversion.
            if (FrmEmailPhoneEntry.isConversionCompleted || FrmEmailPhoneEntry.isTimedOut)
            {
                waitTimer.Stop();
                ShowNextForm(FrmEmailPhoneEntry.isConversionCompleted);
            }
        }

        private void ShowNextForm(bool isConverted)
        {
            try
            {
                // After Cancel the outcome is dropped, so a conversion that finishes later opens
                // no window.
                if (isCancelled)
                    return;
                Hide();
                string pdfPath = Utilities.GetPdfPath(FilePath);
                // The file check also covers the waiting path, which only sees a flag;
                // ConvertPS2PDF deletes the PDF when gs fails.
                if (!isConverted || !File.Exists(pdfPath))
                {
                    FrmError frmError = new FrmError(ConstantsAndEnums.CONVERSIONFAILURE);
                    frmError.Focus();
                    frmError.ShowDialog();
                }
                else if (Utilities.IsFileTooBig(pdfPath))
                {
                    FrmError frmError = new FrmError(ConstantsAndEnums.PDFSIZE);
                    frmError.Focus();
                    frmError.ShowDialog();
                }
                else
                {
                    FrmProgress frmProgress = isPublic ? new FrmProgress(FilePath, documentName, true, key, value) : new FrmProgress(FilePath, documentName);
                    frmProgress.Focus();
                    frmProgress.ShowDialog();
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
                // Neither the worker nor the task running gs is stopped; isCancelled only makes
                // ShowNextForm ignore their result.
                isCancelled = true;
                waitTimer.Stop();
                cmdCancel.Enabled = false;
                Hide();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void FrmConversionProgress_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Drawing done through CreateGraphics does not survive a repaint, so the separator
                // is drawn again on every Paint.
                Utilities.DrawLine(this);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
    }
}
