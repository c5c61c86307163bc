/*
 * Tests RESTAPIClient directly, without any window: it fetches the server time and then posts a
 * 100000-byte random file with an owner JSON to the shared stub server. It checks the bytes, owner
 * and name that the server stored, as well as the percentages reported through the
 * UploadPercentageProgreeser callback.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace PrintMeClient.Tests
{
    public class RestClientTests : DriverHarness
    {
        private class Recorder : UploadPercentageProgreeser
        {
            public readonly List<int> Percentages = new List<int>();

            public void UploadPercentage(int progress)
            {
                // The lock guards the list in case progress is reported from more than one thread.
                lock (Percentages)
                    Percentages.Add(progress);
            }
        }

        [Fact]
        public void UploadReportsRisingPercentagesAndTheServerGetsTheWholeFileAndTheOwner()
        {
            byte[] content = new byte[100000];
            // A fixed seed makes the file's bytes the same on every run.
            new Random(7).NextBytes(content);
            string file = Path.Combine(TempFolder, "upload.pdf");
            File.WriteAllBytes(file, content);
            // With 4096-byte chunks, 100000 bytes make 25 chunks (24 full and one of 1696 bytes),
            // which would give more than 20 reports if progress is reported per chunk.
            Utilities.prefs.UploadChunkSize = 4096;
            Recorder recorder = new Recorder();
            RESTAPIClient client = new RESTAPIClient(recorder);
            string owner = "{\"OwnerEmail\":\"ann@example.com\",\"UploadClient\":\"4\",\"EmailTo\":\"ann@example.com\"}";

            int serverTime = client.GetServerTime(RESTAPIClient.URL_SERVERTIME, 30);
            DRNDocument drn = JsonConvert.DeserializeObject<DRNDocument>(client.SendWebRequest(RESTAPIClient.CREATEDRN, ConstantsAndEnums.WEBMETHODS.POST, owner, serverTime, 30, file, "Upload.pdf").Result);

            Assert.Equal(content, Server.Documents[drn.DocID].File);
            Assert.Equal(owner, Server.Documents[drn.DocID].Owner);
            Assert.Equal("Upload.pdf", drn.Documents.Single().Name);
            Assert.True(recorder.Percentages.Count > 20);
            // Comparing the list with its sorted copy checks that the percentages never fall.
            Assert.Equal(recorder.Percentages.OrderBy(p => p), recorder.Percentages);
            Assert.Equal(100, recorder.Percentages.Last());
        }
    }
}
