/*
 * Calls Utilities helpers directly to check the email-or-mobile test, the link positions in
 * localized strings, the file size limit and log rotation.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using System.IO;
using Xunit;

namespace PrintMeClient.Tests
{
    public class UtilitiesTests : DriverHarness
    {
        [Theory]
        [InlineData("ann@example.com", true)]
        [InlineData("+44 7700 900123", true)]
        [InlineData("(0151) 496-0000", true)]
        [InlineData("(optional) Email address or mobile number", false)]
        [InlineData("ann@example", false)]
        [InlineData("ann@@example.com", false)]
        [InlineData("12345", false)]
        [InlineData("1234567890123456", false)]
        public void EmailOrMobileIsRecognised(string text, bool valid)
        {
            // An address or a phone number passes; the placeholder text, an address with no dot
            // after the @, a doubled @, and digit runs of 5 or 16 fail.
            Assert.Equal(valid, Utilities.IsValidEmailId(text));
        }

        [Theory]
        [InlineData("lblConnectionTimeout")]
        [InlineData("lblCreateDRNTimeout")]
        [InlineData("lblGetDRNTimeout")]
        public void LinkCoversJustTheMarkedWordsOnceTheMarkersAreGone(string key)
        {
            string text = Utilities.localValues.Find(a => a.Key == key).Value;
            int start = Utilities.GetLinkStartPosition(text);
            int length = Utilities.GetLinkLength(text);
            // Start and length count positions in the text after the angle-bracket markers are
            // removed.
            Assert.Equal("status page", text.Replace("<", "").Replace(">", "").Substring(start, length));
        }

        [Fact]
        public void FileIsTooBigOnlyPastTheLimit()
        {
            Utilities.prefs.FileSizeLimitInMB = 1;
            string file = Path.Combine(TempFolder, "size.pdf");
            File.WriteAllBytes(file, new byte[1024 * 1024]);
            // A file of exactly 1048576 bytes is within a 1 MB limit and one more byte exceeds it,
            // so the check is strictly greater than.
            Assert.False(Utilities.IsFileTooBig(file));
            File.AppendAllText(file, "x");
            Assert.True(Utilities.IsFileTooBig(file));
        }

        [Fact]
        public void LogMovesAsideOncePastItsSizeAndWritingNeverThrows()
        {
            string log = Path.Combine(TempFolder, "PrintMeClient.Log.txt");
            string oldLog = Path.Combine(TempFolder, "PrintMeClient.Log.01.txt");
            Utilities.WriteLog(new string('a', 1024 * 1024 - 10));
            Assert.False(File.Exists(oldLog));
            Utilities.WriteLog("past the size");
            Assert.False(File.Exists(oldLog));
            // Rotation happens on the write after the size was passed: the second write still
            // lands in the old file, and the third moves it to .01 and starts a new one.
            Utilities.WriteLog("new log");
            Assert.True(new FileInfo(oldLog).Length > 1024 * 1024);
            Assert.Equal("new log", File.ReadAllText(log).Trim());

            Utilities.prefs.TempFilePath = Path.Combine(TempFolder, "missing", "folder");
            // Pointing TempFilePath at a folder that does not exist must not make WriteLog throw.
            Utilities.WriteLog("not written");
        }
    }
}
