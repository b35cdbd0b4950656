using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Api.Transactions;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Revit.FamilyGeneration.Template;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;

namespace Telmelia.BIM.Revit.FamilyGeneration
{
    /// <summary>
    /// Builds the family types an elevation needs from the template families loaded in the
    /// document (the type of the family named "&lt;class&gt; &lt;template&gt;", e.g. "Window
    /// WallHostedRectangular", is copied under the elevation's name and given its size, sill height
    /// and origin), places them as the work provider says and deletes the types they replace once
    /// no instance uses them.
    /// </summary>
    public sealed class ElevationFamilyGenerator
    {
        private readonly Document _document;

        public ElevationFamilyGenerator(Document document, IntPtr mainWindowHandle, Guid configurationKey,
            EnvironmentSettings environmentSettings, EnvironmentInformation environmentInformation)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
            MainWindowHandle = mainWindowHandle;
            ConfigurationKey = configurationKey;
            EnvironmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
            EnvironmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
        }

        public IntPtr MainWindowHandle { get; }

        public Guid ConfigurationKey { get; }

        public EnvironmentSettings EnvironmentSettings { get; }

        public EnvironmentInformation EnvironmentInformation { get; }

        /// <summary>The family name of the template for a class and template kind.</summary>
        public static string GetTemplateFamilyName(FenestrationElementClassification classification, ElevationTemplateType templateType)
        {
            return classification + " " + templateType;
        }

        /// <summary>
        /// True when every required type was built and every placement succeeded; false when a
        /// template is missing (nothing is changed then) or a placement was cancelled.
        /// </summary>
        public bool Generate(params IElevationWorkProvider[] workProviders)
        {
            if (workProviders == null) throw new ArgumentNullException(nameof(workProviders));
            bool generatedAll = true;
            foreach (var workProvider in workProviders)
                generatedAll &= Generate(workProvider);
            return generatedAll;
        }

        private bool Generate(IElevationWorkProvider workProvider)
        {
            if (workProvider == null) throw new ArgumentNullException(nameof(workProvider));

            var requirements = workProvider.GetRequiredFamilyTypes().ToList();
            var templates = requirements.Select(FindTemplate).ToList();
            if (requirements.Count == 0 || templates.Any(template => template == null))
                return false;

            var deprecated = workProvider.GetDeprecatedSymbols().ToList();
            using (var transaction = TransactionFactory.CreateTransaction(_document, "Generate " + workProvider.Elevation.Name))
            {
                transaction.Start();
                bool placedAll = true;
                for (int index = 0; index < requirements.Count; index++)
                {
                    FamilySymbol symbol = CreateSymbol(templates[index], workProvider.Elevation, requirements[index]);
                    symbol.LookupParameter(ElementOriginParameters.CreatorPlugin)?.Set(ConfigurationKey.ToString("B"));
                    foreach (var action in workProvider.GetPlacementActions(symbol).ToList())
                        placedAll &= action.Place();
                }

                var used = new HashSet<int>(_document.CollectElements<FamilyInstance>().Select(instance => instance.GetTypeId().IntegerValue));
                var unused = deprecated.Where(symbol => !used.Contains(symbol.Id.IntegerValue)).Select(symbol => symbol.Id).ToList();
                if (unused.Count > 0)
                    _document.Delete(unused);
                transaction.Commit();
                return placedAll;
            }
        }

        private FamilySymbol FindTemplate(ElevationWorkRequirement requirement)
        {
            string familyName = GetTemplateFamilyName(requirement.Classification, requirement.TemplateType);
            return _document.CollectElements<FamilySymbol>().FirstOrDefault(symbol => symbol.FamilyName == familyName);
        }

        private static FamilySymbol CreateSymbol(FamilySymbol template, ElevationModel elevation, ElevationWorkRequirement requirement)
        {
            var symbol = (FamilySymbol)template.Duplicate(elevation.Name);
            symbol.get_Parameter(BuiltInParameter.FAMILY_WIDTH_PARAM)?.Set(elevation.Width / UnitConverter.MillimetersPerFoot);
            symbol.get_Parameter(BuiltInParameter.FAMILY_HEIGHT_PARAM)?.Set(elevation.Height / UnitConverter.MillimetersPerFoot);
            symbol.LookupParameter(UnlinkedParameterNames.SillHeight)?.Set(requirement.SillHeight / UnitConverter.MillimetersPerFoot);
            foreach (var (name, value) in OriginValues(elevation.ElementOrigin))
                symbol.LookupParameter(name)?.Set(value);
            return symbol;
        }

        private static IEnumerable<(string, string)> OriginValues(IElementOrigin origin)
        {
            switch (origin)
            {
                case LogiKalElementOrigin logiKal:
                    yield return (ElementOriginParameters.OriginType, nameof(OriginType.LogiKal));
                    yield return (ElementOriginParameters.Guid, logiKal.Guid.ToString("B"));
                    yield return (ElementOriginParameters.VersionGuid, logiKal.VersionGuid.ToString("B"));
                    yield return (ElementOriginParameters.PreviousVersionGuid, logiKal.PreviousVersionGuid.ToString("B"));
                    yield return (ElementOriginParameters.OriginGuid, logiKal.OriginGuid.ToString("B"));
                    yield return (ElementOriginParameters.EplGuid, logiKal.EplGuid.ToString("B"));
                    yield return (ElementOriginParameters.InstanceGuid, logiKal.InstanceGuid.ToString("B"));
                    break;
                case SimpleAsBimElementOrigin simpleAsBim:
                    yield return (ElementOriginParameters.OriginType, nameof(OriginType.SimpleAsBim));
                    yield return (ElementOriginParameters.GridXml, simpleAsBim.GridXml);
                    break;
            }
        }
    }

    /// <summary>The distinct family types of elements.</summary>
    public sealed class FamilySymbolCollector
    {
        private readonly Document _document;

        public FamilySymbolCollector(Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public IReadOnlyList<FamilySymbol> GetDistinct(IEnumerable<ElementId> elementIds)
        {
            if (elementIds == null) throw new ArgumentNullException(nameof(elementIds));
            return elementIds.Select(_document.GetElement).Where(element => element != null)
                .Select(element => element as FamilySymbol ?? _document.GetElement(element.GetTypeId()) as FamilySymbol)
                .Where(symbol => symbol != null).GroupBy(symbol => symbol.Id.IntegerValue).Select(group => group.First()).ToList();
        }

        /// <summary>The instances of a type.</summary>
        public IReadOnlyList<FamilyInstance> GetInstances(ElementId typeId)
        {
            return _document.CollectElements<FamilyInstance>().Where(instance => instance.GetTypeId().Equals(typeId)).ToList();
        }
    }
}
