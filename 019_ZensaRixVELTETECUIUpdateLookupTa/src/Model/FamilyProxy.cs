/*
 * Carries a family's id and name with its CSV key, model, part numbers, lookup tables, parameters
 * and an updated flag.
 */
using System.Collections.Generic;
using System.Data;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    public class FamilyProxy
    {
        /// <summary>
        /// Sets only Id and Name; other members stay null, and IsUpdated false, until assigned.
        /// </summary>
        public FamilyProxy(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; set; }
        public string Name { get; set; }

        public string CsvKey { get; set; }

        public string Model { get; set; }

        public string[] PartNrs { get; set; }

        public List<DataTable> LookupTables { get; set; } 

        public List<ParameterProxy> Parameters { get; set; }
        public bool IsUpdated { get; set; }
    }
}
