/*
 * One lookup data row; SelectCsv and Initialize store its Key on families as their CsvKey.
 */
namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    public class Csv
    {
        public string Key { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string PartNr { get; set; }
        public string[] Tags { get; set; }
    }
}
