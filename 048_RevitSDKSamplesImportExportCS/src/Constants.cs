namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// Fixed names of the sample; the service's address and the print driver's download page come
    /// from the settings, so they can point at this machine.
    /// </summary>
    public static class Constants
    {
        public static readonly string API_URL = Properties.Settings.Default.ApiUrl;

        public const string DEFAULT_EXPORT_DIR_NAME = "Dorlefen Exports";

        /// <summary>PDF print drivers tried in this order; the first installed one is selected.</summary>
        public static readonly string[] SUPPORTED_PRINT_DRIVERS = { "Microsoft Print to PDF", "Adobe PDF", "PDF" };

        public const string FALLBACK_PRINTER_DRIVER = "Microsoft Print to PDF";

        public static readonly string FALLBACK_PRINTER_DOWNLOAD = Properties.Settings.Default.PrinterDownloadUrl;

        public const string SHEET_NUMBER_PARAMETER = "Sheet Number";
    }
}
