/*
 * Keeps a list of named scan groups, each holding scan ids, and persists the whole list as one
 * JSON string in an extensible-storage entity on the document's ProjectInformation. The
 * constructor loads the list from RevitContext.Doc. Each add, and each remove whose group name
 * exists, rewrites the entity inside a transaction and then saves the document. Loading falls back
 * to an empty list whenever any piece is missing or unreadable.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Revit.Pointcloud
{
    public class ScanManager : IScanManager
    {
        private static readonly Guid SchemaGuid = new Guid(Strings.StringTable.GetString145());
        private const string SchemaName = "ScanDataJson";

        private List<ScanData> _scanDataset;

        public ScanManager()
        {
            // Loads only once, so the list reflects whatever document RevitContext held at
            // construction; Save still writes to whatever document RevitContext holds at the time
            // of the call.
            _scanDataset = Load();
        }

        public List<ScanData> ScanDataset => _scanDataset;

        public Autodesk.Revit.DB.Document CurrentDoc => RevitContext.Doc;

        /// <summary>
        /// Matches the first group by exact name. The id is appended even if that group already
        /// contains it, and a new group is created only when no name matches. Every call ends in a
        /// full save.
        /// </summary>
        public void AddScan(string name, string scanId)
        {
            var scanData = _scanDataset.Find(x => x.Name == name);

            if (scanData != null)
            {
                scanData.ScanIds.Add(scanId);
              
            }
            else
            {
                var newScanData = new ScanData
                {
                    Name = name,
                    ScanIds = new List<string> { scanId }
                };
                _scanDataset.Add(newScanData);
            }

            Save(_scanDataset);
        }

        /// <summary>
        /// Removes only the first occurrence of the id. It saves whenever the name matches, even if
        /// the id was absent; an unknown name changes nothing and saves nothing.
        /// </summary>
        public void RemoveScan(string name, string scanId)
        {
            var scanData = _scanDataset.Find(x => x.Name == name);
            if (scanData != null)
            {
                scanData.ScanIds.Remove(scanId);
                Save(_scanDataset);
            }
        }

        /// <summary>
        /// Reuses a schema already registered under the GUID; otherwise it builds one with public
        /// read and write and a single string field that holds the entire JSON list.
        /// </summary>
        private static Schema GetOrCreateSchema()
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema != null) return schema;

            var builder = new SchemaBuilder(SchemaGuid);
            builder.SetSchemaName(Strings.StringTable.GetString142());
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.AddSimpleField(Strings.StringTable.GetString143(), typeof(string));

            return builder.Finish();
        }

        /// <summary>
        /// Serializes the entire list into that one field. Setting the entity on ProjectInformation
        /// replaces any earlier entity of the same schema, and the transaction is needed because
        /// this modifies the document. The document itself is saved after the commit.
        /// </summary>
        public void Save(List<ScanData> scanDataset)
        {
            var json = JsonConvert.SerializeObject(scanDataset);
            var schema = GetOrCreateSchema();

            using (var transaction = new Autodesk.Revit.DB.Transaction(CurrentDoc, Strings.StringTable.GetString144()))
            {
                transaction.Start();
                var entity = new Entity(schema);
                entity.Set(Strings.StringTable.GetString143(), json);
                CurrentDoc.ProjectInformation.SetEntity(entity);
                transaction.Commit();
            }
            CurrentDoc.Save();
        }

        /// <summary>
        /// Every failed step yields an empty list rather than null: no document, no project
        /// information, no stored entity, a blank field, or JSON that fails to parse, whose
        /// exception is swallowed.
        /// </summary>
        private List<ScanData> Load()
        {
            if (CurrentDoc == null)
                return new List<ScanData>();

            var schema = GetOrCreateSchema();
            if (schema == null)
                return new List<ScanData>();

            var proj = CurrentDoc.ProjectInformation;
            if (proj == null)
                return new List<ScanData>();

            var entity = proj.GetEntity(schema);

            if (!entity.IsValid())
                return new List<ScanData>();

            var json = entity.Get<string>(Strings.StringTable.GetString143());
            if (string.IsNullOrWhiteSpace(json))
                return new List<ScanData>();

            try
            {
                return JsonConvert.DeserializeObject<List<ScanData>>(json) ?? new List<ScanData>();
            }
            catch
            {
                return new List<ScanData>();
            }
        }
    }

    public class ScanData
    {
        public string Name { get; set; }
        public List<string> ScanIds { get; set; }
    }
}
