using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared
{
    /// <summary>
    /// Adds the suite's shared parameters to a project or family, taking their definitions by guid
    /// from the host's shared parameter file. Disposing it lets go of the opened file.
    /// </summary>
    public sealed class SharedParametersUtils : IDisposable
    {
        private readonly Document _document;
        private DefinitionFile _definitionFile;

        public SharedParametersUtils(Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        /// <summary> Binds each parameter to its category's elements as an instance parameter. </summary>
        public void AddSharedParametersToProject(IEnumerable<ProjectSharedParameter> parameters)
        {
            foreach (var byGuid in parameters.GroupBy(n => n.Definition.Guid))
            {
                var definition = GetExternalDefinition(byGuid.Key);
                var categories = new CategorySet();
                foreach (var parameter in byGuid)
                    categories.Insert(Category.GetCategory(_document, parameter.Category));
                var binding = new InstanceBinding(categories);
                if (!_document.ParameterBindings.Insert(definition, binding))
                    _document.ParameterBindings.ReInsert(definition, binding);
            }
        }

        public void AddSharedParametersToFamily(IEnumerable<BaseSharedParameterDefinition> definitions)
        {
            foreach (var definition in definitions)
                AddSharedParameterToFamily(definition);
        }

        /// <summary> Adds the parameter to the family unless it is there already. </summary>
        public void AddSharedParameterToFamily(BaseSharedParameterDefinition definition)
        {
            if (_document.FamilyManager.get_Parameter(definition.Guid) != null)
                return;
            RevitVersionResolver.Parameters.AddFamilyParameter(_document, GetExternalDefinition(definition.Guid), definition.ParameterGroup, definition.IsInstance);
        }

        public void Dispose()
        {
            _definitionFile = null;
        }

        private ExternalDefinition GetExternalDefinition(Guid guid)
        {
            _definitionFile = _definitionFile ?? _document.Application.OpenSharedParameterFile();
            return _definitionFile.Groups.SelectMany(n => n.Definitions).OfType<ExternalDefinition>().FirstOrDefault(n => n.GUID == guid)
                   ?? throw new KeyNotFoundException($"[{guid}]");
        }
    }
}
