using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    /// <summary>
    /// Settings, texts and helpers shared by the forms, the REST client and the driver interface.
    /// The fields are loaded in order: prefs first, since Config.GetConfig reads prefs.TempFilePath.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The log file is moved to LOGFILENAME2 once it grows past this many bytes.
        /// </summary>
        private const long LOGFILESIZELIMIT = 1024 * 1024;

        public static PrintMeClientPrefs prefs = JsonConvert.DeserializeObject<PrintMeClientPrefs>(
            File.ReadAllText(Path.Combine(GetInstallPath(), ConstantsAndEnums.DEFAULT_PMCLIENTFILE + ".prefs")));
        public static bool isStaples = prefs.IsStaples;
        public static bool isGerman = GetDefaultCultureName() == ConstantsAndEnums.OSLANG_GERMAN;
        public static Config config = Config.GetConfig();
        public static List<Localization> localValues = LoadLocalValues();

        public static string FilePath;
        public static string DocumentName;
        public static string MACAddress = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .Select(n => n.GetPhysicalAddress().ToString())
            .FirstOrDefault() ?? string.Empty;

        public static double screenWidthRatio
        {
            get { return Screen.PrimaryScreen.Bounds.Width / 1366.0; }
        }

        public static double screenHeightRatio
        {
            get { return Screen.PrimaryScreen.Bounds.Height / 768.0; }
        }

        private static List<Localization> LoadLocalValues()
        {
            string localFile = Path.Combine(GetInstallPath(), "localization_" + GetDefaultCultureName() + ".json");
            if (!File.Exists(localFile))
                localFile = Path.Combine(GetInstallPath(), "localization_" + ConstantsAndEnums.OSLANG_ENG + ".json");
            return JsonConvert.DeserializeObject<List<Localization>>(File.ReadAllText(localFile));
        }

        public static bool IsPublic()
        {
            return prefs.IsPublic;
        }

        public static bool IsEmailOrMobileAvailable()
        {
            return !string.IsNullOrWhiteSpace(config.EmailTo);
        }

        public static string GetInstallPath()
        {
            return Path.GetDirectoryName(typeof(Utilities).Assembly.Location);
        }

        public static string GetDefaultCultureName()
        {
            string culture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            if (culture == ConstantsAndEnums.OSLANG_GERMAN || culture == ConstantsAndEnums.OSLANG_FRENCH)
                return culture;
            return ConstantsAndEnums.OSLANG_ENG;
        }

        public static string GetAppName()
        {
            if (!string.IsNullOrWhiteSpace(config.ApplicationName))
                return config.ApplicationName;
            return "ELVENO PrintMe for Windows";
        }

        public static void CreateDirectory(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Called inside catch blocks, so it swallows its own failures.
        /// </summary>
        public static void WriteLog(string text)
        {
            try
            {
                string logFile = prefs.TempFilePath + ConstantsAndEnums.LOGFILENAME1;
                if (File.Exists(logFile) && new FileInfo(logFile).Length > LOGFILESIZELIMIT)
                {
                    string oldLogFile = prefs.TempFilePath + ConstantsAndEnums.LOGFILENAME2;
                    File.Delete(oldLogFile);
                    File.Move(logFile, oldLogFile);
                }
                File.AppendAllText(logFile, text + Environment.NewLine);
            }
            catch
            {
            }
        }

        public static void UpdateConfig(Config updated)
        {
            string configName = ConstantsAndEnums.DEFAULT_CONFIGFILE;
            if (isStaples && GetDefaultCultureName() == ConstantsAndEnums.OSLANG_FRENCH)
                configName += "_" + ConstantsAndEnums.OSLANG_FRENCH;
            File.WriteAllText(Path.Combine(prefs.TempFilePath, configName + ".json"), JsonConvert.SerializeObject(updated, Formatting.Indented));
        }

        /// <summary>
        /// The PDF that ConvertPS2PDF writes beside the PostScript file, under the same base name.
        /// </summary>
        public static string GetPdfPath(string psPath)
        {
            return Path.Combine(Path.GetDirectoryName(psPath), Path.GetFileNameWithoutExtension(psPath) + ".pdf");
        }

        /// <summary>
        /// False when gs reports a failure. gs may leave a PDF without pages behind then, so it is
        /// deleted: a missing PDF is what tells each form that the conversion failed.
        /// </summary>
        public static bool ConvertPS2PDF(string psPath)
        {
            string pdfPath = GetPdfPath(psPath);
            ProcessStartInfo startInfo = new ProcessStartInfo("gs", "-q -dBATCH -dNOPAUSE -dSAFER -sDEVICE=pdfwrite -sOutputFile=\"" + pdfPath + "\" \"" + psPath + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using (Process gs = Process.Start(startInfo))
            {
                gs.WaitForExit();
                if (gs.ExitCode != 0)
                    File.Delete(pdfPath);
                return gs.ExitCode == 0;
            }
        }

        /// <summary>
        /// A missing file is not too big: FrmProgress reports it as a conversion failure.
        /// </summary>
        public static bool IsFileTooBig(string path)
        {
            return File.Exists(path) && new FileInfo(path).Length > prefs.FileSizeLimitInMB * 1024 * 1024;
        }

        /// <summary>
        /// True for an email address, or for a mobile number: an optional + and 7 to 15 digits,
        /// which may be grouped by spaces, dashes or brackets.
        /// </summary>
        public static bool IsValidEmailId(string text)
        {
            string value = text.Trim();
            if (Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$"))
                return true;
            return Regex.IsMatch(value, @"^\+?[0-9 ()\-]+$") && value.Count(char.IsDigit) >= 7 && value.Count(char.IsDigit) <= 15;
        }

        /// <summary>
        /// Position of the first linked character once the &lt; and &gt; markers are removed.
        /// </summary>
        public static int GetLinkStartPosition(string text)
        {
            return text.IndexOf('<');
        }

        public static int GetLinkLength(string text)
        {
            return text.IndexOf('>') - text.IndexOf('<') - 1;
        }

        public static void BringToFront()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form != null)
            {
                form.BringToFront();
                form.Activate();
            }
        }

        /// <summary>
        /// The separator sits 20 px above the button row that the forms place at y 469.
        /// </summary>
        public static void DrawLine(Form form)
        {
            using (Graphics graphics = form.CreateGraphics())
            using (Pen pen = new Pen(Color.FromArgb(204, 204, 204)))
            {
                graphics.DrawLine(pen, 0, 449, form.ClientSize.Width, 449);
            }
        }

        public static void CleanUp()
        {
            string pdfPath = GetPdfPath(FilePath);
            if (File.Exists(FilePath))
                File.Delete(FilePath);
            if (File.Exists(pdfPath))
                File.Delete(pdfPath);
        }
    }
}
