/*
 * Loads the client's display and proxy settings from a JSON file into a Config object. GetConfig
 * picks the file name from the OS culture, copies the file from the install folder into the
 * preferences' temp folder the first time, and then always reads the temp copy. The proxy fields
 * feed the HTTP proxy setup in RESTAPIClient.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class Config
    {
        public String MainLogo { get; set; }
        public String SecondaryLogo { get; set; }
        public String LocatePrinterUrl { get; set; }
        public String EmailTo { get; set; }
        [JsonProperty("proxyserverusername")]
        public String ProxyServerUserName { get; set; }
        [JsonProperty("proxyserverpassword")]
        public String ProxyServerPassword { get; set; }
        [JsonProperty("wintaskbaricon")]
        public String WinTaskbarIcon { get; set; }
        [JsonProperty("emailentrytext")]
        public String EmailEntryText { get; set; }
        [JsonProperty("releasecodetext")]
        public String ReleaseCodeText { get; set; }
        [JsonProperty("applicationname")]
        public String ApplicationName { get; set; }

        public static Config GetConfig()
        {
            string appLocalPath = Utilities.GetInstallPath();
            string configName = ConstantsAndEnums.DEFAULT_CONFIGFILE;
            string cultureInfo=Utilities.GetDefaultCultureName();
            // With the Utilities flag set and a French culture, the name becomes "config_fr", so
            // "config_fr.json" is loaded; otherwise "config.json".
            if (Utilities.isStaples && cultureInfo == ConstantsAndEnums.OSLANG_FRENCH)
            {
                configName = ConstantsAndEnums.DEFAULT_CONFIGFILE + "_" + cultureInfo;
            }
            string jsonFile = Path.Combine(appLocalPath, configName + ".json");
            string tempPath = Path.Combine(Utilities.prefs.TempFilePath, configName + ".json");
            // The temp folder has to exist before the copy below can write into it.
            Utilities.CreateDirectory(Utilities.prefs.TempFilePath);
            // The install copy is copied only while no temp copy exists, so later changes to the
            // install file are not seen until the temp file is removed. A missing install file
            // makes File.Copy throw.
            if (!File.Exists(tempPath))
            {
                File.Copy(jsonFile, tempPath);
            }
            // Properties without a JsonProperty attribute bind by their own names; keys missing
            // from the file leave those properties null.
            return JsonConvert.DeserializeObject<Config>(File.ReadAllText(tempPath));
        }
    }
}
