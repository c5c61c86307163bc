/*
 * JSON shape of a DRN record: its DocID, a status string and the list of documents it holds, bound
 * by the attribute names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class DRNDocument
    {
        [JsonProperty("DocID")]
        public string DocID { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("Documents")]
        public List<Document> Documents { get; set; }
    }
}
