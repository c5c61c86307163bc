/*
 * Shared string constants and the HTTP verb enum. The header names feed RESTAPIClient's request
 * headers, and the language codes are compared with the OS culture name in Config.GetConfig.
 */
namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class ConstantsAndEnums
    {
        public const string PMCLIENTIDHEADERKEY = "PrintMe-clientid";
        public const string PMTIMESTAMPHEADERKEY = "PrintMe-timestamp";
        public const string PMSIGNATUREHEADERKEY = "PrintMe-signature";
        public const string PMSERIALHEADERKEY = "PrintMe-Serial";
        public const string CONNECTIONTIMEOUT = "ConnectionTimeout";
        /// <summary>
        /// Named failure identifiers, kept as plain strings so callers can compare or pass them as
        /// text.
        /// </summary>
        public const string CONVERSIONFAILURE = "ConversionFailure";
        public const string CREATEDRNTIMEOUT = "CreateDRNTimeout";
        public const string GETDRNTIMEOUT = "GetDRNTimeout";
        public const string MAXIMUMLIMITREACHED = "MaximumLimitReached";
        public const string PDFSIZE = "PdfSize";

        /// <summary>
        /// Both log names begin with a backslash, so they form a path only when appended directly
        /// to a folder string that has no trailing separator.
        /// </summary>
        public const string LOGFILENAME1 = @"\PrintMeClient.Log.txt";
        public const string LOGFILENAME2 = @"\PrintMeClient.Log.01.txt";

        public const string DEFAULT_PMCLIENTFILE = "PrintMeClient";
        public const string DEFAULT_CONFIGFILE = "config";

        public const string OSLANG_GERMAN = "de";
        public const string OSLANG_ENG = "en";
        public const string OSLANG_FRENCH = "fr";

        /// <summary>
        /// SendWebRequest turns this value into the verb text that is both signed and sent.
        /// </summary>
        public enum WEBMETHODS
        {
            GET,
            POST,
            PUT,
            DELETE
        }
    }
}
