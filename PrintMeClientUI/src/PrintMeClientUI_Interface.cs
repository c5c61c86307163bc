/*
 * Gives a caller result-coded entry points that open a preferences window, open the client UI for
 * uploading a file, and run cleanup through Utilities. Each call catches its own exceptions and
 * logs the source, message, stack trace and inner exception with Utilities.WriteLog. The
 * preferences and upload calls each build a new PrintMeClient before using it. The upload call
 * also stores the file path and document name in static Utilities properties.
 */
using System;
using ELVENO.PrintMeDriver.PrintMeClientView;
using ELVENO.PrintMeDriver.PrintMeClient;

namespace ELVENO.PrintMeDriver.PrintMeClientUI
{
    public class PMUIClientInterface
    {
        /// <summary>
        /// Reassigned by each preferences or upload call, so the instance built in the constructor
        /// is replaced before those calls use one.
        /// </summary>
        private  PrintMeClientView.PrintMeClient iPMClient;

        public PMUIClientInterface()
        {
            // A failure here is only logged, so the object is still created with a null client
            // field.
            try
             {
                 iPMClient = new  PrintMeClientView.PrintMeClient();
             }
            catch (Exception exp)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + exp.Source + " Message: " + exp.Message + " Stacktrace: " + exp.StackTrace + " InnerException: " + exp.InnerException);
            }
        }

        public PMUI_API_RESULT PMUIClientInitialize(string pPrinterName)
        {
            // Ignores the printer name and does no work before returning success.
            return PMUI_API_RESULT.PMUI_API_SUCCESS;
        }

        public PMUI_API_RESULT PMUIClientShowPreferences(string pPrinterName)
        {
            PMUI_API_RESULT result = PMUI_API_RESULT.PMUI_API_SUCCESS;
            // Exceptions are only written to the log and never rethrown, so this method, like
            // PMUIClientTerminate, always returns PMUI_API_SUCCESS to the driver.
            try
             {
                 iPMClient = new  PrintMeClientView.PrintMeClient();
                 iPMClient.OpenPreferences();
            }
            catch (Exception exp)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + exp.Source + " Message: " + exp.Message + " Stacktrace: " + exp.StackTrace + " InnerException: " + exp.InnerException);
            }
            return result;
        }

        public PMUI_API_RESULT PMUIClientUploadDocument(string pPrinterName, string pFilePath, string pDocumentName)
        {
            PMUI_API_RESULT result = PMUI_API_RESULT.PMUI_API_SUCCESS;
            // These are set before the try block, so they stay stored even when building the
            // client or opening the UI throws.
            Utilities.FilePath = pFilePath; 
            Utilities.DocumentName = pDocumentName;
            try
            {
                iPMClient = new  PrintMeClientView.PrintMeClient();
                iPMClient.OpenPrintMeClientUI(pFilePath, pDocumentName);
            }
            catch (Exception exp)
            {
                // This is the only place an error code is returned; INVALID_PARAM and CANCELLED
                // are never produced in this class.
                result = PMUI_API_RESULT.PMUI_API_ERROR;
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + exp.Source + " Message: " + exp.Message + " Stacktrace: " + exp.StackTrace + " InnerException: " + exp.InnerException);
            }
            return result;
        }

        public PMUI_API_RESULT PMUIClientTerminate()
        {
            PMUI_API_RESULT result = PMUI_API_RESULT.PMUI_API_SUCCESS;
            try
            {
                // Cleanup goes only through Utilities and leaves the client field as it is.
                Utilities.CleanUp();
            }
            catch (Exception exp)
            {
                Utilities.WriteLog("Time: " + DateTime.Now.ToString() + "Exception occurred. Source: " + exp.Source + " Message: " + exp.Message + " Stacktrace: " + exp.StackTrace + " InnerException: " + exp.InnerException);
            }
            return result;
        }
    }

    public enum PMUIStringID
    {
        PM_JOB_UPLOADING = 0,
	    PM_JOB_UPLOAD_SUCCESS,
	    PM_JOB_UPLOAD_CANCELLED,
	    PM_JOB_UPLOAD_FAILED,
	    PM_JOB_PROCESSING_DOCUMENT,
        PM_JOB_CONVERTING_FILE
    }

    public enum PMUI_API_RESULT
    {
        /// <summary>
        /// The later members number on from zero, so ERROR is 1, INVALID_PARAM 2 and CANCELLED 3.
        /// </summary>
        PMUI_API_SUCCESS = 0,
        PMUI_API_ERROR,
        PMUI_API_INVALID_PARAM,
        PMUI_API_CANCELLED
    }
}
