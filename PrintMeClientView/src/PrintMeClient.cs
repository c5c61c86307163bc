/*
 * Shows a modal dialog for a printed document and then blocks until its background upload and
 * conversion stages finish. The document path and name are first stored on shared static Utilities
 * state. That state then decides between the email/phone entry form and the conversion progress
 * form. After the dialog closes, the method waits on static wait handles exposed by FrmProgress. A
 * separate entry point shows the preferences dialog, and a static helper returns the
 * culture-specific logo image from the assembly's embedded resources.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    public class PrintMeClient
    {
        public PrintMeClient()
        {
        }

        /// <summary>
        /// A public setup always goes through the email/phone entry form. Otherwise, a known email
        /// or mobile number skips straight to conversion progress; if neither is known, the entry
        /// form is shown.
        /// </summary>
        public void OpenPrintMeClientUI(string filepath, string documentname)
        {
            // These are set before any check or form runs, so both Utilities and the forms see
            // this document's values.
            Utilities.FilePath = filepath;
            Utilities.DocumentName = documentname;

            if (Utilities.IsPublic())
            {
                FrmEmailPhoneEntry frmEmailPhoneEntry = new FrmEmailPhoneEntry(Utilities.FilePath, Utilities.DocumentName);
                frmEmailPhoneEntry.Focus();
                frmEmailPhoneEntry.Activate();
                frmEmailPhoneEntry.ShowDialog();
                frmEmailPhoneEntry.Dispose();
            }
            else if (Utilities.IsEmailOrMobileAvailable())
            {
                FrmConversionProgress frmConversionProgress = new FrmConversionProgress(Utilities.FilePath, Utilities.DocumentName);
                frmConversionProgress.Focus();
                frmConversionProgress.ShowDialog();
                frmConversionProgress.Dispose();
            }
            else
            {
                FrmEmailPhoneEntry frmEmailPhoneEntry = new FrmEmailPhoneEntry(Utilities.FilePath, Utilities.DocumentName);
                // In this branch only, exceptions from showing the form are logged and swallowed,
                // so the waits below still run.
                try
                {
                    frmEmailPhoneEntry.Focus();
                    frmEmailPhoneEntry.ShowDialog();
                    frmEmailPhoneEntry.Dispose();
                }
                catch (Exception ex)
                {
                    Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
                }
            }

            // Each non-null handle is waited on in turn, with no timeout: upload connection,
            // upload, conversion connection, then conversion. Null handles are skipped.
            if(FrmProgress.uploadConnectionEvent != null)
            {
                FrmProgress.uploadConnectionEvent.WaitOne();
            }
            if (FrmProgress.uploadEvent != null)
            {
                FrmProgress.uploadEvent.WaitOne();
            }
            if(FrmProgress.conversionConnectionEvent != null)
            {
                FrmProgress.conversionConnectionEvent.WaitOne();
            }
            if(FrmProgress.conversionEvent != null)
            {
                FrmProgress.conversionEvent.WaitOne();
            }
            

        }
        public void OpenPreferences()
        {
            try
            {
                FrmPreferences frmPreferences = new FrmPreferences();
                frmPreferences.Focus();
                frmPreferences.ShowDialog();
                frmPreferences.Dispose();
            }
            catch (Exception ex)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + ex.Source + " Message: " + ex.Message + " Stacktrace: " + ex.StackTrace + " InnerException: " + ex.InnerException);
            }
        }

        /// <summary>
        /// GetManifestResourceStream returns null if the chosen resource name is not embedded;
        /// otherwise the caller owns the returned stream.
        /// </summary>
        public static Stream GetEmbeddedResourceStream()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string defaultCulture = Utilities.GetDefaultCultureName();
            string resourceName = "";
            // Only the French culture selects the French logo; every other culture gets English.
            if(defaultCulture == ConstantsAndEnums.OSLANG_FRENCH)
                resourceName = "PrintMeClientView.Images.STC-Logo-Big_fr.png";
            else
                resourceName = "PrintMeClientView.Images.STC-Logo-Big_en.png";
            return executingAssembly.GetManifestResourceStream(resourceName);
        }
    }
}
