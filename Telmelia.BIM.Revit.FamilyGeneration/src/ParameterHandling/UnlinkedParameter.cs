using System;
using System.Collections.Generic;
using System.Globalization;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;

namespace Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling
{
    /// <summary>
    /// The parameters that the family generation writes to a generated family by name (not linked
    /// to a shared parameter file).
    /// </summary>
    public enum UnlinkedParameterDefinitionType
    {
        ApiElevationInstanceGuid,
        OpeningWidth,
        OpeningHeight,
        SillHeight,
        GlassThickness,
        GlassName,
        LeafWidthLeft,
        LeafHeightLeft,
        LeafWidthRight,
        LeafHeightRight,
        AreaFixed,
        AreaFixedTotal,
        AreaOuter,
        AreaOuterTotal,
        AreaInner,
        SecuritySpecificControl,
        SecuritySpecific_RC,
        SecuritySpecific_Angriffshemmung,
        SecuritySpecificPanic,
        MainDirectionLeft,
        MainDirectionRight,
        MaterialInterior,
        MaterialExterior,
        MaterialSash,
        MaterialGlass,
        Orientation,
        OrientationAzimuth,
        NorthOrSouth,
        EastOrWest
    }

    /// <summary>The names the unlinked parameters have in a generated family.</summary>
    public static class UnlinkedParameterNames
    {
        public const string OpeningWidth = "Breite";
        public const string OpeningHeight = "Höhe";
        public const string SillHeight = "Höhe Schwelle/Brüstung";
        public const string AreaOuter = "Fläche";
        public const string ApiElevationInstanceGuid = "Positions-GUID";

        public static string Get(UnlinkedParameterDefinitionType type)
        {
            switch (type)
            {
                case UnlinkedParameterDefinitionType.OpeningWidth: return OpeningWidth;
                case UnlinkedParameterDefinitionType.OpeningHeight: return OpeningHeight;
                case UnlinkedParameterDefinitionType.SillHeight: return SillHeight;
                case UnlinkedParameterDefinitionType.AreaOuter: return AreaOuter;
                case UnlinkedParameterDefinitionType.ApiElevationInstanceGuid: return ApiElevationInstanceGuid;
                default: return type.ToString();
            }
        }
    }

    /// <summary>Name, kind, group and editability of an unlinked parameter.</summary>
    public sealed class UnlinkedParameterDefinition
    {
        public UnlinkedParameterDefinition(UnlinkedParameterDefinitionType type, string parameterName, ForgeTypeId forgeTypeId,
            ForgeTypeId groupTypeId, bool userEditable)
        {
            Type = type;
            ParameterName = parameterName ?? throw new ArgumentNullException(nameof(parameterName));
            ForgeTypeId = forgeTypeId ?? throw new ArgumentNullException(nameof(forgeTypeId));
            GroupTypeId = groupTypeId ?? throw new ArgumentNullException(nameof(groupTypeId));
            UserEditable = userEditable;
        }

        public UnlinkedParameterDefinitionType Type { get; }

        public string ParameterName { get; }

        /// <summary>The spec of the value (length, area, text ...).</summary>
        public ForgeTypeId ForgeTypeId { get; }

        public ForgeTypeId GroupTypeId { get; }

        public bool UserEditable { get; }
    }

    /// <summary>
    /// An unlinked parameter's value before it is written: text or a number in the host's
    /// internal units (feet, square feet).
    /// </summary>
    public sealed class UnlinkedParameter
    {
        private readonly string _text;

        public UnlinkedParameter(UnlinkedParameterDefinition definition, double? value)
        {
            Definition = definition ?? throw new ArgumentNullException(nameof(definition));
            HasValue = value.HasValue;
            Double = value ?? 0;
        }

        public UnlinkedParameter(UnlinkedParameterDefinition definition, string text)
        {
            Definition = definition ?? throw new ArgumentNullException(nameof(definition));
            _text = text;
            HasValue = !string.IsNullOrEmpty(text);
        }

        public UnlinkedParameterDefinition Definition { get; }

        public bool HasValue { get; }

        public double Double { get; }

        public string AsDisplayableString()
        {
            if (!HasValue) return string.Empty;
            return _text ?? Double.ToString("0.##", CultureInfo.CurrentCulture);
        }
    }

