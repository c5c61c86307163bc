using ELVENO.PrintMeDriver.PrintMeClient;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    /// <summary>
    /// Form implementation provides UI to input Email/ Phone number and trigger conversion on click. 
    /// UI provides option to input the values later (by clicking on Skip link button)
    /// </summary>
    public partial class FrmEmailPhoneEntry : Form
    {
        /// <summary>
        /// This property is used to know if PDF conversion has been completed
        /// </summary>
        public static bool isConversionCompleted;        
        /// <summary>
        /// This property is used to determine if the PDF conversion has been timedout
        /// </summary>
        public static bool isTimedOut;
        /// <summary>
        /// This property is used to know if the user has skipped the Email/ Mobile number entry
        /// </summary>
        private bool isSkipped;
        /// <summary>
        /// Document name is the name of the file being printed by the client. The client driver appends the document 
        /// with UUID value. The print driver builds the document name while creating the file.
        /// To remove the unwanted text, Document name value is used.
        /// Also, converted PDF file name is created by this value.
        /// </summary>
        private string documentName;
        /// <summary>
        /// This property is used to know if user has clicked on Next button to proceed with Email/ Mobile number entry
        /// </summary>
        private bool isNext;
        /// <summary>
        /// Path value where the PS file has been saved before it was converted to PDF
        /// </summary>
        private string FilePath = string.Empty;
        /// <summary>
        /// Name of the UI calling this form
        /// </summary>
        private string senderFormName = string.Empty;
        /// <summary>
        /// Constructor. Initalizes the form objects
        /// </summary>
        public FrmEmailPhoneEntry()
        {
            try
            {
                InitializeComponent();
                // The completion and timeout flags are static, so constructing any instance resets
                // them for every instance. All constructors chain to this one.
                isConversionCompleted = false;
                isTimedOut = false;
                isSkipped = false;
                isNext = false;
                documentName = string.Empty;
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This constructor is called with 2 parameters.<br></br>
        /// <b>filePath</b> is read and assigned to FilePath property<br></br>
        /// <b>documentName</b> is read and assigned to documentName property
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="documentname"></param>
        public FrmEmailPhoneEntry(string filePath, string documentname) : this()
        {
            FilePath = filePath;
            documentName = documentname;
        }
        /// <summary>
        /// This constructor is called with 3 parameters.<br></br>
        /// <b>filePath</b> is read and assigned to FilePath property<br></br>
        /// <b>documentName</b> is read and assigned to documentName property<br></br>
        /// <b>senderformname</b> is read and assigned to senderFormName property
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="documentname"></param>
        /// <param name="senderformName"></param>
        public FrmEmailPhoneEntry(string filePath, string documentname, string senderformName) : this(filePath, documentname)
        {
            senderFormName = senderformName;
        }
        /// <summary>
        /// Closes the form on click of cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancel only hides the form. The workers keep running, and because neither isSkipped
            // nor isNext is set, a later timeout still shows the conversion-failure form.
            cmdCancel.Enabled = false;
            Hide();
        }
        /// <summary>
        /// On click of Privacy Policy link label, it opens up a web page showing 'Privacy Policy page'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLblPrivacyPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // An empty or invalid preference value makes Process.Start throw, which is only
                // logged.
                Process.Start(Utilities.prefs.PrivacyPolicy);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// The thread sleeps for configurable value retrieved from PrintMeClient.pref file
        /// This method is called when Backgroundworker1 thread executes the DoWork method. 
        /// </summary>
        private void SleepUntilTimeout()
        {
            try
            {
                // Seconds to milliseconds, for example 90 becomes 90000. Zero returns at once, so
                // the timeout fires immediately. Values above 2147483 overflow int, and a negative
                // result other than -1 makes Thread.Sleep throw, which is logged below.
                Thread.Sleep(Utilities.prefs.ConversionTimeout * 1000);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This method hides the EmailPhoneEntry form.
        /// </summary>
        private void HideThisWindow()
        {
            try
            {
                Hide();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This method is called when EmailPhoneEntry form is loaded.
        /// Window state is set to normal
        /// Backgroud worker and Backgroud worker 1 are triggered
        /// Window Title is set to AppName(part of PrintMeClient.prefs file)
        /// Either Company's secondary and main logos are used or an embedded logo is shown in the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmailPhoneEntry_Load(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
                Show();
                WindowState = FormWindowState.Normal;
                Utilities.BringToFront();
                cmdCancel.Focus();
                // Must be set before PStoPDFBackgroudWorker_RunWorkerCompleted calls CancelAsync,
                // which throws InvalidOperationException when cancellation is not supported. The
                // designer sets it only for the conversion worker.
                backgroundWorker1.WorkerSupportsCancellation = true;              
                // Both workers start before the rest of Load. An exception later in this block is
                // only logged and does not stop the conversion or the timeout.
                backgroundWorker1.RunWorkerAsync();                
                PStoPDFBackgroudWorker.RunWorkerAsync();
                cmdCancel.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdCancel").Value;
                cmdNext.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdNext").Value;
                cmdNext.Enabled = false;
                lblConfirmReleaseCode.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblConfirmReleaseCode").Value;
                lblReleaseCode.Size = new Size(689, 62);
                lblReleaseCode.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblReleaseCode").Value;
                // The label stays 62 px high for texts up to 60 characters and grows to 78 px
                // beyond that. For example, a 61-character text gets 78 px.
                if (lblReleaseCode.Text.Length > 60)
                {
                    lblReleaseCode.Size = new Size(689, 78);
                }
                if (Utilities.isGerman)
                {
                    // Replaces the 24 px designer font with 18 px.
                    lblReleaseCode.Font = new Font("Arimo", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
                }

                linkLblSkip.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblSkip").Value;
                linkLblPrivacyPolicy.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblPrivacyPolicy").Value;
                linkLblSettings.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblSettings").Value;
                linkLblTermsOfUse.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblTermsOfUse").Value;
                // The link area is reset to the full translated length. The designer area of 12
                // characters only fits the English "Terms of Use".
                linkLblPrivacyPolicy.LinkArea = new LinkArea(0, linkLblPrivacyPolicy.Text.Length);
                linkLblSettings.LinkArea = new LinkArea(0, linkLblSettings.Text.Length);
                linkLblTermsOfUse.LinkArea = new LinkArea(0, linkLblTermsOfUse.Text.Length);
                // The link labels are AutoSize, so their widths depend on the translated texts
                // assigned above and this layout must follow them. Each separator overlaps the
                // previous link by 2 px and the next link starts 7 px after it. For example, a
                // link at 20 with width 80 puts label6 at 98 and Terms of Use at 105.
                label6.Left = linkLblPrivacyPolicy.Left + linkLblPrivacyPolicy.Width - 2;
                linkLblTermsOfUse.Left = label6.Left + 7;
                label7.Left = linkLblTermsOfUse.Left + linkLblTermsOfUse.Width - 2;
                linkLblSettings.Left = label7.Left + 7;
                // Assigning the placeholder raises TextChanged, which recomputes cmdNext.Enabled
                // from IsValidEmailId and overrides the disable above.
                txtEmailOrMobile.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "txtEmailOrMobile").Value;

                // A non-empty configured text takes priority over the localized EmailEntryText.
                string sText = (Utilities.config.EmailEntryText != null && Utilities.config.EmailEntryText.Length > 0) ? Utilities.config.EmailEntryText :
                    Utilities.localValues.FirstOrDefault(a => a.Key == "EmailEntryText").Value;
                Text = Utilities.GetAppName();
                // An empty text keeps the designer's lblPromise text from the resources.
                if (sText != "")
                {
                    if (sText.Length > Utilities.prefs.EmailEntryTextLength)
                    {
                        // Cuts the text to the configured length. For example, a limit of 200
                        // keeps the first 200 characters of a 250-character text.
                        sText = sText.Substring(0, Utilities.prefs.EmailEntryTextLength);
                    }
                    lblPromise.Text = sText;
                }
                lblPromise.ForeColor = Color.FromArgb(77, 77, 77);
                if (Utilities.isStaples)
                {
                    picSmallLogo.Hide();
                    // The embedded logo replaces the big logo only when the resource stream
                    // exists. Otherwise the designer image stays.
                    FormLook.ShowEmbeddedLogo(picBigLogo);
                }
                else
                {
                    // Company specified logo
                    if (Utilities.config.SecondaryLogo != "")
                        picSmallLogo.ImageLocation = Utilities.config.SecondaryLogo;
                }
                // Runs in both branches, so a configured MainLogo replaces the embedded logo set
                // above.
                if (Utilities.config.MainLogo != "")
                    picBigLogo.ImageLocation = Utilities.config.MainLogo;
                // Whitespace-only values are treated as empty and leave the designer icon in
                // place.
                if (Utilities.config.WinTaskbarIcon.Trim() != string.Empty)
                {
                    Icon = new Icon(Utilities.config.WinTaskbarIcon.Trim());
                }
                Utilities.BringToFront();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This method is called when the UI is displayed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmailPhoneEntry_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Runs on every repaint, so the line is redrawn each time the form is invalidated.
                Utilities.DrawLine(this);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On click of Terms of Use link label, it opens up a web page showing 'Terms of Use'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLblTermsOfUse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Utilities.prefs.TermsOfUse);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On click of Next button from UI, it is checked if PDF conversion is completed.
        /// isNext is set to true.
        /// If conversion has been completed, configuration stored and updated as per inputs provided and then is replaced
        /// by Progress form. Else conversion form replaces the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before any branch, so a timeout that arrives while the next dialog is open
                // does not show the conversion-failure form over it. ShowDialog runs a nested
                // message loop, so the workers' completed handlers still run during it.
                isNext = true;
                if (isConversionCompleted)
                {
                    // The PDF path keeps the folder and base name of FilePath and swaps the
                    // extension. For example, C:\spool\job.ps is checked as C:\spool\job.pdf.
                    if (Utilities.IsFileTooBig(Utilities.GetPdfPath(FilePath)))
                    {
                        FrmError frmError = new FrmError(ConstantsAndEnums.PDFSIZE);
                        Hide();
                        frmError.Focus();
                        frmError.ShowDialog();
                        return;
                    }
                    else if (Utilities.IsPublic())
                    {
                        FrmProgress frmProgress = new FrmProgress(FilePath, documentName, true, "EmailTo", txtEmailOrMobile.Text.Trim().TrimEnd('.'));
                        Hide();
                        frmProgress.Focus();
                        frmProgress.ShowDialog();
                    }
                    else
                    {
                        // Outside public mode the address is written into the configuration and
                        // persisted before the next form is shown.
                        Utilities.config.EmailTo = txtEmailOrMobile.Text.Trim().TrimEnd('.');
                        FrmProgress frmProgress = new FrmProgress(FilePath, documentName);
                        Utilities.UpdateConfig(Utilities.config);
                        Hide();
                        frmProgress.Focus();
                        frmProgress.ShowDialog();
                    }
                }
                else
                {
                    // The conversion is still running, so FrmConversionProgress takes over and can
                    // read the static isConversionCompleted when it finishes.
                    if (Utilities.IsPublic())
                    {
                        FrmConversionProgress frmConversionProgress = new FrmConversionProgress(FilePath, documentName, "FrmEmailPhoneEntry", true, "EmailTo", txtEmailOrMobile.Text.Trim());
                        Hide();
                        frmConversionProgress.Focus();
                        frmConversionProgress.ShowDialog();
                        frmConversionProgress.Dispose();
                    }
                    else
                    {
                        Utilities.config.EmailTo = txtEmailOrMobile.Text.Trim().TrimEnd('.');
                        Utilities.UpdateConfig(Utilities.config);
                        FrmConversionProgress frmConversionProgress = new FrmConversionProgress(FilePath, documentName, "FrmEmailPhoneEntry");
                        Hide();
                        frmConversionProgress.Focus();
                        frmConversionProgress.ShowDialog();
                        frmConversionProgress.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On click of Settings link, Preferences form is called
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLblSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FrmPreferences frmPref = new FrmPreferences();
                frmPref.Focus();
                frmPref.ShowDialog();
                frmPref.Dispose();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On Enter of text box, if the text is the localized placeholder text then text is cleared
        /// and font color is set to grey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmailOrMobile_Enter(object sender, EventArgs e)
        {
            try
            {
                txtEmailOrMobile.ForeColor = Color.FromArgb(77, 77, 77);
                // Only the exact placeholder is cleared, so typed text is kept when the box is
                // re-entered.
                if (txtEmailOrMobile.Text == Utilities.localValues.FirstOrDefault(a => a.Key == "txtEmailOrMobile").Value)
                {
                    txtEmailOrMobile.Text = "";
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On Leave of text box, if user has not entered anything in the text box then text is replaced with 
        /// the localized placeholder text and font color is set to light grey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmailOrMobile_Leave(object sender, EventArgs e)
        {
            try
            {
                txtEmailOrMobile.ForeColor = Color.FromArgb(179, 179, 179);
                // Text made only of spaces and dots counts as empty. For example, " .." brings the
                // placeholder back.
                if (txtEmailOrMobile.Text.Trim().TrimEnd('.') == "")
                {
                    txtEmailOrMobile.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "txtEmailOrMobile").Value;
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// On click of Skip link, if the PDF conversion is complete then skips and moves into Progress form
        /// else skips and moves into conversion form since the PDF conversion may take upto x seconds before timeout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLblSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Set before the try for the same reason as isNext: the timeout handler checks this
            // flag while the next modal form is open.
            isSkipped = true;
            try
            {
                Hide();
                // The size check only applies once the PDF exists. Before that, the user goes to
                // the conversion form.
                if (isConversionCompleted && Utilities.IsFileTooBig(Utilities.GetPdfPath(FilePath)))
                {
                    //Check if PDF file size is too big
                    FrmError frmError = new FrmError(ConstantsAndEnums.PDFSIZE);
                    frmError.Focus();
                    frmError.ShowDialog();
                    return;
                }
                if (isConversionCompleted)
                {
                    FrmProgress frmProgress = new FrmProgress(FilePath, documentName);
                    Hide();
                    frmProgress.Focus();
                    frmProgress.ShowDialog();
                }
                else
                {
                    FrmConversionProgress frmConversionProgress = new FrmConversionProgress(FilePath, documentName, "FrmEmailPhoneEntry");
                    frmConversionProgress.Focus();
                    frmConversionProgress.ShowDialog();
                    frmConversionProgress.Dispose();
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// Triggered from Load method to convert PS to PDF on background thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PStoPDFBackgroudWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Logs the extension of Utilities.DocumentName, not of the documentName field.
                Utilities.WriteLog("PS to PDF conversion started at: " + DateTime.Now.ToString() + Utilities.localValues.FirstOrDefault((Localization l) => l.Key == "lblVersion").Value + " File extension name: " + Path.GetExtension(Utilities.DocumentName));
                // Exceptions are caught here, so the completed handler always runs with no error
                // set.
                Utilities.ConvertPS2PDF(FilePath);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// Triggered post execution of PStoPDFBackgroudWorker to show that the PS to PDF conversion is complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PStoPDFBackgroudWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Utilities.WriteLog("PS to PDF conversion finished at: " + DateTime.Now.ToString() + Utilities.localValues.FirstOrDefault((Localization l) => l.Key == "lblVersion").Value + " File extension name: " + Path.GetExtension(Utilities.DocumentName));
            // Runs on the UI thread because the worker was started from Load. DoWork catches its
            // own exceptions, so this handler also runs after a failed conversion and still marks
            // it completed.
            isConversionCompleted = true;
            timer1.Enabled = false;
            // CancelAsync only raises CancellationPending, and SleepUntilTimeout never reads it,
            // so the timeout worker sleeps out its full time. Its completed handler then finds
            // isConversionCompleted already true and does nothing.
            backgroundWorker1.CancelAsync();
        }
        /// <summary>
        /// On Text changed in Email/Phone text box, if the text is empty then command next is disabled else command button is enabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmailOrMobile_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only text disables Next. Any other text enables it only if
                // IsValidEmailId accepts it.
                if (txtEmailOrMobile.Text.Trim() == "")
                {
                    cmdNext.Enabled = false;
                }
                else
                {
                    cmdNext.Enabled = Utilities.IsValidEmailId(txtEmailOrMobile.Text);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// Is triggered when CTRL + a is pressed in the txtEmailOrMobile textbox. It selects the textbox contents and highlights it.
        /// (CTRL + A in a windows text box selects all the text in the field)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmailOrMobile_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    if (sender != null)
                        ((TextBoxBase)sender).SelectAll();
                    // Marks the key as handled so the control does no further processing of
                    // Ctrl+A.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This method is called when BackgroudWorker1 is triggered. This method triggers the thread to sleep until timeout has occured
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SleepUntilTimeout();                
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// This method is called post BackgroudWorker1 execution. If conversion is not complete by this time, PStoPDFBackgroudWorker is cancelled,
        /// Timeout boolean value is set to true. Since the conversion has not beeen completed, conversion failure form is displayed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Both completed handlers are raised on the UI thread, so this check and the
                // assignment in PStoPDFBackgroudWorker_RunWorkerCompleted never interleave.
                // Whichever worker finishes first decides the outcome.
                if (!isConversionCompleted)
                {
                    PStoPDFBackgroudWorker.WorkerSupportsCancellation = true;
                    // The conversion's DoWork never checks CancellationPending. Its completed
                    // handler still runs when ConvertPS2PDF returns and sets
                    // isConversionCompleted, even after a timeout.
                    PStoPDFBackgroudWorker.CancelAsync();
                    // Static, so other forms can read the timeout without a reference to this
                    // form.
                    isTimedOut = true;                   
                    // After Next or Skip this form has already handed control to another form, so
                    // the failure form is not shown from here.
                    if (!isSkipped && !isNext)
                    {
                        // The completed handler normally runs on the UI thread. The Invoke path
                        // covers the case where it does not.
                        if (InvokeRequired)
                        {
                            HideForm method = new HideForm(HideThisWindow);
                            Invoke(method);
                        }
                        else
                        {
                            Hide();
                        }
                        // ShowDialog blocks this handler until the error form is closed.
                        FrmError frmError = new FrmError(ConstantsAndEnums.CONVERSIONFAILURE);
                        frmError.Focus();
                        frmError.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
        /// <summary>
        /// Delegate method to hide form
        /// </summary>
        private delegate void HideForm();

        private void lblReleaseCode_Click(object sender, EventArgs e)
        {
    
        }
    }
}
