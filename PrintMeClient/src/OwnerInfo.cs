/*
 * Owner details serialized to JSON; UploadClient always writes the same fixed value.
 */
using Newtonsoft.Json;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class OwnerInfo
    {        
        [JsonProperty("OwnerEmail")]
        public string OwnerEmail { get; set; }

        [JsonProperty("UploadClient")]
        public string UploadClient {
            get {
                return "4";
            }
            set {
            }
        }

        [JsonProperty("EmailTo")]
        public string EmailTo { get; set; }
    }
}
