using ELVENO.PrintMeDriver.PrintMeClient;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    /// <summary>
    /// The title, links, logos and taskbar icon that the conversion, progress and settings windows
    /// share with the other forms.
    /// </summary>
    internal static class FormLook
    {
        /// <summary>
        /// label7 and linkLblSettings are null for the settings window, which has no Settings link.
        /// </summary>
        internal static void Apply(Form form, PictureBox picSmallLogo, PictureBox picBigLogo, LinkLabel linkLblPrivacyPolicy, Label label6, LinkLabel linkLblTermsOfUse, Label label7, LinkLabel linkLblSettings)
        {
            form.Text = Utilities.GetAppName();
            linkLblPrivacyPolicy.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblPrivacyPolicy").Value;
            linkLblTermsOfUse.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblTermsOfUse").Value;
            linkLblPrivacyPolicy.LinkArea = new LinkArea(0, linkLblPrivacyPolicy.Text.Length);
            linkLblTermsOfUse.LinkArea = new LinkArea(0, linkLblTermsOfUse.Text.Length);
            label6.Left = linkLblPrivacyPolicy.Left + linkLblPrivacyPolicy.Width - 2;
            linkLblTermsOfUse.Left = label6.Left + 7;
            linkLblPrivacyPolicy.LinkClicked += (sender, e) => OpenPage(Utilities.prefs.PrivacyPolicy);
            linkLblTermsOfUse.LinkClicked += (sender, e) => OpenPage(Utilities.prefs.TermsOfUse);
            if (linkLblSettings != null)
            {
                linkLblSettings.Text = Utilities.localValues.FirstOrDefault(a => a.Key == "linkLblSettings").Value;
                linkLblSettings.LinkArea = new LinkArea(0, linkLblSettings.Text.Length);
                label7.Left = linkLblTermsOfUse.Left + linkLblTermsOfUse.Width - 2;
                linkLblSettings.Left = label7.Left + 7;
                linkLblSettings.LinkClicked += (sender, e) => new PrintMeClient().OpenPreferences();
            }
            if (Utilities.isStaples)
            {
                picSmallLogo.Hide();
                ShowEmbeddedLogo(picBigLogo);
            }
            else if (Utilities.config.SecondaryLogo != "")
            {
                picSmallLogo.ImageLocation = Utilities.config.SecondaryLogo;
            }
            if (Utilities.config.MainLogo != "")
                picBigLogo.ImageLocation = Utilities.config.MainLogo;
            if (Utilities.config.WinTaskbarIcon.Trim() != string.Empty)
                form.Icon = new Icon(Utilities.config.WinTaskbarIcon.Trim());
        }

        /// <summary>
        /// Shows the culture's embedded logo; without one the designer image stays. The image is
        /// copied, as GDI+ may read an image's stream again after loading, and this one closes here.
        /// </summary>
        internal static void ShowEmbeddedLogo(PictureBox picBigLogo)
        {
            using (Stream logoStream = PrintMeClient.GetEmbeddedResourceStream())
            {
                if (logoStream != null)
                    using (Image logoImage = Image.FromStream(logoStream))
                        picBigLogo.Image = new Bitmap(logoImage);
            }
        }

        private static void OpenPage(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }
    }
}
