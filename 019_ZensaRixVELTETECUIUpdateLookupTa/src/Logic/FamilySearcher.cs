/*
 * Chooses a Csv lookup table from the context for a FamilyProxy by trying four strategies in
 * order: hard-coded rules on model and name, then a table whose Tags contain the model, then a
 * table whose Key equals the model, and finally the best part-number overlap. The first non-null
 * result wins, and null comes back when every strategy fails. All the searches read only the
 * shared Context's Csv collection.
 */
using System.Linq;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Logic;

public class FamilySearcher
{
    private readonly Context _context;
    public FamilySearcher(Context context) => _context = context;

    /// <summary>
    /// The order of the fallbacks sets precedence. The explicit rules beat tags, and tags beat an
    /// exact key match. The == true comparison treats a table with null Tags as no match.
    /// </summary>
    public Csv? GetCsv(FamilyProxy familyProxy) => GetSpecificCsv(familyProxy)
                                                   ?? (_context.Csv.FirstOrDefault(x => x.Tags?.Contains(familyProxy.Model) == true)
                                                       ?? (_context.Csv.FirstOrDefault(x => x.Key == familyProxy.Model)
                                                           ?? SearchInLookupTables(familyProxy)));

    private Csv? GetSpecificCsv(FamilyProxy familyProxy)
    {
        // Cases are tried top to bottom, and the first whose guard holds wins. An empty model
        // whose name contains substrings from two rules takes the earlier rule's key. A null model
        // can only match the first case, because "" patterns never match null.
        switch (familyProxy.Model)
        {
            case null when familyProxy.Name.Contains("M") && familyProxy.Name.Contains("КПС"):
            case "" when familyProxy.Name.Contains("M") && familyProxy.Name.Contains("КПС"):
                return _context.Csv.FirstOrDefault(x => x.Key == "КПС");
            case "" when familyProxy.Name.Contains("К115_"):
            case "К115" when familyProxy.Name.Contains("К115_"):
                return _context.Csv.FirstOrDefault(x => x.Key == "К115_");
            case "" when familyProxy.Name.Contains("К1157"):
            case "К1157" when familyProxy.Name.Contains("К1157"):
                return _context.Csv.FirstOrDefault(x => x.Key == "К1157");
            case "" when familyProxy.Name.Contains("К1158"):
            case "К1158" when familyProxy.Name.Contains("К1158"):
                return _context.Csv.FirstOrDefault(x => x.Key == "К1158");
            case "" when familyProxy.Name.Contains("К116_"):
            case "К116" when familyProxy.Name.Contains("К116_"):
                return _context.Csv.FirstOrDefault(x => x.Key == "К116_");
            case "" when familyProxy.Name.Contains("УКШ"):
            case "УКШ" when familyProxy.Name.Contains("УКШ"):
                return _context.Csv.FirstOrDefault(x => x.Key == "УКШ");
            case "ХКУ" when familyProxy.Name.Contains("ХКУ"):
                return _context.Csv.FirstOrDefault(x => x.Key == "ХКП");
            case "ПП" when familyProxy.Name.Contains("CY"):
                // Either of two key spellings is accepted, and whichever comes first in the
                // collection is returned.
                return _context.Csv.FirstOrDefault(x => x.Key is "ППх" or "ППx");
            case "Г" when familyProxy.Name.Contains("ГС"):
                return _context.Csv.FirstOrDefault(x => x.Key == "ГС");
            case "КУПТп" when familyProxy.Name.Contains("КУПТРп, R100"):
                return _context.Csv.FirstOrDefault(x => x.Key == "КУПТРп R100");
            case "КУПТп" when familyProxy.Name.Contains("КУПТРп, R200"):
                return _context.Csv.FirstOrDefault(x => x.Key == "КУПТРп R200");
            case "СШСНЛО" when familyProxy.Name.Contains("CLV"):
                return _context.Csv.FirstOrDefault(x => x.Key == "СЛУШ УЛ");
            case "УСВНР45" when familyProxy.Name.Contains("УСВР45"):
                return _context.Csv.FirstOrDefault(x => x.Key == "УСВР45");
            default:
                return null;
        }
    }

    private Csv? SearchInLookupTables(FamilyProxy familyProxy)
    {
        // Without part numbers there is nothing to compare, so this last fallback gives up.
        if (familyProxy.PartNrs == null || familyProxy.PartNrs.Length == 0) return null;
        var matchedCsvs = _context.Csv.Select(csv =>
            {
                // Each line's first semicolon field, with quotes trimmed, is a part number.
                // Intersect removes duplicates, so lines "A1", "B2", "A1" against PartNrs [A1, C3]
                // count 1.
                var count = csv.PartNr
                    .Split('\n')
                    .Select(line => line.Split(';').FirstOrDefault()?.Trim('"'))
                    .Where(partNr => !string.IsNullOrWhiteSpace(partNr))
                    .Intersect(familyProxy.PartNrs!)
                    .Count();
                return (count, csv);
            })
            .Where(x => x.count > 0)
            .ToArray();

        // OrderBy is stable, so LastOrDefault picks the highest count and breaks ties by taking
        // the later table. For counts 2, 3, 3 it picks the second table that counted 3.
        var firstLookUpTable = matchedCsvs.Length == 0
                ? null
                : matchedCsvs
                    .OrderBy(x => x.count)
                    .LastOrDefault()
                    .csv;
        // Some winning tables are rejected for certain name substrings. The result is then null,
        // and no other table is chosen.
        return firstLookUpTable?.Key switch
        {
            "ПППЛ" when familyProxy.Name.Contains("UM") && familyProxy.Name.Contains("ЗТР") => null,
            "УСХ" when familyProxy.Name.Contains("ПНК") => null,
            "КУСХ" when familyProxy.Name.Contains("ПНК") && familyProxy.Name.Contains("ЗСЛ") => null,
            _ => firstLookUpTable
        };
    }
}
