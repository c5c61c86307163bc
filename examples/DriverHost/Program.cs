// Plays the printer driver, the host that calls the client: Initialize, one call, Terminate.
// Usage: DriverHost upload <file.ps> <document name>
//        DriverHost preferences
using ELVENO.PrintMeDriver.PrintMeClientUI;
using System;

namespace DriverHost
{
    public static class Program
    {
        private const string PrinterName = "Print release";

        [STAThread]
        public static void Main(string[] args)
        {
            PMUIClientInterface client = new PMUIClientInterface();
            Console.WriteLine("Initialize: " + client.PMUIClientInitialize(PrinterName));
            if (args[0] == "upload")
                Console.WriteLine("UploadDocument: " + client.PMUIClientUploadDocument(PrinterName, args[1], args[2]));
            else
                Console.WriteLine("ShowPreferences: " + client.PMUIClientShowPreferences(PrinterName));
            Console.WriteLine("Terminate: " + client.PMUIClientTerminate());
        }
    }
}
