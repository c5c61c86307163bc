/*
 * Plain key and text pair used for localized strings.
 */
namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class Localization
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
