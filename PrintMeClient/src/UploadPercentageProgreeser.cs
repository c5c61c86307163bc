namespace ELVENO.PrintMeDriver.PrintMeClient
{
    /// <summary>
    /// Told the share of the file sent, from 0 to 100, as an upload goes.
    /// </summary>
    public interface UploadPercentageProgreeser
    {
        void UploadPercentage(int progress);
    }
}
