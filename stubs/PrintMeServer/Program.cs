// Stand-in for the print-release server, which can't be had here: a small HttpListener server on
// localhost that does the work of the three calls RESTAPIClient makes. It keeps each uploaded file
// in memory under a new 8-digit release code and reports it processed after a set time.
// Usage: PrintMeServer <port> <uploads allowed per client> <processing seconds>
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrintMeServer
{
    public class ReleaseDocument
    {
        public string DocID;
        public string Serial;
        public string Name;
        public string Owner;
        public byte[] File;
        public DateTime Created;
    }

    public class StubServer
    {
        public const string ClientId = "YOUR_CLIENT_ID";
        public const string SecretKey = "YOUR_SECRET_KEY";

        public readonly ConcurrentDictionary<string, ReleaseDocument> Documents = new ConcurrentDictionary<string, ReleaseDocument>();
        private readonly ConcurrentDictionary<string, int> uploads = new ConcurrentDictionary<string, int>();
        private readonly HttpListener listener = new HttpListener();
        private readonly int allowance;
        private readonly double processingSeconds;
        private readonly Random random = new Random();

        public StubServer(int port, int allowance, double processingSeconds)
        {
            this.allowance = allowance;
            this.processingSeconds = processingSeconds;
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                    catch (Exception)
                    {
                        // Stop closes the listener under a waiting GetContext.
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string serial = request.Headers["PrintMe-Serial"] ?? string.Empty;
            int status = 200;
            object answer = null;
            try
            {
                if (request.HttpMethod == "GET" && path == "/api/v2/servertime")
                {
                    if (uploads.GetOrAdd(serial, 0) >= allowance)
                        status = 429;
                    else
                        answer = new { servertime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds };
                }
                else if (!IsSigned(request))
                    status = 401;
                else if (request.HttpMethod == "POST" && path == "/api/v2/drns")
                    answer = Describe(Create(request, serial));
                else if (request.HttpMethod == "GET" && path.StartsWith("/api/v2/drns/"))
                {
                    ReleaseDocument document;
                    if (Documents.TryGetValue(path.Substring("/api/v2/drns/".Length), out document))
                        answer = Describe(document);
                    else
                        status = 404;
                }
                else
                    status = 404;
            }
            catch (Exception ex)
            {
                status = 400;
                answer = new { error = ex.Message };
            }
            byte[] body = Encoding.UTF8.GetBytes(answer == null ? "{}" : JsonConvert.SerializeObject(answer));
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client gave up on the request, or the server is stopping.
            }
        }

        /// <summary>
        /// The client signs "timestamp=…method=…resource=…" in lower case with HMAC-SHA256.
        /// </summary>
        private static bool IsSigned(HttpListenerRequest request)
        {
            string text = ("timestamp=" + request.Headers["PrintMe-timestamp"] + "method=" + request.HttpMethod + "resource=" + request.Url.AbsolutePath).ToLower();
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(SecretKey)))
            {
                string signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(text)));
                return request.Headers["PrintMe-clientid"] == ClientId && request.Headers["PrintMe-signature"] == signature;
            }
        }

        private ReleaseDocument Create(HttpListenerRequest request, string serial)
        {
            string boundary = request.ContentType.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring("boundary=".Length).Trim('"');
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            ReleaseDocument document = new ReleaseDocument { Serial = serial, Created = DateTime.UtcNow };
            // Latin-1 maps each byte to one char, so offsets in the text are offsets in the body.
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            string delimiter = "--" + boundary;
            int start = text.IndexOf(delimiter);
            while (start >= 0 && !text.Substring(start + delimiter.Length).StartsWith("--"))
            {
                int headersStart = start + delimiter.Length + 2;
                int headersEnd = text.IndexOf("\r\n\r\n", headersStart);
                int next = text.IndexOf("\r\n" + delimiter, headersEnd);
                string headers = text.Substring(headersStart, headersEnd - headersStart);
                string name = Regex.Match(headers, "[; ]name=\"?([^\";\r]+)").Groups[1].Value;
                byte[] content = new byte[next - headersEnd - 4];
                Array.Copy(body, headersEnd + 4, content, 0, content.Length);
                if (name == "file")
                {
                    document.File = content;
                    document.Name = headers.Split(new[] { "\r\n" }, StringSplitOptions.None)
                        .Where(h => h.StartsWith("Content-Description:", StringComparison.OrdinalIgnoreCase))
                        .Select(h => h.Substring("Content-Description:".Length).Trim()).FirstOrDefault();
                }
                else if (name == "owner")
                    document.Owner = Encoding.UTF8.GetString(content);
                start = next + 2;
            }
            if (document.File == null || document.Owner == null)
                throw new InvalidDataException("The upload needs a file part and an owner part.");
            lock (random)
            {
                do
                {
                    document.DocID = random.Next(10000000, 100000000).ToString();
                }
                while (!Documents.TryAdd(document.DocID, document));
            }
            uploads.AddOrUpdate(serial, 1, (key, count) => count + 1);
            return document;
        }

        private object Describe(ReleaseDocument document)
        {
            bool processed = (DateTime.UtcNow - document.Created).TotalSeconds >= processingSeconds;
            return new
            {
                DocID = document.DocID,
                Status = processed ? "processed" : "processing",
                Documents = new[] { new { ID = document.DocID + "-1", Name = document.Name, Created = document.Created } }
            };
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            StubServer server = new StubServer(int.Parse(args[0]), int.Parse(args[1]), double.Parse(args[2]));
            server.Start();
            Console.WriteLine("Stand-in print-release server on http://localhost:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
