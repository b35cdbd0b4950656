/*
 * Converts a Renga project (.rnp) into an IFC 2x3 file saved next to it, one request per Convert
 * call. Convert starts a fresh Renga.Application and opens the source. ComposeSettings then builds
 * export settings, writing each mapping text the request supplies to a JSON file beside the
 * source. Convert exports, closes the project, quits Renga and deletes those mapping files in a
 * finally block. The constructor runs Connect, so construction fails if Renga cannot be started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;

namespace RengaToIfcConverter
{
    public class RengaToIfcConverter : IConverterToIfc, IDisposable
    {
        /// <summary>
        /// These names are both the descriptor names published in Settings and the keys
        /// ComposeSettings looks up in request.Settings, so the two must stay equal.
        /// </summary>
        private const string VALUE_MAPPING_PROPERTY_NAME = "ValueMapping";
        private const string ENTITY_TYPE_MAPPING_PROPERTY_NAME = "EntityTypeMapping";
        private const string LAYER_MAPPING_PROPERTY_NAME = "LayerMapping";

        /// <summary>
        /// Stays non-null after Convert only if export throws; the next Convert or Dispose then
        /// quits it.
        /// </summary>
        private Renga.Application _rengaApp;
        /// <summary>
        /// Paths set by ComposeSettings and read by Convert's finally block to delete the written
        /// mapping files.
        /// </summary>
        private string _valueMappingFilePath;
        private string _entityTypeMappingFilePath;
        private string _layerMappingFilePath;

        public RengaToIfcConverter()
        {
            if (!Connect())
                throw new InvalidOperationException("Failed to init Renga application");
        }

        public string Name => "RNP to IFC converter";

        /// <summary>
        /// Triggers conversion when a .rnp file is added or edited; a new array is built on each
        /// read.
        /// </summary>
        public IEnumerable<DRule> Rules => new DRule[]
        {
            new DRule {Id = new Guid("{A9BF7CDD-C877-4F6B-97BC-10C3D5EF0621}"), ChangeType = ChangeType.Added, FileExtension = ".rnp"},
            new DRule {Id = new Guid("{F1327CD2-F727-4732-A03B-ECD4DA0365FD}"), ChangeType = ChangeType.Edited, FileExtension = ".rnp"}
        };

        public IEnumerable<ConverterSettingDescriptor> Settings => new ConverterSettingDescriptor[]
        {
            new ConverterSettingDescriptor
            {
                Name = VALUE_MAPPING_PROPERTY_NAME,
                Title = "Value Mapping",
                Description = "Value Mapping",
            },
            new ConverterSettingDescriptor
            {
                Name = ENTITY_TYPE_MAPPING_PROPERTY_NAME,
                Title = "Entity Type Mapping",
                Description = "Entity Type Mapping",
            },
            new ConverterSettingDescriptor
            {
                Name = LAYER_MAPPING_PROPERTY_NAME,
                Title = "Layer Mapping",
                Description = "Layer Mapping",
            }
        };

        public string Convert(ConverterRequest request)
        {
            // Quits any instance left over from a failed earlier call before starting a fresh one.
            _rengaApp?.Quit();
            _rengaApp = new Renga.Application();
            // Any non-zero result is treated as a failure to open.
            if (_rengaApp.OpenProject(request.Path) != 0)
                throw new InvalidOperationException("Failed to open source file in Renga");

            // For example, C:\p\house.rnp becomes C:\p\house.ifc.
            var outputFilePath = Path.ChangeExtension(request.Path, "ifc");

            // Must run after the new application is assigned, because ComposeSettings creates the
            // settings from _rengaApp.
            var exportSettings = ComposeSettings(request);
            try
            {
                _rengaApp.Project.ExportToIfc2(outputFilePath, true, exportSettings);
                _rengaApp.CloseProject(true);
                _rengaApp.Quit();
                // Cleared so Dispose and the next Convert do not quit this instance again.
                _rengaApp = null;
            }
            finally
            {
                // File.Exists returns false for a null path, so mapping files that were never
                // written are skipped.
                if (File.Exists(_valueMappingFilePath))
                    File.Delete(_valueMappingFilePath);
                if (File.Exists(_entityTypeMappingFilePath))
                    File.Delete(_entityTypeMappingFilePath);
                if (File.Exists(_layerMappingFilePath))
                    File.Delete(_layerMappingFilePath);
            }

            return outputFilePath;
        }
        
        /// <summary>
        /// Returns true whenever it returns at all; a Renga start failure surfaces as an exception
        /// rather than false.
        /// </summary>
        public bool Connect()
        {
            // application initializer
            var rengaApp = new Renga.Application();
            rengaApp.Quit();
            return true;
        }

        public void Initialize()
        {
        }

        public void Dispose()
        {
            _rengaApp?.Quit();
        }

        private Renga.IIfcExportSettings ComposeSettings(ConverterRequest request)
        {
            var exportSettings = _rengaApp.CreateIfcExportSettings();
            exportSettings.Version = Renga.IfcVersion.IV_2X3;

            // A key that is present with a null value is skipped. For house.rnp the file is
            // house.vmap.json.
            if (request.Settings.ContainsKey(VALUE_MAPPING_PROPERTY_NAME) && request.Settings[VALUE_MAPPING_PROPERTY_NAME] != null)
            {
                _valueMappingFilePath = Path.ChangeExtension(request.Path,"vmap.json");
                exportSettings.ValueMappingFilePath = _valueMappingFilePath;
                // Written to disk so Renga can read it from the path set on the settings during
                // export.
                File.WriteAllText(exportSettings.ValueMappingFilePath, request.Settings[VALUE_MAPPING_PROPERTY_NAME]);
            }
            if (request.Settings.ContainsKey(ENTITY_TYPE_MAPPING_PROPERTY_NAME) && request.Settings[ENTITY_TYPE_MAPPING_PROPERTY_NAME] != null)
            {
                _entityTypeMappingFilePath = Path.ChangeExtension(request.Path,"emap.json");
                exportSettings.EntityTypeMappingFilePath = _entityTypeMappingFilePath;
                File.WriteAllText(exportSettings.EntityTypeMappingFilePath, request.Settings[ENTITY_TYPE_MAPPING_PROPERTY_NAME]);
            }
            if (request.Settings.ContainsKey(LAYER_MAPPING_PROPERTY_NAME) && request.Settings[LAYER_MAPPING_PROPERTY_NAME] != null)
            {
                _layerMappingFilePath = Path.ChangeExtension(request.Path, "lmap.json");
                exportSettings.LayerMappingFilePath = _layerMappingFilePath;
                File.WriteAllText(exportSettings.LayerMappingFilePath, request.Settings[LAYER_MAPPING_PROPERTY_NAME]);
            }
            return exportSettings;
        }
    }
}
