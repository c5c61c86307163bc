/*
 * Lets an upload report progress by wrapping another HttpContent: sending it copies the wrapped
 * stream to the request stream in chunks and calls progress with the bytes sent and the total
 * after each write. The total comes from the wrapped content's Content-Length, which must be set,
 * or .Value throws. The constructor copies the wrapped headers so the request carries the same
 * type and length.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    /// <summary>
    /// Sends the wrapped content in chunks and reports (sent, total) after each chunk.
    /// </summary>
    public class ProgressableStreamContent : HttpContent
    {
        private readonly HttpContent content;
        private readonly int chunkSize;
        private readonly Action<long, long> progress;

        public ProgressableStreamContent(HttpContent content, int chunkSize, Action<long, long> progress)
        {
            this.content = content;
            this.chunkSize = chunkSize;
            this.progress = progress;
            foreach (var header in content.Headers)
            {
                Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }

        protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            byte[] buffer = new byte[chunkSize];
            long total = content.Headers.ContentLength.Value;
            long sent = 0;
            using (Stream source = await content.ReadAsStreamAsync())
            {
                int read;
                while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    await stream.WriteAsync(buffer, 0, read);
                    sent += read;
                    // A read may return fewer bytes than the buffer holds, so sent adds the actual
                    // count; 2500 bytes with chunkSize 1024 typically report (1024, 2500), (2048,
                    // 2500) and (2500, 2500).
                    progress(sent, total);
                }
            }
        }

        protected override bool TryComputeLength(out long length)
        {
            length = content.Headers.ContentLength.Value;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                content.Dispose();
            base.Dispose(disposing);
        }
    }
}