    /// <summary>The definitions of unlinked parameters: length, area or text, grouped by kind.</summary>
    public static class UnlinkedParameterDefinitionFactory
    {
        internal static readonly ForgeTypeId TextSpec = new ForgeTypeId("autodesk.spec:spec.string-2.0.0");
        internal static readonly ForgeTypeId DimensionsGroup = new ForgeTypeId("autodesk.parameter.group:geometry-1.0.0");
        private static readonly ForgeTypeId MaterialsGroup = new ForgeTypeId("autodesk.parameter.group:materials-1.0.0");
        internal static readonly ForgeTypeId IdentityGroup = new ForgeTypeId("autodesk.parameter.group:identityData-1.0.0");

        public static IEnumerable<UnlinkedParameterDefinition> Create(IEnumerable<UnlinkedParameterDefinitionType> types)
        {
            if (types == null) throw new ArgumentNullException(nameof(types));
            foreach (var type in types)
            {
                string name = type.ToString();
                ForgeTypeId spec = name.StartsWith("Area", StringComparison.Ordinal) ? SpecTypeId.Area
                    : name.Contains("Width") || name.Contains("Height") || name.Contains("Thickness") ? SpecTypeId.Length : TextSpec;
                ForgeTypeId group = name.StartsWith("Material", StringComparison.Ordinal) || name == "GlassName" ? MaterialsGroup
                    : spec == TextSpec ? IdentityGroup : DimensionsGroup;
                yield return new UnlinkedParameterDefinition(type, UnlinkedParameterNames.Get(type), spec, group, false);
            }
        }
    }

    /// <summary>
    /// The unlinked parameters an imported elevation gives its family.
    /// </summary>
    public sealed class ElevationUnlinkedParameterFactory
    {
        private static readonly ForgeTypeId ConstructionGroup = new ForgeTypeId("autodesk.parameter.group:construction-1.0.0");

        private const double SquareMetersPerSquareFoot = 0.09290304;

        private readonly EnvironmentSettings _settings;

        public ElevationUnlinkedParameterFactory(EnvironmentSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        public IEnumerable<UnlinkedParameter> Create(ElevationModel elevation)
        {
            if (elevation == null) throw new ArgumentNullException(nameof(elevation));

            yield return Length(UnlinkedParameterDefinitionType.OpeningWidth, UnlinkedParameterNames.OpeningWidth, elevation.Width);
            yield return Length(UnlinkedParameterDefinitionType.OpeningHeight, UnlinkedParameterNames.OpeningHeight, elevation.Height);
            yield return Length(UnlinkedParameterDefinitionType.SillHeight, UnlinkedParameterNames.SillHeight, SillHeight(elevation.DefaultFenestrationElementClassification));
            yield return new UnlinkedParameter(Define(UnlinkedParameterDefinitionType.AreaOuter, UnlinkedParameterNames.AreaOuter, SpecTypeId.Area, UnlinkedParameterDefinitionFactory.DimensionsGroup),
                elevation.SurfaceTotal / SquareMetersPerSquareFoot);
            yield return new UnlinkedParameter(Define(UnlinkedParameterDefinitionType.ApiElevationInstanceGuid, UnlinkedParameterNames.ApiElevationInstanceGuid, UnlinkedParameterDefinitionFactory.TextSpec, UnlinkedParameterDefinitionFactory.IdentityGroup),
                (elevation.ElementOrigin as LogiKalElementOrigin)?.InstanceGuid.ToString("B"));
        }

        private double? SillHeight(FenestrationElementClassification classification)
        {
            switch (classification)
            {
                case FenestrationElementClassification.Door: return _settings.SillHeightSettings.SillHeightDoors;
                case FenestrationElementClassification.Window: return _settings.SillHeightSettings.SillHeightWindows;
                default: return null;
            }
        }

        private static UnlinkedParameter Length(UnlinkedParameterDefinitionType type, string name, double? millimeters)
        {
            return new UnlinkedParameter(Define(type, name, SpecTypeId.Length, type == UnlinkedParameterDefinitionType.SillHeight ? ConstructionGroup : UnlinkedParameterDefinitionFactory.DimensionsGroup),
                millimeters / UnitConverter.MillimetersPerFoot);
        }

        private static UnlinkedParameterDefinition Define(UnlinkedParameterDefinitionType type, string name, ForgeTypeId spec, ForgeTypeId group)
        {
            return new UnlinkedParameterDefinition(type, name, spec, group, false);
        }
    }
}
