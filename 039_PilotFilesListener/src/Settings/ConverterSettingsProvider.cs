/*
 * Works out converter settings for a file by checking three levels in turn: the file's model part,
 * the project's coordination model, and the global settings object. For each descriptor it reads
 * the attribute named by the file extension and the descriptor name, and it takes the first
 * non-empty value. SettingsSource records the most specific level that supplied any value.
 * InitGlobalSettings publishes a converter's descriptors into the global settings object, so the
 * per-extension attributes exist there.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using PilotFilesListener.Converters;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PilotFilesListener.Settings
{
    public class ConverterSettingsProvider : IConverterSettingsProvider
    {
        private readonly IDataSource _dataSource;
        private readonly SettingsDescriptorSerializer _settingsSerializer;
        /// <summary>
        /// The coordination model type is looked up by name once and then used to find it among a
        /// project's children.
        /// </summary>
        private readonly INType _coordinationModelType;

        public ConverterSettingsProvider(IDataSource dataSource)
        {
            _dataSource = dataSource;
            _settingsSerializer = new SettingsDescriptorSerializer();
            _coordinationModelType = dataSource.GetType("bim_coordinationModel");
        }

        public OperationSettings ReadSettings(INObject fileObject, ICadFarmConverter converter)
        {
            var modelPart = GetModelPart(fileObject);
            // Throws when no project can be found for the file, even if the model part already
            // supplies every value.
            var coordinationModel = GetCoordinationModel(fileObject);
            var globalSettings = _dataSource.GetObject(Constants.SettingsObjectId);
            var descriptors = converter.Settings;
            var foundSource = SourceType.Global;
            var operationSettings = new OperationSettings();
            // Example: a title of "house.IFC" gives "IFC", with case kept. A descriptor named
            // Scale then reads the attribute "IFC_Scale".
            var extension = Path.GetExtension(fileObject.Attributes["Title 4C281306-E329-423A-AF45-7B39EC30273F"].StrValue).TrimStart('.');
            foreach (ConverterSettingDescriptor descriptor in descriptors)
            {
                var attributeName = extension + "_" + descriptor.Name;
                if (modelPart != null && modelPart.Attributes.ContainsKey(attributeName) && modelPart.Attributes[attributeName].StrValue != string.Empty)
                {
                    // Dictionary.Add throws if two descriptors share a name.
                    operationSettings.SettingsValues.Add(descriptor.Name, ExtractSettingData(modelPart.Attributes[attributeName].StrValue));
                    foundSource = SourceType.ModelPart;
                    continue;
                }

                if (coordinationModel != null && coordinationModel.Attributes.ContainsKey(attributeName) && coordinationModel.Attributes[attributeName].StrValue != string.Empty)
                {
                    operationSettings.SettingsValues.Add(descriptor.Name, ExtractSettingData(coordinationModel.Attributes[attributeName].StrValue));
                    // foundSource only rises from Global, so an earlier ModelPart hit is not
                    // lowered. Example: A comes from the model part and B from the coordination
                    // model, and the result is ModelPart.
                    if (foundSource <= SourceType.Global)
                    {
                        foundSource = SourceType.CoordinationModel;
                    }
                    continue;
                }

                // Global values never change foundSource. When no level has a value,
                // SettingsSource is still the global object's id.
                if (globalSettings.Attributes.ContainsKey(attributeName) && globalSettings.Attributes[attributeName].StrValue != string.Empty)
                {
                    operationSettings.SettingsValues.Add(descriptor.Name, ExtractSettingData(globalSettings.Attributes[attributeName].StrValue));
                }
            }

            switch (foundSource)
            {
                case SourceType.ModelPart:
                    operationSettings.SettingsSource = modelPart.Id;
                    break;
                case SourceType.CoordinationModel:
                    operationSettings.SettingsSource = coordinationModel.Id;
                    break;
                case SourceType.Global:
                    operationSettings.SettingsSource = globalSettings.Id;
                    break;
            }

            return operationSettings;
        }

        private string ExtractSettingData(string attributeValue)
        {
            // Takes the text of the first SettingsValue element anywhere in the XML, or null if
            // there is none. Malformed XML makes Parse throw.
            var element = XDocument.Parse(attributeValue).Descendants("SettingsValue").FirstOrDefault();
            return element?.Value;
        }

        private INObject GetModelPart(INObject fileObject)
        {
            // Follows the RequireSource relation to the model definition file, then that file's
            // Related relation to the model part. A missing link shows up as an empty TargetId and
            // yields null.
            var modelDefinitionFileId = fileObject.Relations.FirstOrDefault(r => r.Type == RelationType.RequireSource).TargetId;
            if (modelDefinitionFileId == Guid.Empty)
                return null;

            var modelDefinitionFile = _dataSource.GetObject(modelDefinitionFileId);
            if (modelDefinitionFile == null)
                return null;

            var modelPartId = modelDefinitionFile.Relations.FirstOrDefault(r => r.Type == RelationType.Related).TargetId;

            if (modelPartId == Guid.Empty)
                return null;

            return _dataSource.GetObject(modelPartId);
        }

        /// <summary>
        /// Prefers the project's child of the coordination model type. If there is none, it falls
        /// back to the model part's parent. It returns null when neither exists.
        /// </summary>
        public INObject GetCoordinationModel(INObject nObject)
        {
            var project = GetProject(nObject);
            if (project == null)
            {
                throw new Exception("Project not found");
            }

            var coordinationModelChild = project.Children.FirstOrDefault(child => child.TypeId == _coordinationModelType.Id);
            var coordinationModelId = coordinationModelChild.ObjectId;

            if (coordinationModelId == Guid.Empty)
            {
                var modelPart = GetModelPart(nObject);
                if (modelPart != null && modelPart.ParentId != Guid.Empty)
                {
                    coordinationModelId = modelPart.ParentId;
                }
                else
                {
                    return null;
                }
            }

            return _dataSource.GetObject(coordinationModelId);
        }

        private INObject GetProject(INObject obj)
        {
            var id = FindParentProjectId(obj);

            if (id != Guid.Empty)
            {
                return _dataSource.GetObject(id);
            }

            // Fallback when the parent chain gives no id: the attribute is parsed as a Guid, and
            // new Guid throws on a malformed string.
            if (obj.Attributes.TryGetValue("Delete_source_EFED1D30-E3E2-49E1-BDF3-13C544DADE9F", out var dValue) && (id = new Guid(dValue.StrValue)) != Guid.Empty)
            {
                return _dataSource.GetObject(id);
            }

            return null;
        }

        /// <summary>
        /// Walks up the parent chain. A Top-state object, a parent that cannot be loaded, or a
        /// parent of a project type ends the walk with the current ParentId. Example: for
        /// file→folder→project, the folder's type is not a project, so the walk recurses and
        /// returns the project id.
        /// </summary>
        private Guid FindParentProjectId(INObject dObject)
        {
            if (dObject.StateInfo.State == ObjectState.Top)
            {
                return dObject.ParentId;
            }

            var parent = _dataSource.GetObject(dObject.ParentId);

            if (parent == null)
            {
                return dObject.ParentId;
            }

            return _dataSource.GetType(parent.TypeId).IsProject ? dObject.ParentId : FindParentProjectId(parent);
        }

        /// <summary>
        /// For each extension, the descriptor XML is stored as "&lt;ext&gt;_converter_config" and
        /// compared exactly with what is already stored. When it differs, the XML is written and
        /// every "&lt;ext&gt;_&lt;name&gt;" value is reset to empty, which clears the global values
        /// for that extension.
        /// </summary>
        public void InitGlobalSettings(ICadFarmConverter converter)
        {
            var settingObject = _dataSource.GetObject(Constants.SettingsObjectId);

            if (settingObject == null)
            {
                throw new Exception("Unable to get global settings");
            }

            // Dots are trimmed before Distinct, so ".ifc" and "ifc" merge. The comparison is
            // case-sensitive, so "IFC" stays separate.
            var extensions = converter.Rules.Select(r => r.FileExtension.TrimStart('.')).Distinct();
            foreach (var extension in extensions)
            {
                var fullConverterSettingsName = extension + "_converter_config";
                var settings = new ConverterGlobalSettingsDescriptor
                {
                    ConverterTitle = converter.Name,
                    Settings = converter.Settings.ToArray()
                };
                var xml = _settingsSerializer.Serialize(settings);

                if (settingObject.Attributes.ContainsKey(fullConverterSettingsName) && settingObject.Attributes[fullConverterSettingsName].StrValue == xml)
                {
                    // Skips an extension whose stored XML already matches, and moves on to the
                    // remaining extensions.
                    continue;
                }

                // Each changed extension is applied through its own Modifier.
                var modifier = new Modifier(_dataSource);
                var builder = modifier.EditObject(settingObject);
                builder.SetAttribute(fullConverterSettingsName, xml);
                foreach (var descriptor in settings.Settings)
                {
                    builder.SetAttribute(extension + "_" + descriptor.Name, string.Empty);
                }

                modifier.Apply();
            }
        }

        /// <summary>
        /// Declaration order matters: ReadSettings relies on Global &lt; CoordinationModel &lt;
        /// ModelPart when it compares with &lt;=.
        /// </summary>
        private enum SourceType
        {
            Global,
            CoordinationModel,
            ModelPart
        }
    }
}
