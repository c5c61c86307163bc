/*
 * Shows an error dialog for a category string given to the constructor. On Load it fills the
 * footer links and the Close button from Utilities.localValues, lines the footer links up in a
 * row, picks logos and the icon from Utilities.config, and chooses the error text by category. For
 * some categories it also marks a clickable part of that text, then centres the text. The link
 * handlers open addresses from Utilities.prefs or a modal preferences dialog, and Close hides the
 * form. Each handler catches any exception and writes it to the log through Utilities.WriteLog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELVENO.PrintMeDriver.PrintMeClient;
using Utilities = ELVENO.PrintMeDriver.PrintMeClient.Utilities;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    public partial class FrmError : Form
    {
        /// <summary>
        /// Set only by the one-argument constructor. With the parameterless constructor it stays
        /// null, so no switch case in Load matches and the error text stays empty.
        /// </summary>
        string errorMessageCategory { get; set; }

        public FrmError()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so InitializeComponent builds the controls before the category is
        /// stored.
        /// </summary>
        public FrmError(string errMessageCategory) : this()
        {
            errorMessageCategory = errMessageCategory;
        }

        /// <summary>
        /// Multiplies fixed designer coordinates by Utilities.screenWidthRatio and
        /// screenHeightRatio, cutting off the fraction. For example, a width ratio of 1.25 moves
        /// cmdClose to x = (int)742.5 = 742. Font sizes scale by the width ratio only.
        /// </summary>
        private void ReInitializeComponent()
        {
            #region Locations

            picBigLogo.Location = new Point((int)(285 * Utilities.screenWidthRatio),
                (int)(78 * Utilities.screenHeightRatio));
            picSmallLogo.Location = new Point((int)(20 * Utilities.screenWidthRatio),
                (int)(20 * Utilities.screenHeightRatio));
            linkLblSettings.Location = new Point((int)(221 * Utilities.screenWidthRatio),
                (int)(490 * Utilities.screenHeightRatio));
            label7.Location = new Point((int)(201 * Utilities.screenWidthRatio),
                (int)(490 * Utilities.screenHeightRatio));
            linkLblTermsOfUse.Location = new Point((int)(110 * Utilities.screenWidthRatio),
                (int)(490 * Utilities.screenHeightRatio));
            label6.Location = new Point((int)(100 * Utilities.screenWidthRatio),
                (int)(490 * Utilities.screenHeightRatio));
            linkLblPrivacyPolicy.Location = new Point((int)(20 * Utilities.screenWidthRatio),
                (int)(490 * Utilities.screenHeightRatio));
            cmdClose.Location = new Point((int)(594 * Utilities.screenWidthRatio),
                (int)(463 * Utilities.screenHeightRatio));
            linkLblError.Location = new Point((int)(40 * Utilities.screenWidthRatio),
               (int)(228 * Utilities.screenHeightRatio));
            #endregion

            #region Sizes

            linkLblSettings.Size = new Size((int)(52 * Utilities.screenWidthRatio),
                (int)(15 * Utilities.screenHeightRatio));
            label7.Size = new Size((int)(10 * Utilities.screenWidthRatio),
                (int)(15 * Utilities.screenHeightRatio));
            linkLblTermsOfUse.Size = new Size((int)(81 * Utilities.screenWidthRatio),
                (int)(15 * Utilities.screenHeightRatio));
            label6.Size = new Size((int)(10 * Utilities.screenWidthRatio),
                (int)(15 * Utilities.screenHeightRatio));
            linkLblPrivacyPolicy.Size = new Size((int)(80 * Utilities.screenWidthRatio),
                (int)(15 * Utilities.screenHeightRatio));
            cmdClose.Size = new Size((int)(135 * Utilities.screenWidthRatio),
                (int)(35 * Utilities.screenHeightRatio));

            ClientSize = new Size((int)(767 * Utilities.screenWidthRatio),
               (int)(522 * Utilities.screenHeightRatio));
            #endregion

            #region Fonts

            linkLblSettings.Font = new Font("Arimo",
                (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            label7.Font = new Font("Arimo",
                (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            linkLblTermsOfUse.Font = new Font("Arimo",
                (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            label6.Font = new Font("Arimo",
                (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);

            linkLblPrivacyPolicy.Font = new Font("Arimo",
                (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            cmdClose.Font = new Font("Arimo",
                (float)(16 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            linkLblError.Font = new Font("Arimo",
               (float)(12 * Utilities.screenWidthRatio), FontStyle.Regular, GraphicsUnit.Pixel);
            #endregion
        }

        private void FrmError_Load(object sender, EventArgs e)
        {
            int linkStartPosition = 0;
            int linkLength = 0;
            try
            {
                cmdClose.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdClose").Value;
                linkLblPrivacyPolicy.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblPrivacyPolicy").Value;
                
                linkLblSettings.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblSettings").Value;
                linkLblTermsOfUse.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblTermsOfUse").Value;
                
                // The link area spans the whole localized text, so the full label is clickable
                // whatever the translation's length.
                linkLblPrivacyPolicy.LinkArea = new LinkArea(0, linkLblPrivacyPolicy.Text.Length);

                linkLblSettings.LinkArea = new LinkArea(0, linkLblSettings.Text.Length);
                linkLblTermsOfUse.LinkArea = new LinkArea(0, linkLblTermsOfUse.Text.Length);
                linkLblError.Text = "";

                // Chains the footer from left to right. Each separator starts 2 px before the end
                // of the link before it, and the next link starts 7 px after the separator. With
                // privacy at Left 20 and Width 80, label6 goes to 98 and the terms link to 105.
                label6.Left = linkLblPrivacyPolicy.Left + linkLblPrivacyPolicy.Width - 2;
                linkLblTermsOfUse.Left = label6.Left + 7;
                label7.Left = linkLblTermsOfUse.Left + linkLblTermsOfUse.Width - 2;
                linkLblSettings.Left = label7.Left + 7;

                this.Text = Utilities.GetAppName();
                #region Logos
                // In the isStaples branch the small logo is hidden and an embedded logo goes into
                // the big box. Otherwise the small logo loads from SecondaryLogo when it is not
                // empty.
                if (Utilities.isStaples)
                {
                    picSmallLogo.Hide();
                    FormLook.ShowEmbeddedLogo(picBigLogo);
                }
                else
                {
                    if (Utilities.config.SecondaryLogo != "")
                        picSmallLogo.ImageLocation = Utilities.config.SecondaryLogo;
                }
                // Runs in both branches, so a non-empty MainLogo path is also assigned to the big
                // box after the embedded logo.
                if (Utilities.config.MainLogo != "")
                    picBigLogo.ImageLocation = Utilities.config.MainLogo;
                #endregion

                // Maps the category to a localization key. A category with no case leaves the text
                // empty, as cleared above.
                switch (errorMessageCategory)
                {
                    case ConstantsAndEnums.CONNECTIONTIMEOUT:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblConnectionTimeout").Value;
                        break;
                    case ConstantsAndEnums.CONVERSIONFAILURE:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblConversionFailure").Value;
                        break;
                    case ConstantsAndEnums.CREATEDRNTIMEOUT:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblCreateDRNTimeout").Value;
                        break;
                    case ConstantsAndEnums.GETDRNTIMEOUT:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblGetDRNTimeout").Value;
                        break;
                    case ConstantsAndEnums.PDFSIZE:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblPdfSize").Value;
                        break;
                    case ConstantsAndEnums.MAXIMUMLIMITREACHED:
                        linkLblError.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblMaximumLimitReached").Value;
                        break;
                }

                // These three categories get a zero-length link at index 1, so no part of their
                // text is clickable.
                if (errorMessageCategory == ConstantsAndEnums.PDFSIZE || errorMessageCategory == ConstantsAndEnums.CONVERSIONFAILURE || errorMessageCategory == ConstantsAndEnums.MAXIMUMLIMITREACHED)
                {
                    linkStartPosition = 1;
                    linkLength = 0;
                }
                else
                {
                    // Start and length are taken from the text while it still holds the angle
                    // brackets, which are removed only afterwards. Stripping them first would
                    // change the text the helpers see.
                    linkStartPosition = Utilities.GetLinkStartPosition(linkLblError.Text);
                    linkLength = Utilities.GetLinkLength(linkLblError.Text);
                    linkLblError.Text = linkLblError.Text.Replace("<", "");
                    linkLblError.Text = linkLblError.Text.Replace(">", "");
                }

                linkLblError.Links.Add(linkStartPosition, linkLength);

                // Centres the label against the form's outer Width and puts the warning icon right
                // next to its left edge.
                linkLblError.Left = (this.Width - linkLblError.Width) / 2;
                pictureBox1.Left = linkLblError.Left - pictureBox1.Width;

                // Loads the window icon from the configured file path only when the path is not
                // blank.
                if (Utilities.config.WinTaskbarIcon.Trim() != string.Empty)
                    Icon = new Icon(Utilities.config.WinTaskbarIcon.Trim());

                Utilities.BringToFront();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void FrmError_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Runs on every repaint of the form.
                Utilities.DrawLine(this);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void linkLblPrivacyPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the configured privacy-policy address with the shell. A bad or empty
                // address ends up in the log.
                System.Diagnostics.Process.Start(Utilities.prefs.PrivacyPolicy);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void linkLblTermsOfUse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Utilities.prefs.TermsOfUse);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void linkLblSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Shows the preferences form modally and disposes it once it closes.
                FrmPreferences preferences = new FrmPreferences();
                preferences.Focus();
                preferences.ShowDialog();
                preferences.Dispose();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Enter and Escape also reach this handler, because the designer makes the button
                // both AcceptButton and CancelButton. The form is hidden, not disposed, here.
                cmdClose.Enabled = false;
                this.Hide();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void linkLblError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Runs when the marked part of the error text is clicked and opens the status page
                // address from prefs.
                System.Diagnostics.Process.Start(Utilities.prefs.StatusPageUrl);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now + "Exception occurred. Source: " + ex.Source +
                                   " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
    }
}
