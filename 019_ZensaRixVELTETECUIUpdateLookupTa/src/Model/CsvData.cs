/*
 * Pairs a version string with an array of Csv rows.
 */
namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
	public class CsvData
    {
        public string Version { get; set; }

        public Csv[] Csv { get; set; }
    }
}
