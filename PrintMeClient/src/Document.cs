/*
 * JSON shape of one document entry in a DRN; Created is parsed by Newtonsoft into a DateTime.
 */
using System;
using Newtonsoft.Json;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class Document
    {
        [JsonProperty("ID")]
        public string ID { get; set;}
        [JsonProperty("Name")]
        public String Name { get; set; }
        [JsonProperty("Created")]
        public DateTime Created { get; set; }
    }
}
