/*
 * Lets the user view and change the stored email address or mobile number, and shows the version.
 * Load fills the label and button texts from Utilities.localValues by key, puts
 * Utilities.config.EmailTo into the text box and sets Save's enabled state. Save then stays
 * enabled only while Utilities.IsValidEmailId accepts the current text. Save writes the trimmed
 * text into the shared config and hands it to UpdateConfig. Save and Cancel both hide the form
 * rather than close it. Every handler logs its exceptions instead of letting them escape.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    /// <summary>
    /// The settings window: the stored email address or mobile number, and the version.
    /// </summary>
    public partial class FrmPreferences : Form
    {
        public FrmPreferences()
        {
            InitializeComponent();
        }

        private void FrmPreferences_Load(object sender, EventArgs e)
        {
            try
            {
                // Each text is looked up by the name of the control it labels.
                lblEmailOrMobile.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblEmailOrMobile").Value;
                // The localized prefix, a space, then VersionNumber.
                lblVersion.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "lblVersion").Value + " " + Utilities.prefs.VersionNumber;
                cmdCancel.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdCancel").Value;
                cmdSave.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "cmdSave").Value;
                txtEmailOrMobile.Text = Utilities.config.EmailTo;
                // Checked once from the loaded value, so a stored value the check rejects leaves
                // Save disabled until the text is edited.
                cmdSave.Enabled = Utilities.IsValidEmailId(txtEmailOrMobile.Text);
                // The two nulls stand where FrmProgress passes its second separator and its
                // Settings link; this form has neither.
                FormLook.Apply(this, picSmallLogo, picBigLogo, linkLblPrivacyPolicy, label6, linkLblTermsOfUse, null, null);
                Utilities.BringToFront();
            }
            catch (Exception ex)
            {
                // A failure here skips the remaining Load steps, but the form still opens.
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void txtEmailOrMobile_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-run on every edit, so Save tracks the text as it is typed.
                cmdSave.Enabled = Utilities.IsValidEmailId(txtEmailOrMobile.Text);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.config.EmailTo = txtEmailOrMobile.Text.Trim();
                Utilities.UpdateConfig(Utilities.config);
                // If UpdateConfig throws, this is skipped and the window stays open with the
                // change already in the in-memory config.
                Hide();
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
                // The config is not touched, so Cancel keeps the stored value.
                Hide();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        private void FrmPreferences_Paint(object sender, PaintEventArgs e)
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
