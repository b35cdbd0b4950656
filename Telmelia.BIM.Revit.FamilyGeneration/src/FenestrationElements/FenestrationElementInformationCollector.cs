using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;

namespace Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements
{
    /// <summary>
    /// Finds the fenestration elements among elements and reads their origin, which the family
    /// generation stores in parameters of the element's type (see <see cref="ElementOriginParameters"/>).
    /// </summary>
    public static class FenestrationElementInformationCollector
    {
        public static IEnumerable<FenestrationElementInformation> CollectFrom(Document document)
        {
            if (document == null)
                return Enumerable.Empty<FenestrationElementInformation>();
            var filter = new LogicalOrFilter(new ElementClassFilter(typeof(FamilyInstance)), new ElementClassFilter(typeof(Wall)));
            return CollectFrom(document.CollectElements(filter));
        }

        public static IEnumerable<FenestrationElementInformation> CollectFrom(IEnumerable<Element> elements)
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements));
            foreach (Element element in elements)
            {
                if (TryCollectFrom(element, out var information))
                    yield return information;
            }
        }

        public static bool TryCollectFrom(Element element, out FenestrationElementInformation information)
        {
            information = null;
            if (element == null || !element.IsValidObject)
                return false;
            var classification = FenestrationElementClassificator.ClassifyElement(element);
            if (classification == FenestrationElementClassification.None)
                return false;
            ElementType type = element.GetElementType();
            information = new FenestrationElementInformation(element, classification, ElementOriginParameters.Read(type ?? element), ReadSize(element, type))
            {
                ElementCreatorPlugin = ElementOriginParameters.ReadCreatorPlugin(type ?? element)
            };
            return true;
        }

        private static ElementSize ReadSize(Element element, ElementType type)
        {
            double width = ReadLength(element, type, BuiltInParameter.FAMILY_WIDTH_PARAM);
            double height = ReadLength(element, type, BuiltInParameter.FAMILY_HEIGHT_PARAM);
            return new ElementSize(width, height);
        }

        private static double ReadLength(Element element, ElementType type, BuiltInParameter parameter)
        {
            var found = element.get_Parameter(parameter) ?? type?.get_Parameter(parameter);
            return found != null && found.HasValue ? UnitConverter.FeetToMillimeter(found.AsDouble()) : 0;
        }
    }

    /// <summary>
    /// The type parameters that tell where a generated family came from.
    /// </summary>
    public static class ElementOriginParameters
    {
        public const string OriginType = "TELMELIA_ORIGIN_TYPE";
        public const string Guid = "TELMELIA_ELEVATION_GUID";
        public const string VersionGuid = "TELMELIA_ELEVATION_VERSION_GUID";
        public const string PreviousVersionGuid = "TELMELIA_ELEVATION_PREVIOUS_VERSION_GUID";
        public const string OriginGuid = "TELMELIA_ELEVATION_ORIGIN_GUID";
        public const string EplGuid = "TELMELIA_ELEVATION_EPL_GUID";
        public const string InstanceGuid = "TELMELIA_ELEVATION_INSTANCE_GUID";
        public const string GridXml = "TELMELIA_ELEVATION_GRID_XML";
        public const string CreatorPlugin = "TELMELIA_CREATOR_PLUGIN";

        public static Guid ReadCreatorPlugin(Element type)
        {
            return ReadGuid(type, CreatorPlugin);
        }

        public static IElementOrigin Read(Element type)
        {
            switch (ReadString(type, OriginType))
            {
                case nameof(Elevation.Model.Origin.OriginType.LogiKal):
                    return new LogiKalElementOrigin(ReadGuid(type, Guid), ReadGuid(type, VersionGuid), ReadGuid(type, PreviousVersionGuid),
                        ReadGuid(type, OriginGuid), ReadGuid(type, EplGuid), ReadGuid(type, InstanceGuid));
                case nameof(Elevation.Model.Origin.OriginType.SimpleAsBim):
                    return new SimpleAsBimElementOrigin(ReadString(type, GridXml) ?? string.Empty);
                default:
                    return new UnknownElementOrigin();
            }
        }

        private static string ReadString(Element element, string name)
        {
            return element.GetParameters(name).FirstOrDefault(p => p.HasValue)?.AsString();
        }

        private static Guid ReadGuid(Element element, string name)
        {
            return System.Guid.TryParse(ReadString(element, name), out var guid) ? guid : System.Guid.Empty;
        }
    }
}
