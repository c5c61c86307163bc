/*
 * Sends signed REST calls to the PrintMe server over HttpClient. The constructor builds the static
 * base URL from the preferences. SendWebRequest stamps each request with a timestamp kept within
 * two minutes of a server time that the caller gets first from GetServerTime, signs the timestamp,
 * verb, path and any PUT body with HMAC-SHA256 through Signature, and returns the response body as
 * text. Each call builds its own proxy-aware HttpClient from the Config proxy credentials.
 */
using System;
using System.Threading;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Text;
using System.Collections.Specialized;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class RESTAPIClient
    {
        public static readonly string PMClientIdHeaderKey = ConstantsAndEnums.PMCLIENTIDHEADERKEY;
        public static readonly string PMTimestampHeaderKey = ConstantsAndEnums.PMTIMESTAMPHEADERKEY; 
        public static readonly string PMSignatureHeaderKey = ConstantsAndEnums.PMSIGNATUREHEADERKEY;
        public static readonly string PMSerialHeaderKey = ConstantsAndEnums.PMSERIALHEADERKEY;

        private static string CLIENT_ID = "YOUR_CLIENT_ID";

        /// <summary>
        /// Local aliases of the header names; the same names are used both when signing and when
        /// adding headers.
        /// </summary>
        private static string TIMESTAMP = RESTAPIClient.PMTimestampHeaderKey;
        private static string CLIENT_ID_KEY = RESTAPIClient.PMClientIdHeaderKey;
        private static string SIGNATURE = RESTAPIClient.PMSignatureHeaderKey;
        private static string SERIAL = RESTAPIClient.PMSerialHeaderKey;

        private static string SKEY = "YOUR_SECRET_KEY";
        private static string HOST = "server.example/";
        private static string SECURE = "http://";
        private static string EMAILTO = "";
        /// <summary>
        /// Receives upload percentages during POST; it is set only by the constructor that takes a
        /// progresser.
        /// </summary>
        private UploadPercentageProgreeser mProgresser;

        public static string CREATEDRN = "/api/v2/drns";
        public static string GETDRN = "/api/v2/drns/";

        public static string URL_SERVERTIME = "/api/v2/servertime";

        public RESTAPIClient(UploadPercentageProgreeser mProgresser)
          : this()
        => this.mProgresser = mProgresser;

        private readonly WebClient wcUploader = new WebClient();

        /// <summary>
        /// Rewrites the shared static HOST each time, starting again from prefs.Host so the scheme
        /// is never prefixed twice. SECURE is never set back to http, so once any instance sees a
        /// nonzero SecureConnect, later instances also use https.
        /// </summary>
        public RESTAPIClient()
        {
            RESTAPIClient.HOST = Utilities.prefs.Host;

            //To maintain parity with the PM Server the following  codes are some what unsafe, so that if the connection is not secured(https),
            //it can connect through 'http', or 'https'
            if (Utilities.prefs.SecureConnect != 0)
                RESTAPIClient.SECURE = "https://";

            RESTAPIClient.EMAILTO = Utilities.prefs.EmailTo;

            RESTAPIClient.HOST = RESTAPIClient.SECURE + RESTAPIClient.HOST;
        }

        /// <summary>
        /// Builds, signs and sends one request and returns the raw response text. GET sends no
        /// body, POST uploads the named file as multipart with progress, and PUT sends the
        /// parameters as JSON. timeout is in seconds, and serverTime is in Unix seconds.
        /// </summary>
        public async System.Threading.Tasks.Task<string> SendWebRequest(string api, ConstantsAndEnums.WEBMETHODS webMethod, string parameters, int serverTime, int timeout, string filename = null, string documentName = null, CancellationTokenSource token = null)
        {
            string absApiUri = RESTAPIClient.HOST + api;
            string rawUri = api;
            string reqMethod = string.Empty;
            StreamContent streamContent = null;
            FileStream fs = null;

            try
            {
                // Local Unix seconds, replaced by the server time when the two differ by more than
                // 120 in either direction. For example, local 1000 and server 800 gives 800, while
                // local 1000 and server 950 keeps 1000.
                int timestamp = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;

                if ((timestamp - serverTime) > 120)
                    timestamp = serverTime;
                else if ((serverTime - timestamp) > 120)
                    timestamp = serverTime;

                // The lease time is in milliseconds, so 15 * 60000 is 900000. These
                // ServicePointManager settings are process-wide and affect every other connection
                // too.
                System.Net.ServicePointManager.FindServicePoint(new Uri(RESTAPIClient.HOST)).ConnectionLeaseTimeout = 15 * 60000; // 15 minutes
                System.Net.ServicePointManager.DefaultConnectionLimit = 100;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                NetworkCredential cred = new NetworkCredential();
                // With no proxy user name configured, only the default credentials set below are
                // sent to the proxy.
                if (Utilities.config.ProxyServerUserName == null || Utilities.config.ProxyServerUserName == string.Empty)
                    cred = null;
                else
                {
                    cred.UserName = Utilities.config.ProxyServerUserName;
                    cred.Password = Utilities.config.ProxyServerPassword;
                }

                WebProxy webProxy = WebProxy.GetDefaultProxy();
                webProxy.UseDefaultCredentials = true;
                if (cred != null)
                    webProxy.Credentials = cred;

                HttpClientHandler httpClientHandler = new HttpClientHandler
                {
                    Proxy = webProxy,
                    UseProxy = true,
                };

                HttpClient hClient = new HttpClient(httpClientHandler);
                hClient.BaseAddress = new Uri(RESTAPIClient.HOST);

                // The timestamp sent here must be the same one that is signed below, or the
                // server-side signature check cannot match.
                hClient.DefaultRequestHeaders.Add(RESTAPIClient.TIMESTAMP, timestamp.ToString());
                hClient.DefaultRequestHeaders.Add(RESTAPIClient.CLIENT_ID_KEY, RESTAPIClient.CLIENT_ID);
                hClient.DefaultRequestHeaders.Add(RESTAPIClient.SERIAL, Utilities.MACAddress);

                hClient.Timeout = TimeSpan.FromSeconds(timeout);

                MemoryStream byteData = new MemoryStream();

                byte[] formData = new byte[0];

                NameValueCollection queryString = new NameValueCollection();
                
                // The secret is taken as UTF-8 bytes to form the HMAC key.
                byte[] tmpByteKey = Encoding.UTF8.GetBytes(RESTAPIClient.SKEY);

                if (webMethod == ConstantsAndEnums.WEBMETHODS.GET)
                    reqMethod = "GET";
                else if (webMethod == ConstantsAndEnums.WEBMETHODS.POST)
                    reqMethod = "POST";
                else if (webMethod == ConstantsAndEnums.WEBMETHODS.PUT)
                {
                    reqMethod = "PUT";
                    // Only PUT contributes body bytes to the signature; GET and POST sign an empty
                    // body.
                    formData = Encoding.UTF8.GetBytes(parameters);
                }

                // queryString is empty here, so the signed text is just the timestamp, verb and
                // path followed by the PUT body bytes.
                Signature.CreateStringForSignature(queryString, ref formData, reqMethod, rawUri, timestamp.ToString(), ref byteData);

                string sig = Signature.GenerateSigHash(ref byteData, tmpByteKey);

                hClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(@"application/json"));

                HttpRequestMessage request = null;

                if (reqMethod == "GET")
                    request = new HttpRequestMessage(HttpMethod.Get, absApiUri);
                else if (reqMethod == "POST")
                {
                    // A POST needs an existing file on disk; otherwise FileNotFoundException is
                    // thrown before anything is sent.
                    if (filename == null || !File.Exists(filename))
                        throw new FileNotFoundException();

                    request = new HttpRequestMessage(HttpMethod.Post, absApiUri);
                    // The file part carries the document name in a Content-Description header, and
                    // the parameters text is sent as a separate "owner" field.
                    var formDataPost = new MultipartFormDataContent("upload-----");

                    fs = File.OpenRead(filename);
                    streamContent = new StreamContent(fs);
                    streamContent.Headers.Add("Content-Description", documentName);
                    formDataPost.Add(streamContent, "file", Path.GetFileName(filename));
                    formDataPost.Add(new StringContent(parameters), "owner");

                    ProgressableStreamContent content =
                    new ProgressableStreamContent(
                    formDataPost,
                    Utilities.prefs.UploadChunkSize,
                        ((sent, total) => {

                            // The percentage comes from the bytes sent over the total, rounded.
                            // For example, sent 512 of total 2048 gives 25.
                            int progress = (int)Math.Round((100.0*sent)/total);
                            mProgresser.UploadPercentage(progress);

                        }));

                    request.Content = content;
                }
                else if (reqMethod == "PUT")
                {
                    request = new HttpRequestMessage(HttpMethod.Put, absApiUri);
                    request.Content = new StringContent(parameters, Encoding.UTF8, @"application/json");
                }

                // The signature is attached per request, on top of the default headers added to
                // the client above.
                request.Headers.Add(RESTAPIClient.SIGNATURE, sig);
                request.Headers.Add(RESTAPIClient.CLIENT_ID_KEY, RESTAPIClient.CLIENT_ID);
                request.Headers.Add(RESTAPIClient.TIMESTAMP, timestamp.ToString());

                // Without a token source, the call cannot be cancelled and ends only on response
                // or on the client timeout.
                HttpResponseMessage hr = await hClient.SendAsync(request, token != null ? token.Token : CancellationToken.None);
                hClient.Dispose();


                if(fs != null)
                {
                    fs.Close();
                }

                using (hr)
                    return hr.Content.ReadAsStringAsync().Result;
            }
            catch (Exception ex)
            {
                // The upload file handle is closed on failure as well, so the file is not left
                // open. The exception is logged after a one-second pause and then rethrown to the
                // caller.
                if (fs != null)
                {
                    fs.Close();
                }
               
                Thread.Sleep(1000);
                Utilities.WriteLog("Exception: " + ex.Source + "Message: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Fetches the server's Unix time, which SendWebRequest uses to correct its timestamp. The
        /// call is unsigned, and timeout here sets only the connection lease time, in milliseconds
        /// after multiplying by 1000.
        /// </summary>
        public int GetServerTime(string api, int timeout)
        {
            string absApiUri = RESTAPIClient.HOST + api;

            System.Net.ServicePointManager.FindServicePoint(new Uri(RESTAPIClient.HOST)).ConnectionLeaseTimeout = timeout * 1000;
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            NetworkCredential cred = new NetworkCredential();
            if (Utilities.config.ProxyServerUserName == null || Utilities.config.ProxyServerUserName == string.Empty)
                cred = null;
            else
            {
                cred.UserName = Utilities.config.ProxyServerUserName;
                cred.Password = Utilities.config.ProxyServerPassword;
            }

            WebProxy webProxy = WebProxy.GetDefaultProxy();
            webProxy.UseDefaultCredentials = true;
            if (cred != null)
                webProxy.Credentials = cred;
            HttpClientHandler httpClientHandler = new HttpClientHandler
            {
                Proxy = webProxy,
                UseProxy = true,
            };
            var hClient = new HttpClient(httpClientHandler);
            hClient.BaseAddress = new Uri(HOST);
            hClient.DefaultRequestHeaders.Add(RESTAPIClient.SERIAL, Utilities.MACAddress);
            hClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(@"application/json"));

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, absApiUri);

            var res = hClient.SendAsync(request).Result;
            hClient.Dispose();

            // HTTP 429 is reported as a plain Exception rather than returning a time.
            if (res.StatusCode == (HttpStatusCode)429)   
                throw new Exception("Reached maximum limit");

            string serverTime = res.Content.ReadAsStringAsync().Result;
            res.Dispose();

            // Takes the text between the first ':' and the first '}', so a body like {"time":1234}
            // yields 1234. Any other shape makes int.Parse or Substring throw.
            return int.Parse(serverTime.Substring(serverTime.IndexOf(":") + 1, serverTime.IndexOf("}") - serverTime.IndexOf(":") - 1));
        }
    }
}
