/*
 * Converts a Renga project (.rnp) into an IFC file by driving the Renga application through its
 * automation interface. The host reads the file rules and setting descriptors, then calls Convert
 * for each request. Convert starts a fresh Renga instance and opens the project. It then builds
 * IFC4 export settings, exports beside the source and deletes any mapping JSON files it wrote. The
 * instance lives in a field, so Dispose quits one left open by a failed conversion.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;

namespace RengaToIfcConverter
{
    /// <summary>
    /// The MEF export lets the host compose this class as an IConverterToIfc.
    /// </summary>
    [Export(typeof(IConverterToIfc))]
    public class RengaToIfcConverter : IConverterToIfc, IDisposable
    {
        /// <summary>
        /// These names serve both as setting descriptor names and as keys looked up in
        /// request.Settings, so both sides must stay equal.
        /// </summary>
        private const string VALUE_MAPPING_PROPERTY_NAME = "ValueMapping";
        private const string ENTITY_TYPE_MAPPING_PROPERTY_NAME = "EntityTypeMapping";
        private const string LAYER_MAPPING_PROPERTY_NAME = "LayerMapping";
        /// <summary>
        /// Stays set if opening or exporting throws.
        /// </summary>
        private Renga.Application _rengaApp;
        /// <summary>
        /// Each mapping path is set only when ComposeSettings writes that file, and it keeps its
        /// value across later Convert calls.
        /// </summary>
        private string _valueMappingFilePath;
        private string _entityTypeMappingFilePath;
        private string _layerMappingFilePath;

        public string Name => "RNP to IFC converter";

        /// <summary>
        /// Both rules match .rnp, one for main-file changes and one for additional-file changes,
        /// each with its own fixed Id.
        /// </summary>
        public IEnumerable<DRule> Rules
        {
            get
            {
                yield return new DRule()
                {
                    Id = new Guid("{A9BF7CDD-C877-4F6B-97BC-10C3D5EF0621}"),
                    ChangeType = ChangeType.MainFile,
                    FileExtension = ".rnp"
                };

                yield return new DRule()
                {
                    Id = new Guid("{F1327CD2-F727-4732-A03B-ECD4DA0365FD}"),
                    ChangeType = ChangeType.AdditionalFile,
                    FileExtension = ".rnp"
                };
            }
        }

        public IEnumerable<ConverterSettingDescriptor> Settings
        {
            get
            {
                yield return new ConverterSettingDescriptor()
                {
                    Name = VALUE_MAPPING_PROPERTY_NAME,
                    Title = "Value Mapping",
                    Description = "Value Mapping"
                };

                yield return new ConverterSettingDescriptor()
                {
                    Name = ENTITY_TYPE_MAPPING_PROPERTY_NAME,
                    Title = "Entity Type Mapping",
                    Description = "Entity Type Mapping"
                };

                yield return new ConverterSettingDescriptor()
                {
                    Name = LAYER_MAPPING_PROPERTY_NAME,
                    Title = "Layer Mapping",
                    Description = "Layer Mapping"
                };
            }
        }

        /// <summary>
        /// Probes for Renga by starting an instance. A COMException means it cannot be created, and
        /// a started instance is quit at once so nothing is left running.
        /// </summary>
        public bool IsConverterInstalled()
        {
            Renga.Application rengaApp;
            try
            {
                rengaApp = new Renga.Application();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
            if (rengaApp != null)
            {
                rengaApp.Quit();
                return true;
            }

            return false;
        }

        public string Convert(ConverterRequest request)
        {
            // Quits an instance left behind by an earlier failed call before starting a new one.
            _rengaApp?.Quit();
            _rengaApp = new Renga.Application();
            // Any non-zero result is treated as failure, and the instance stays in _rengaApp until
            // the next Convert or Dispose quits it.
            if (_rengaApp.OpenProject(request.Path) != 0)
            {
                throw new InvalidOperationException("Failed to open source file in Renga");
            }

            // The output sits next to the source, so house.rnp becomes house.ifc.
            var outploadPath = Path.ChangeExtension(request.Path, "ifc");
            var exportSettings = ComposeSettings(request);
            try
            {
                _rengaApp.Project.ExportToIfc2(outploadPath, true, exportSettings);
                _rengaApp.CloseProject(true);
                _rengaApp.Quit();
                // Clearing the field stops Dispose or the next Convert from quitting the same
                // instance again.
                _rengaApp = null;
            }
            finally
            {
                // This runs even when the export throws, so mapping files holding request content
                // are removed. File.Exists returns false for a null path, so unset mappings are
                // skipped.
                if(File.Exists(_valueMappingFilePath))
                {
                    File.Delete(_valueMappingFilePath);
                }
                if (File.Exists(_entityTypeMappingFilePath))
                {
                    File.Delete(_entityTypeMappingFilePath);
                }
                if (File.Exists(_layerMappingFilePath))
                {
                    File.Delete(_layerMappingFilePath);
                }
            }

            return outploadPath;
        }

        public void Initialize()
        {

        }

        public void Dispose()
        {
            _rengaApp?.Quit();
        }

        /// <summary>
        /// This must run after _rengaApp is created, because the settings come from that instance.
        /// Each mapping that is present and not blank is written as JSON text beside the source,
        /// and its path is passed to the export. Missing or whitespace values leave that part of
        /// the export unset.
        /// </summary>
        private Renga.IIfcExportSettings ComposeSettings(ConverterRequest request)
        {
            var exportSettings = _rengaApp.CreateIfcExportSettings();
            exportSettings.Version = Renga.IfcVersion.Ifc4;
            
            if (request.Settings.ContainsKey(VALUE_MAPPING_PROPERTY_NAME) && !string.IsNullOrWhiteSpace(request.Settings[VALUE_MAPPING_PROPERTY_NAME]))
            {
                // For house.rnp this gives house.vmap.json; the emap and lmap files follow the
                // same pattern.
                _valueMappingFilePath = Path.ChangeExtension(request.Path, "vmap.json");
                exportSettings.ValueMappingFilePath = _valueMappingFilePath;
                File.WriteAllText(exportSettings.ValueMappingFilePath, request.Settings[VALUE_MAPPING_PROPERTY_NAME]);
            }

            if (request.Settings.ContainsKey(ENTITY_TYPE_MAPPING_PROPERTY_NAME) && !string.IsNullOrWhiteSpace(request.Settings[ENTITY_TYPE_MAPPING_PROPERTY_NAME]))
            {
                _entityTypeMappingFilePath = Path.ChangeExtension(request.Path, "emap.json");
                exportSettings.EntityTypeMappingFilePath = _entityTypeMappingFilePath;
                File.WriteAllText(exportSettings.EntityTypeMappingFilePath, request.Settings[ENTITY_TYPE_MAPPING_PROPERTY_NAME]);
            }

            if (request.Settings.ContainsKey(LAYER_MAPPING_PROPERTY_NAME) && !string.IsNullOrWhiteSpace(request.Settings[LAYER_MAPPING_PROPERTY_NAME]))
            {
                _layerMappingFilePath = Path.ChangeExtension(request.Path, "lmap.json");
                exportSettings.LayerMappingFilePath = _layerMappingFilePath;
                File.WriteAllText(exportSettings.LayerMappingFilePath, request.Settings[LAYER_MAPPING_PROPERTY_NAME]);
            }

            return exportSettings;
        }
    }
}
