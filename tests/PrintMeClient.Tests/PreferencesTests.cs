/*
 * Opens the preferences window through the driver interface and checks that Save is enabled only
 * for a valid address. It then saves an address and confirms it was written to the config. A
 * following upload must carry that address in the owner part that the shared server stores.
 */
using ELVENO.PrintMeDriver.PrintMeClient;
using ELVENO.PrintMeDriver.PrintMeClientUI;
using ELVENO.PrintMeDriver.PrintMeClientView;
using Newtonsoft.Json;
using System.Windows.Forms;
using Xunit;

namespace PrintMeClient.Tests
{
    public class PreferencesTests : DriverHarness
    {
        [Fact]
        public void AddressSavedInTheSettingsIsWhatTheNextJobUsesAndAnInvalidOneCannotBeSaved()
        {
            PMUIClientInterface client = new PMUIClientInterface();
            var driver = RunDriver(() => client.PMUIClientShowPreferences("printer"));
            Form preferences = WaitForForm<FrmPreferences>();
            TextBox box = Field<TextBox>(preferences, "txtEmailOrMobile");
            Button save = Field<Button>(preferences, "cmdSave");
            Assert.Equal("Version 1.0.0", OnUi(preferences, () => Field<Label>(preferences, "lblVersion").Text));
            Assert.False(OnUi(preferences, () => save.Enabled));
            // An address without a dot in the domain keeps Save disabled; adding ".com" enables
            // it.
            OnUi(preferences, () => box.Text = "ann@example");
            Assert.False(OnUi(preferences, () => save.Enabled));
            OnUi(preferences, () => box.Text = "ann@example.com");
            Assert.True(OnUi(preferences, () => save.Enabled));
            Click(preferences, "cmdSave");
            AssertReturns(driver);
            // Config.GetConfig rereads the stored config, so this checks what was saved rather
            // than the copy in memory.
            Assert.Equal("ann@example.com", Config.GetConfig().EmailTo);

            driver = RunDriver(() => client.PMUIClientUploadDocument("printer", NewJob(), "After settings.docx"));
            string code = CloseReleaseCode();
            AssertReturns(driver);
            // The release code, with its space removed, is the stub's DocID and therefore the key
            // in Documents; Owner holds the raw owner JSON.
            Assert.Equal("ann@example.com", JsonConvert.DeserializeObject<OwnerInfo>(Server.Documents[code].Owner).EmailTo);
        }
    }
}
