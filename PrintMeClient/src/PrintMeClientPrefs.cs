/*
 * Client preferences bound from JSON keys written in lower case. Of these fields, the shown code
 * uses Host and SecureConnect to build the server URL, EmailTo as a stored default,
 * UploadChunkSize for upload progress steps, and TempFilePath as the folder that holds the working
 * config copy. The rest are carried for other callers.
 */
using Newtonsoft.Json;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class PrintMeClientPrefs
    {
        [JsonProperty("host")]
        public string Host { get; set; }
        /// <summary>
        /// RESTAPIClient switches to https for any nonzero value; zero keeps the scheme as it was.
        /// </summary>
        [JsonProperty("secure_connect")]
        public int SecureConnect { get; set; }
        [JsonProperty("emailto")]
        public string EmailTo { get; set; }
        [JsonProperty("filesizelimitinmb")]
        public long FileSizeLimitInMB { get; set; }
        [JsonProperty("createdrntimeout")]
        public int CreateDRNTimeout { get; set; }
        [JsonProperty("getdrntimeout")]
        public int GetDRNTimeout { get; set; }
        [JsonProperty("privacypolicy")]
        public string PrivacyPolicy { get; set; }
        [JsonProperty("termsofuse")]
        public string TermsOfUse { get; set; }
        [JsonProperty("getservertimeout")]
        public int GetServerTimeout { get; set; }
        [JsonProperty("drnpollingtimeinsecond")]
        public int DRNPollingtimeInSecond { get; set; }
        /// <summary>
        /// Passed to ProgressableStreamContent as its chunk size, so it sets how often upload
        /// progress is reported.
        /// </summary>
        [JsonProperty("uploadchunksize")]
        public int UploadChunkSize { get; set; }
        [JsonProperty("releasecodetextlength")]
        public int ReleaseCodeTextLength { get; set; }
        [JsonProperty("locateprinterurllength")]
        public int LocatePrinterUrlLength { get; set; }
        [JsonProperty("emailentrytextlength")]
        public int EmailEntryTextLength { get; set; }
        /// <summary>
        /// Config.GetConfig creates this folder and keeps its working copy of the config file here.
        /// </summary>
        [JsonProperty("tempfilepath")]
        public string TempFilePath { get; set; }
        [JsonProperty("statuspageurl")]
        public string StatusPageUrl { get; set; }
        [JsonProperty("conversiontimeout")]
        public int ConversionTimeout { get; set; }
        [JsonProperty("documentnamelength")]
        public int DocumentNameLength { get; set; }
        [JsonProperty("versionnumber")]
        public string VersionNumber { get; set; }
        [JsonProperty("reginstallpath64bitos")]
        public string REGINSTALLPATH64BITOS { get; set; }
        [JsonProperty("reginstallpath32bitos")]
        public string REGINSTALLPATH32BITOS { get; set; }   
        [JsonProperty("isstaples")]
        public bool IsStaples { get; set; }
        [JsonProperty("ispublic")]
        public bool IsPublic { get; set; }
    }
}
