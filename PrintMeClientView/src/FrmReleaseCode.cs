/*
 * A Windows Forms dialog that shows a print release code. On load it fills its captions from the
 * localized key/value table and shows the eight-character code split into two halves. It also
 * shows an instruction text taken from configuration or localization, and the document name
 * shortened around an ellipsis. It then lines up the footer links and chooses the logos. All load
 * steps share one try block, so any failure is logged and stops the steps after it. The close
 * button only hides the form; on public machines a static timer ends the whole application after
 * five minutes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELVENO.PrintMeDriver.PrintMeClient;
using System.Timers;
using System.Linq;

namespace ELVENO.PrintMeDriver
{
    namespace PrintMeClientView
    {
        /// <summary>
        /// Dialog that shows the release code, the document name and the instruction text, with
        /// links to the policy pages and settings.
        /// </summary>
        public class FrmReleaseCode : Form
        {
            private delegate void HideForm();
            /// <summary>
            /// drnId keeps its empty initial value here; FilePath is assigned only by the
            /// two-argument constructor.
            /// </summary>
            private String drnId = string.Empty, FilePath;
            /// <summary>
            /// Holds the raw release code that Load formats. It stays null when only the
            /// parameterless constructor runs.
            /// </summary>
            private String drnIdContent;
            /// <summary>
            /// Static, so every instance of this dialog shares one timer reference.
            /// </summary>
            private static System.Timers.Timer _timer;

            /// <summary>
            /// Released in Dispose, and only when it is not null.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private PictureBox picBigLogo;
            private PictureBox picSmallLogo;
            private Label lblReleaseCodeMessage;
            private LinkLabel linkLblSettings;
            private Label label7;
            private LinkLabel linkLblTermsOfUse;
            private Label label6;
            private LinkLabel linkLblPrivacyPolicy;
            private Button cmdClose;
            private Button cmdLocatePrinter;
            private System.ComponentModel.BackgroundWorker backgroundWorker1;
            private Label lblMessage;
            private Label lblDocumentName;
            /// <summary>
            /// A read-only TextBox rather than a Label, so the user can select and copy the code.
            /// </summary>
            private TextBox lblRelease;

            /// <summary>
            /// Builds the controls. The two-argument constructor chains here first, so its fields
            /// are assigned after the controls already exist.
            /// </summary>
            public FrmReleaseCode()
            {
                InitializeComponent();
            }

            /// <summary>
            /// argDrnId is the release code to display; the file path is only stored.
            /// </summary>
            public FrmReleaseCode(string argDrnId, string filePath) : this()
            {
                this.FilePath = filePath;
                this.drnIdContent = argDrnId;
            }

            /// <summary>
            /// Wired to Load in InitializeComponent, so it runs once before the form is first
            /// shown, not on each later Show after a Hide.
            /// </summary>
            private void FrmReleaseCode_Load(object sender, EventArgs e)
            {
                try
                {
                    // Each caption is looked up in the localized table by the control's name as a
                    // string key.
                    cmdClose.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdClose").Value;
                    lblReleaseCodeMessage.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblReleaseCodeMessage").Value;
                    // This localized value is temporary: the release-code block below always
                    // replaces lblRelease.Text, either with the formatted code or with an empty
                    // string.
                    lblRelease.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblRelease").Value;
                    linkLblPrivacyPolicy.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblPrivacyPolicy").Value;
                    linkLblSettings.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblSettings").Value;
                    linkLblTermsOfUse.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblTermsOfUse").Value;
                    #region Show hyper links
                    // The link area must span the whole localized text. The designer's fixed
                    // LinkArea(0, 12) fits only the English "Terms of Use".
                    linkLblPrivacyPolicy.LinkArea = new LinkArea(0, linkLblPrivacyPolicy.Text.Length);
                    linkLblSettings.LinkArea = new LinkArea(0, linkLblSettings.Text.Length);
                    linkLblTermsOfUse.LinkArea = new LinkArea(0, linkLblTermsOfUse.Text.Length);

                    // These positions are recomputed after the localized texts are set, because
                    // AutoSize changes each width. Each Left depends on the one before, so the
                    // order matters: -2 pulls each separator in, and +7 leaves a gap after it.
                    label6.Left = linkLblPrivacyPolicy.Left + linkLblPrivacyPolicy.Width - 2;
                    // Worked example with the designer values: privacy link Left 20 and Width 80
                    // give label6.Left = 98, then Terms Left = 105. The real widths depend on the
                    // localized text.
                    linkLblTermsOfUse.Left = label6.Left + 7;
                    label7.Left = linkLblTermsOfUse.Left + linkLblTermsOfUse.Width - 2;
                    linkLblSettings.Left = label7.Left + 7;
                    #endregion //Show hyper links

                    // The title comes from the application name, replacing the designer text.
                    this.Text = Utilities.GetAppName();

                    // Only an 8-character code is shown, split 4 + 4 for reading, e.g. "12345678"
                    // becomes "1234 5678". Any other length leaves the box blank. The
                    // parameterless constructor leaves drnIdContent null, so Length throws here
                    // and the outer catch skips the rest of the setup.
                    if (this.drnIdContent.Length == 8)
                    {
                        // Insert puts the space at index 4, so only the first four characters come
                        // before it.
                        lblRelease.Text = this.drnIdContent.Insert(4, " ");
                        // Sets the centered alignment again, matching the designer setting.
                        lblRelease.TextAlign = HorizontalAlignment.Center;
                    }
                    else
                        lblRelease.Text = "";
                    // Stays empty only if the lookup below returns an empty string.
                    String displayText = "";

                    // Both branches prefer a non-empty configured ReleaseCodeText. They differ
                    // only in the localization key used as the fallback.
                    if (!Utilities.isStaples)
                    {
                        if (Utilities.config.ReleaseCodeText != null && Utilities.config.ReleaseCodeText.Length > 0)
                            displayText = Utilities.config.ReleaseCodeText;
                        else
                            displayText = Utilities.localValues.FirstOrDefault(a => a.Key == "ReleaseCodeText").Value;
                    }
                    else
                    {
                        if (Utilities.config.ReleaseCodeText != null && Utilities.config.ReleaseCodeText.Length > 0)
                            displayText = Utilities.config.ReleaseCodeText;
                        else
                            displayText = Utilities.localValues.FirstOrDefault(a => a.Key == "STCReleaseCodeText").Value;
                    }

                    // If displayText is null, Trim throws and the outer catch ends the load. If it
                    // is only whitespace, lblMessage keeps its designer text and lblDocumentName
                    // stays blank.
                    if (displayText.Trim() != "")
                    {
                        // The message is cut to the configured length with no ellipsis.
                        if (displayText.Length > Utilities.prefs.ReleaseCodeTextLength)
                        {
                            displayText = displayText.Substring(0, Utilities.prefs.ReleaseCodeTextLength);
                        }

                        lblMessage.Text = displayText;

                        #region Document name

                        // Names within DocumentNameLength are shown unchanged.
                        String docName = Utilities.DocumentName;

                        if (Utilities.DocumentName.Length > Utilities.prefs.DocumentNameLength)
                        {
                            String extension = string.Empty;
                            int headLength = 0;

                            // GetExtension returns an empty string for a name with no dot, so then
                            // the whole budget goes to the head and tail.
                            extension = Path.GetExtension(Utilities.DocumentName);
                            // The extension is capped at 7 characters, dot included, so it can't
                            // use up most of the length budget.
                            if (extension.Length > 7)
                            {
                                extension = extension.Substring(0, 7);
                            }

                            docName = Path.GetFileNameWithoutExtension(Utilities.DocumentName);
                            // Worked example with DocumentNameLength 40 and ".docx": head = (40 -
                            // 5) / 2 - 2 = 15 and tail = 40 - (15 + 3 + 5) = 17, so 15 + "..." +
                            // 17 + ".docx" is exactly 40 characters.
                            headLength = (Utilities.prefs.DocumentNameLength - extension.Length) / 2 - 2;
                            // The 3 reserves room for the "..." placed between head and tail.
                            int tailLength = Utilities.prefs.DocumentNameLength - (headLength + 3 + extension.Length);

                            // If head or tail is out of range for the name, Substring throws and
                            // is swallowed. The label then shows the name without its extension,
                            // as set just above.
                            try
                            {
                                // The head comes from the full DocumentName and the tail from the
                                // name without its extension, so the extension is added back only
                                // once.
                                docName = Utilities.DocumentName.Substring(0, headLength) + "..." + docName.Substring(docName.Length - tailLength, tailLength) + extension;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Shows either the full name, the shortened form, or the extension-less
                        // name left after a failed Substring.
                        lblDocumentName.Text = docName;

                        // Focus and bring-to-front happen only when a message text is present.
                        this.Focus();
                        Utilities.BringToFront();

                        #endregion //Document name
                    }

                    #region Locate printer

                    // Reading Length on the next line throws if LocatePrinterUrl is null, which
                    // ends the load through the outer catch.
                    String locatePrinterURL = Utilities.config.LocatePrinterUrl;

                    if (locatePrinterURL.Length > Utilities.prefs.LocatePrinterUrlLength)
                    {
                        locatePrinterURL = locatePrinterURL.Substring(0, Utilities.prefs.LocatePrinterUrlLength);
                    }
					// The button is created hidden in InitializeComponent, and Load only sets its
					// caption.
					cmdLocatePrinter.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdLocatePrinter").Value;

                    #endregion //Locate printer

                    #region Logo images

                    if (Utilities.isStaples)
                    {
                        // In this branch the small logo is hidden and the big logo shows the
                        // embedded image.
                        picSmallLogo.Hide();

                        FormLook.ShowEmbeddedLogo(picBigLogo);
                    }
                    else
                    {
                        // ImageLocation makes the PictureBox load from that path or URL. If the
                        // load fails, it shows its ErrorImage from resources.
                        if (Utilities.config.SecondaryLogo != "")
                            picSmallLogo.ImageLocation = Utilities.config.SecondaryLogo;
                    }
                    // This runs after the isStaples branch, so a configured MainLogo replaces the
                    // embedded image.
                    if (Utilities.config.MainLogo != "")
                        picBigLogo.ImageLocation = Utilities.config.MainLogo;

                    // Only a non-blank path replaces the form icon. ShowIcon is false in the
                    // designer, so this mainly affects the taskbar.
                    if (Utilities.config.WinTaskbarIcon.Trim() != string.Empty)
                    {
                        // A bad icon path throws here, which also skips the public-machine timer
                        // below.
                        Icon = new Icon(Utilities.config.WinTaskbarIcon.Trim());
                    }

                    #endregion //Logo images

                    // Puts keyboard focus on the code box, so the Ctrl+A handling in
                    // lblRelease_KeyDown works without a click first.
                    lblRelease.Focus();

                    #region Timer

                    // An exception anywhere earlier in this method skips this block, so the
                    // five-minute exit is set up only if the whole load succeeds.
                    if (Utilities.IsPublic())
                    {
                        // The field is static, so each load replaces the reference held by earlier
                        // instances.
                        _timer = new System.Timers.Timer();
                        // 5 × 60 × 1000 = 300000 milliseconds.
                        _timer.Interval = 5 * 60 * 1000; /*5 Minutes*/
                        // The handler is static, so it holds no reference to this form instance.
                        _timer.Elapsed += _timer_Elapsed;
                        // AutoReset is left at its default of true, so Elapsed would fire again
                        // every five minutes if the process kept running.
                        _timer.Enabled = true;
                        _timer.Start();
                    }

                    #endregion //Timer
                }
                catch (Exception ex)
                {
                    // The log line joins the timestamp, source, message, stack trace and inner
                    // exception into one string. The same pattern is used in every handler below.
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            /// <summary>
            /// This runs on a thread-pool thread, because no SynchronizingObject is set. It ends
            /// the whole application, not just this form.
            /// </summary>
            private static void _timer_Elapsed(object sender, ElapsedEventArgs e)
            {
                // Application.Exit ends the message loops on all threads and closes every open
                // form.
                Application.Exit();      
            }

            /// <summary>
            /// Runs on every repaint, so the line is redrawn each time the form is invalidated.
            /// </summary>
            private void FrmReleaseCode_Paint(object sender, PaintEventArgs e)
            {
                try
                {
                    Utilities.DrawLine(this);
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            /// <summary>
            /// The button starts hidden, so this handler only runs if other code makes it visible.
            /// </summary>
            private void cmdLocatePrinter_Click(object sender, EventArgs e)
            {
                try
                {
                    // Only an exactly empty configured value uses the fixed fallback page. A null
                    // value is not equal to "", so it goes to the else branch, where any exception
                    // from Process.Start is logged.
                    if (Utilities.config.LocatePrinterUrl == "")
                        Process.Start("https://www.locate-printer.example/find.html");
                    else
                        Process.Start(Utilities.config.LocatePrinterUrl);
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            private void linkLblPrivacyPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // A Process instance is used here so that UseShellExecute can be set explicitly
                // before starting.
                Process proc = new Process();
                try
                {
                    // Shell execute lets the configured value be a URL that opens in the default
                    // handler.
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.FileName = Utilities.prefs.PrivacyPolicy;

                    // An empty or invalid PrivacyPolicy value makes Start throw, and the catch
                    // logs it.
                    proc.Start();
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            private void linkLblTermsOfUse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                try
                {
                    // Uses the static Process.Start overload with the configured TermsOfUse value,
                    // with no explicit StartInfo.
                    Process.Start(Utilities.prefs.TermsOfUse);
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            private void linkLblSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                try
                {
                    // Shown modally, so this dialog waits until Settings is closed.
                    FrmPreferences frmPreferences = new FrmPreferences();

                    frmPreferences.Focus();

                    frmPreferences.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here by hand.
                    frmPreferences.Dispose();
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            /// <summary>
            /// Enter and Esc both route here, because this button is the AcceptButton and the
            /// CancelButton. The form is hidden, not closed, so this instance stays alive.
            /// </summary>
            private void cmdClose_Click(object sender, EventArgs e)
            {
                try
                {
                    // Disabling first stops a second click while the form hides.
                    cmdClose.Enabled = false;

                    // cmdClose.DialogResult is Cancel, so a click also sets the form's
                    // DialogResult, which ends ShowDialog if the form was shown modally.
                    Hide();
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            /// <summary>
            /// Handles only Ctrl+A. Every other key passes through unchanged to the read-only box.
            /// </summary>
            private void lblRelease_KeyDown(object sender, KeyEventArgs e)
            {
                try
                {
                    // Ctrl+A selects the whole code in the read-only box so it can be copied.
                    // Handled stops further processing of the key.
                    if (e.Control && e.KeyCode == Keys.A)
                    {
                        ((TextBox)sender)?.SelectAll();

                        e.Handled = true;
                    }
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + System.DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            /// <summary>
            /// Frees the component container when disposing, then lets the base Form dispose the
            /// controls it owns.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Creates and positions every control and wires the Click, LinkClicked, KeyDown, Load
            /// and Paint handlers. It sets cmdClose as both AcceptButton and CancelButton, and
            /// creates cmdLocatePrinter hidden. The footer link positions are only starting values
            /// that Load recomputes. Layout is suspended while controls are added, then resumed and
            /// performed once at the end.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReleaseCode));
                this.picBigLogo = new PictureBox();
                this.picSmallLogo = new PictureBox();
                this.lblReleaseCodeMessage = new Label();
                this.linkLblSettings = new LinkLabel();
                this.label7 = new Label();
                this.linkLblTermsOfUse = new LinkLabel();
                this.label6 = new Label();
                this.linkLblPrivacyPolicy = new LinkLabel();
                this.cmdClose = new Button();
                this.cmdLocatePrinter = new Button();
                this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                this.lblMessage = new Label();
                this.lblDocumentName = new Label();
                this.lblRelease = new TextBox();
                ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).BeginInit();
                this.SuspendLayout();
                // 
                // picBigLogo
                // 
                this.picBigLogo.ErrorImage = ((Image)(resources.GetObject("picBigLogo.ErrorImage")));
                this.picBigLogo.Image = ((Image)(resources.GetObject("picBigLogo.Image")));
                this.picBigLogo.ImeMode = ImeMode.NoControl;
                this.picBigLogo.Location = new Point(285, 78);
                this.picBigLogo.Margin = new Padding(0);
                this.picBigLogo.Name = "picBigLogo";
                this.picBigLogo.Size = new Size(200, 120);
                this.picBigLogo.TabIndex = 8;
                this.picBigLogo.TabStop = false;
                // 
                // picSmallLogo
                // 
                this.picSmallLogo.ErrorImage = ((Image)(resources.GetObject("picSmallLogo.ErrorImage")));
                this.picSmallLogo.Image = ((Image)(resources.GetObject("picSmallLogo.Image")));
                this.picSmallLogo.ImeMode = ImeMode.NoControl;
                this.picSmallLogo.Location = new Point(20, 20);
                this.picSmallLogo.Margin = new Padding(0);
                this.picSmallLogo.Name = "picSmallLogo";
                this.picSmallLogo.Size = new Size(155, 29);
                this.picSmallLogo.TabIndex = 6;
                this.picSmallLogo.TabStop = false;
                // 
                // lblReleaseCodeMessage
                // 
                this.lblReleaseCodeMessage.Font = new Font("Arimo", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.lblReleaseCodeMessage.ForeColor = Color.FromArgb(77, 77, 77);
                this.lblReleaseCodeMessage.Location = new Point(40, 278);
                this.lblReleaseCodeMessage.Margin = new Padding(0);
                this.lblReleaseCodeMessage.Name = "lblReleaseCodeMessage";
                this.lblReleaseCodeMessage.Size = new Size(667, 18);
                this.lblReleaseCodeMessage.TabIndex = 10;
                this.lblReleaseCodeMessage.Text = "Your release code:";
                this.lblReleaseCodeMessage.TextAlign = ContentAlignment.TopCenter;
                // 
                // linkLblSettings
                // 
                this.linkLblSettings.AutoSize = true;
                this.linkLblSettings.Font = new Font("Arimo", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.linkLblSettings.ForeColor = Color.FromArgb(77, 77, 77);
                this.linkLblSettings.LinkBehavior = LinkBehavior.NeverUnderline;
                this.linkLblSettings.LinkColor = Color.FromArgb(77, 77, 77);
                this.linkLblSettings.Location = new Point(221, 489);
                this.linkLblSettings.Margin = new Padding(0);
                this.linkLblSettings.Name = "linkLblSettings";
                this.linkLblSettings.Size = new Size(52, 15);
                this.linkLblSettings.TabIndex = 21;
                this.linkLblSettings.TabStop = true;
                this.linkLblSettings.Text = "Settings";
                this.linkLblSettings.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLblSettings_LinkClicked);
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Font = new Font("Arimo", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.label7.ForeColor = Color.FromArgb(77, 77, 77);
                this.label7.Location = new Point(211, 487);
                this.label7.Margin = new Padding(0);
                this.label7.Name = "label7";
                this.label7.Size = new Size(10, 15);
                this.label7.TabIndex = 20;
                this.label7.Text = "|";
                // 
                // linkLblTermsOfUse
                // 
                this.linkLblTermsOfUse.AutoSize = true;
                this.linkLblTermsOfUse.Font = new Font("Arimo", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.linkLblTermsOfUse.ForeColor = Color.FromArgb(77, 77, 77);
                this.linkLblTermsOfUse.LinkArea = new LinkArea(0, 12);
                this.linkLblTermsOfUse.LinkBehavior = LinkBehavior.NeverUnderline;
                this.linkLblTermsOfUse.LinkColor = Color.FromArgb(77, 77, 77);
                this.linkLblTermsOfUse.Location = new Point(120, 489);
                this.linkLblTermsOfUse.Margin = new Padding(0);
                this.linkLblTermsOfUse.Name = "linkLblTermsOfUse";
                this.linkLblTermsOfUse.Size = new Size(81, 15);
                this.linkLblTermsOfUse.TabIndex = 19;
                this.linkLblTermsOfUse.TabStop = true;
                this.linkLblTermsOfUse.Text = "Terms of Use";
                this.linkLblTermsOfUse.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLblTermsOfUse_LinkClicked);
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Font = new Font("Arimo", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.label6.ForeColor = Color.FromArgb(77, 77, 77);
                this.label6.Location = new Point(110, 487);
                this.label6.Margin = new Padding(0);
                this.label6.Name = "label6";
                this.label6.Size = new Size(10, 15);
                this.label6.TabIndex = 18;
                this.label6.Text = "|";
                // 
                // linkLblPrivacyPolicy
                // 
                this.linkLblPrivacyPolicy.AutoSize = true;
                this.linkLblPrivacyPolicy.Font = new Font("Arimo", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.linkLblPrivacyPolicy.ForeColor = Color.FromArgb(77, 77, 77);
                this.linkLblPrivacyPolicy.LinkBehavior = LinkBehavior.NeverUnderline;
                this.linkLblPrivacyPolicy.LinkColor = Color.FromArgb(77, 77, 77);
                this.linkLblPrivacyPolicy.Location = new Point(20, 489);
                this.linkLblPrivacyPolicy.Margin = new Padding(0);
                this.linkLblPrivacyPolicy.Name = "linkLblPrivacyPolicy";
                this.linkLblPrivacyPolicy.Size = new Size(80, 15);
                this.linkLblPrivacyPolicy.TabIndex = 17;
                this.linkLblPrivacyPolicy.TabStop = true;
                this.linkLblPrivacyPolicy.Text = "Privacy Policy";
                this.linkLblPrivacyPolicy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLblPrivacyPolicy_LinkClicked);
                // 
                // cmdClose
                // 
                this.cmdClose.BackColor = SystemColors.Control;
                this.cmdClose.DialogResult = DialogResult.Cancel;
                this.cmdClose.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
                this.cmdClose.FlatStyle = FlatStyle.Flat;
                this.cmdClose.Font = new Font("Arimo", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.cmdClose.ForeColor = Color.FromArgb(77, 77, 77);
                this.cmdClose.Location = new Point(594, 469);
                this.cmdClose.Name = "cmdClose";
                this.cmdClose.Padding = new Padding(7, 5, 7, 5);
                this.cmdClose.Size = new Size(135, 35);
                this.cmdClose.TabIndex = 0;
                this.cmdClose.Text = "Close";
                this.cmdClose.UseVisualStyleBackColor = false;
                this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
                // 
                // cmdLocatePrinter
                // 
                this.cmdLocatePrinter.BackColor = Color.FromArgb(180, 212, 221);
                this.cmdLocatePrinter.FlatAppearance.BorderColor = Color.FromArgb(95, 144, 175);
                this.cmdLocatePrinter.FlatStyle = FlatStyle.Flat;
                this.cmdLocatePrinter.Font = new Font("Arimo", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.cmdLocatePrinter.ForeColor = Color.FromArgb(77, 77, 77);
                this.cmdLocatePrinter.Location = new Point(443, 469);
                this.cmdLocatePrinter.Margin = new Padding(0);
                this.cmdLocatePrinter.Name = "cmdLocatePrinter";
                this.cmdLocatePrinter.Padding = new Padding(7, 5, 7, 5);
                this.cmdLocatePrinter.Size = new Size(135, 35);
                this.cmdLocatePrinter.TabIndex = 1;
                this.cmdLocatePrinter.Text = "Locate Printer";
                this.cmdLocatePrinter.UseVisualStyleBackColor = false;
                this.cmdLocatePrinter.Visible = false;
                this.cmdLocatePrinter.Click += new EventHandler(this.cmdLocatePrinter_Click);
                // 
                // lblMessage
                // 
                this.lblMessage.Font = new Font("Arimo", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                this.lblMessage.ForeColor = Color.FromArgb(77, 77, 77);
                this.lblMessage.Location = new Point(40, 228);
                this.lblMessage.Margin = new Padding(0);
                this.lblMessage.Name = "lblMessage";
                this.lblMessage.Size = new Size(667, 46);
                this.lblMessage.TabIndex = 23;
                this.lblMessage.Text = "Your document is ready to be printed. Enter the release code below at any PrintMe enabled station to print it.";
                this.lblMessage.TextAlign = ContentAlignment.TopCenter;
                // 
                // lblDocumentName
                // 
                this.lblDocumentName.Font = new Font("Arimo", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
                this.lblDocumentName.ForeColor = Color.FromArgb(77, 77, 77);
                this.lblDocumentName.Location = new Point(40, 362);
                this.lblDocumentName.Name = "lblDocumentName";
                this.lblDocumentName.Size = new Size(667, 23);
                this.lblDocumentName.TabIndex = 24;
                this.lblDocumentName.TextAlign = ContentAlignment.TopCenter;
                // 
                // lblRelease
                // 
                this.lblRelease.BackColor = Color.White;
                this.lblRelease.BorderStyle = BorderStyle.None;
                this.lblRelease.Font = new Font("Arimo", 40F, FontStyle.Bold, GraphicsUnit.Pixel);
                this.lblRelease.ForeColor = Color.FromArgb(77, 77, 77);
                this.lblRelease.Location = new Point(40, 316);
                this.lblRelease.Margin = new Padding(0);
                this.lblRelease.Name = "lblRelease";
                this.lblRelease.ReadOnly = true;
                this.lblRelease.Size = new Size(667, 46);
                this.lblRelease.TabIndex = 25;
                this.lblRelease.TextAlign = HorizontalAlignment.Center;
                this.lblRelease.WordWrap = false;
                this.lblRelease.KeyDown += new KeyEventHandler(this.lblRelease_KeyDown);
                // 
                // FrmReleaseCode
                // 
                this.AcceptButton = this.cmdClose;
                this.AutoScaleDimensions = new SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.BackColor = Color.White;
                this.CancelButton = this.cmdClose;
                this.ClientSize = new Size(763, 518);
                this.Controls.Add(this.lblRelease);
                this.Controls.Add(this.lblDocumentName);
                this.Controls.Add(this.lblMessage);
                this.Controls.Add(this.linkLblSettings);
                this.Controls.Add(this.label7);
                this.Controls.Add(this.linkLblTermsOfUse);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.linkLblPrivacyPolicy);
                this.Controls.Add(this.cmdClose);
                this.Controls.Add(this.cmdLocatePrinter);
                this.Controls.Add(this.lblReleaseCodeMessage);
                this.Controls.Add(this.picBigLogo);
                this.Controls.Add(this.picSmallLogo);
                this.ForeColor = Color.FromArgb(95, 144, 175);
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "FrmReleaseCode";
                this.ShowIcon = false;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.Text = "ELVENO PrintMe for Windows";
                this.Load += new EventHandler(this.FrmReleaseCode_Load);
                this.Paint += new PaintEventHandler(this.FrmReleaseCode_Paint);
                ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
}
