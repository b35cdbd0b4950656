/*
 * Reads an XML export describing one rectangular fenestration elevation and builds an
 * ElevationModel from it. The Import override walks the Elevation element in a fixed order: wall
 * section, fillings, supplier and series data, color defaults and size, then the grid. The grid's
 * sections, nodes, edges and insertions are parsed into id-keyed dictionaries, and each stage
 * looks up entries built by the stage before it. Edges then yield frame profile articles and
 * insertions yield accessory profile articles, with colors resolved against the model-wide
 * defaults. Heat transfer values and surface areas are copied last; malformed numbers, booleans or
 * GUIDs throw from the framework parse methods and end the import.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Import.SAB.Data;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.Elevation.Model.WallConnection;
using Telmelia.BIM.Shared.LogiKal;
using Telmelia.BIM.Shared.Xml;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB
{
    /// <summary>
    /// All parsing helpers are static and share nothing but their arguments; the only instance
    /// state is the metadata handed to each model.
    /// </summary>
    public sealed class SabElevationRegistryImporter : XmlImporter<ElevationModel>
    {
        /// <summary>
        /// Passed unchanged into every ElevationModel this importer creates.
        /// </summary>
        private readonly Metadata _metadata;

        public SabElevationRegistryImporter(Metadata metadata)
        {
            // Rejecting null here means Import never has to check the metadata.
            this._metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
        }

        /// <summary>
        /// The order of steps matters: fillings are parsed before the grid because insertions
        /// resolve their filling by id, and both color defaults are read before the article loops
        /// that use them.
        /// </summary>
        protected override ElevationModel Import(XmlElement rootElement, string workingDirectory)
        {
            // The root element must be named SABExport before anything else is read.
            rootElement.HasNameOrThrow("SABExport");

            var elevationElement = rootElement.GetElementOrThrow("Elevation");
            // Category is a plain integer cast to the enum; non-numeric text throws
            // FormatException, and a number that is not Window, Door or CurtainWall throws
            // ArgumentOutOfRangeException in GetValidFenestrationElementClassifications.
            var categoryValue = int.Parse(elevationElement.GetAttributeOrThrow("Category").Value);
            var validClassifications = GetValidFenestrationElementClassifications(
                (FenestrationElementClassification)categoryValue);
            // The first entry of the list becomes the detected type; for example, category
            // CurtainWall yields [Window, Door], so the model is typed as Window.
            var detectedType = validClassifications[0];

            var elevationModel = new ElevationModel(this._metadata, detectedType, validClassifications, -1)
            {
                Name = elevationElement.GetAttributeOrThrow("Name").Value,
                ElevationShape = ElevationShape.Rectangular,
                ElementOrigin = new SimpleAsBimElementOrigin(elevationElement.OuterXml),
            };

            // General wall & article defaults
            ImportWallSection(
                    elevationElement.GetElementOrThrow("Wallsection"),
                    elevationModel.Wallsection);

            // An unavailable filling is left out of this dictionary, so any grid insertion whose
            // FillingId names it throws KeyNotFoundException in ParseInsertion.
            var fillings = ParseFillings(elevationElement.GetElementOrThrow("Glazing"));
            var supplierName = elevationElement.GetElementOrThrow("Supplier").InnerText;
            // Only the first three characters of the Series text are kept; text shorter than three
            // characters, such as "AB", makes Substring throw ArgumentOutOfRangeException.
            var seriesNumber = elevationElement.GetElementOrThrow("Series").InnerText.Substring(0, 3);

            elevationModel.Supplier = supplierName;
            elevationModel.System = elevationElement.GetElementOrThrow("SeriesAlias").InnerText;
            elevationModel.Suite = elevationElement.GetElementOrThrow("Suite").GetElementOrThrow("Name").InnerText;

            // Model color defaults
            var colorDefaultsElement = elevationElement.GetElementOrThrow("ColorDefaults");
            // These two groups apply to the whole model: the base color goes to every frame
            // profile article, and the insertion color is the fallback for each insertion's own
            // color group.
            var baseColor = ImportElementColorGroup(colorDefaultsElement.GetElementOrThrow("BaseColor"));
            var insertionColor = ImportElementColorGroup(colorDefaultsElement.GetElementOrThrow("InsertionColor"));

            // General
            elevationModel.Comment = elevationElement.GetElementOrThrow("Comment").InnerText;
            elevationModel.BriefDescription = elevationElement.GetElementOrThrow("Description").InnerText;

            var elevationSize = elevationElement.GetElementOrThrow("ElevationSize");
            // Sizes are parsed with the invariant culture, so the text must use a dot as the
            // decimal separator whatever the machine's locale.
            var elevationWidth = double.Parse(elevationSize.GetElementOrThrow("Width").InnerText, CultureInfo.InvariantCulture);
            elevationModel.Width = elevationWidth;
            var elevationHeight = double.Parse(elevationSize.GetElementOrThrow("Height").InnerText, CultureInfo.InvariantCulture);
            elevationModel.Height = elevationHeight;
            // The sub-bounds span from the origin to (width, height, 0); for example, 1200 by 2100
            // gives the corner (1200, 2100, 0).
            var size = new ElevationSubBounds(
                elevationWidth,
                elevationHeight,
                Vector3D.ZeroVector,
                new Vector3D(elevationWidth, elevationHeight, 0));
            // The same sub-bounds instance is passed three times, so all three parts of the bounds
            // equal the overall elevation size.
            elevationModel.ElevationSize = new ElevationBounds(
                size,
                size,
                size);

            // Articles & insertions
            ParseGrid(
                elevationElement.GetElementOrThrow("Grid"),
                fillings,
                out var sections,
                out var nodes,
                out var edges,
                out var insertions);

            // Each edge whose section carries a base profile parameter adds one frame profile
            // article. Edges that share a section each add their own article, and edges without
            // that parameter add none.
            foreach (var edge in edges.Values)
            {
                if (TryGetArticleKey(
                    edge.Section,
                    SimpleAsBimDatabaseParameterValue.BaseProfile,
                    out var articleKey))
                {
                    // Frame articles get an empty description and the model's base color group.
                    var profileArticle = new ProfileArticle(
                        articleKey,
                        seriesNumber,
                        supplierName,
                        string.Empty,
                        LogiKalProfileArticleType.FrameProfile,
                        baseColor);
                    elevationModel.ProfileArticles.Add(profileArticle);
                }
            }

            // One domain insertion is built per parsed grid insertion. It holds that insertion's
            // single filling and one accessory article for each bordering edge whose section has a
            // rebate parameter for the side facing it.
            foreach (var insertion in insertions.Values)
            {
                var domainInsertion = new Model.Insertion();
                domainInsertion.Fillings.Add(insertion.Filling);

                foreach (var edge in insertion.Edges)
                {
                    // The XOR picks the rebate side. If the insertion is the edge's Side1 on an
                    // unmirrored edge, true ^ false gives side 1. On a mirrored edge, true ^ true
                    // gives side 2. If the insertion sits on Side2 of an unmirrored edge, false ^
                    // false gives side 2, and mirroring turns that into side 1.
                    var parameterValue = (edge.InsertionSide1.Equals(insertion.Id) ^ edge.SectionMirrored)
                        ? SimpleAsBimDatabaseParameterValue.RebateProfileInsertionSide1
                        : SimpleAsBimDatabaseParameterValue.RebateProfileInsertionSide2;
                    if (TryGetArticleKey(edge.Section, parameterValue, out var articleKey))
                    {
                        // The color group is resolved separately for each insertion against the
                        // model insertion default. The override group may hold dummy colors for
                        // any orientation missing from ColorOverride.
                        var colorDefinition = insertion.ElementColorGroup.GetColorGroupFallback(insertionColor);
                        var profileArticle = new ProfileArticle(
                            articleKey,
                            seriesNumber,
                            supplierName,
                            string.Empty,
                            LogiKalProfileArticleType.AccessoryProfile,
                            colorDefinition);
                        domainInsertion.ProfileArticles.Add(profileArticle);
                    }
                }

                elevationModel.Insertions.Add(domainInsertion);
            }

            // Fenestration heat transfer
            var ufValuesElement = elevationElement.GetElementOrThrow("HeatTransferValues");
            // bool.Parse accepts only "True" or "False" in any letter case; other text throws
            // FormatException. When the value is false, the six child values are not read and the
            // model keeps whatever values it already holds.
            var enabled = bool.Parse(ufValuesElement.GetAttributeOrThrow("HeatTransferCalculationEnabled").Value);
            if (enabled)
            {
                elevationModel.UValue = double.Parse(ufValuesElement.GetElementOrThrow("UValue").InnerText, CultureInfo.InvariantCulture);
                elevationModel.UfValue = double.Parse(ufValuesElement.GetElementOrThrow("ValueProfile").InnerText, CultureInfo.InvariantCulture);
                elevationModel.UgValue = double.Parse(ufValuesElement.GetElementOrThrow("ValueGlass").InnerText, CultureInfo.InvariantCulture);
                elevationModel.PsiGlassValue = double.Parse(ufValuesElement.GetElementOrThrow("PsiGlass").InnerText, CultureInfo.InvariantCulture);
                elevationModel.UpValue = double.Parse(ufValuesElement.GetElementOrThrow("ValuePanel").InnerText, CultureInfo.InvariantCulture);
                elevationModel.PsiPanelValue = double.Parse(ufValuesElement.GetElementOrThrow("PsiPanel").InnerText, CultureInfo.InvariantCulture);
            }

            // Fenestration surfaces
            var surfacesElement = elevationElement.GetElementOrThrow("Surfaces");
            // Surface areas are read whether or not heat transfer calculation is enabled, so the
            // Surfaces element and all four children are always required.
            elevationModel.SurfaceTotal = double.Parse(surfacesElement.GetElementOrThrow("SurfaceTotal").InnerText, CultureInfo.InvariantCulture);
            elevationModel.SurfaceProfile = double.Parse(surfacesElement.GetElementOrThrow("SurfaceProfile").InnerText, CultureInfo.InvariantCulture);
            elevationModel.SurfaceGlass = double.Parse(surfacesElement.GetElementOrThrow("SurfaceGlass").InnerText, CultureInfo.InvariantCulture);
            elevationModel.SurfacePanel = double.Parse(surfacesElement.GetElementOrThrow("SurfacePanel").InnerText, CultureInfo.InvariantCulture);
            // This flag is set unconditionally, even when heat transfer calculation was disabled
            // and no U values were copied.
            elevationModel.UValuesApproximated = true;

            return elevationModel;
        }

        /// <summary>
        /// Returns true only when the section has the requested parameter and its value is longer
        /// than four characters. The key is everything after the first four characters, so
        /// "ABCD12345" gives "12345". A value of four characters or fewer gives false and a null
        /// key.
        /// </summary>
        private static bool TryGetArticleKey(
            SimpleAsBimSection section,
            SimpleAsBimDatabaseParameterValue sectionParameterValue,
            out string? articleKey)
        {
            // Presetting null leaves the out value defined on every false return.
            articleKey = null;
            if (section.Parameters.TryGetValue(sectionParameterValue, out var databaseParameter))
            {
                if (databaseParameter.ParameterValue.Length > 4)
                {
                    articleKey = databaseParameter.ParameterValue.Substring(
                        4,
                        databaseParameter.ParameterValue.Length - 4);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An unavailable filling returns false before its Id is read, so it needs no Id attribute;
        /// the out values then stay -1 and null.
        /// </summary>
        private static bool TryParseFilling(
            XmlElement fillingElement,
            FillingType fillingType,
            out int id,
            out Filling? filling)
        {
            id = -1;
            filling = null;
            var isAvailable = bool.Parse(fillingElement.GetAttributeOrThrow("IsAvailable").Value);
            if (false == isAvailable)
            {
                return false;
            }

            var panes = new List<int>();
            var spaces = new List<int>();
            // The foreach casts every child node to XmlElement, so the filling element must
            // contain only element children. Children other than Pane and Space are ignored, and
            // document order is kept in both lists.
            foreach (XmlElement childNode in fillingElement.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case "Pane":
                        panes.Add(int.Parse(childNode.InnerText));
                        break;
                    case "Space":
                        spaces.Add(int.Parse(childNode.InnerText));
                        break;
                }
            }

            // The Id is read only after availability is confirmed and the child values are parsed.
            id = int.Parse(fillingElement.GetAttributeOrThrow("Id").Value);
            filling = new Filling(fillingType, panes, spaces, string.Empty);
            return true;
        }

        /// <summary>
        /// Returns at most two entries, glass then panel, each keyed by its own Id. Both elements
        /// must be present even when unavailable. If both are available with the same Id, Add
        /// throws ArgumentException.
        /// </summary>
        private static IReadOnlyDictionary<int, Filling> ParseFillings(XmlElement glazingElements)
        {
            var result = new Dictionary<int, Filling>();
            if (TryParseFilling(
                    glazingElements.GetElementOrThrow("Glass"),
                    FillingType.Glass,
                    out var glassId,
                    out var glassFilling))
            {
                // The null-forgiving operator relies on TryParseFilling setting a non-null filling
                // whenever it returns true.
                result.Add(glassId, glassFilling!);
            }

            if (TryParseFilling(
                    glazingElements.GetElementOrThrow("Panel"),
                    FillingType.Panel,
                    out var panelId,
                    out var panelFilling))
            {
                result.Add(panelId, panelFilling!);
            }

            return result;
        }

        /// <summary>
        /// Each stage is turned into a dictionary before the next one runs, because edges resolve
        /// section and node ids and insertions resolve edge ids. ToDictionary also forces the lazy
        /// Select sequences, and a duplicate id in any stage throws ArgumentException.
        /// </summary>
        private static void ParseGrid(
            XmlElement gridElement,
            IReadOnlyDictionary<int, Filling> fillings,
            out IReadOnlyDictionary<int, SimpleAsBimSection> sections,
            out IReadOnlyDictionary<Guid, SimpleAsBimNode> nodes,
            out IReadOnlyDictionary<Guid, SimpleAsBimEdge> edges,
            out IReadOnlyDictionary<Guid, SimpleAsBimInsertion> insertions)
        {
            sections = ParseSections(gridElement.GetElementOrThrow("Sections"))
                .ToDictionary(
                    section => section.Id,
                    section => section);
            nodes = ParseNodes(gridElement.GetElementOrThrow("Nodes"))
                .ToDictionary(
                    node => node.Id,
                    node => node);
            edges = ParseEdges(gridElement.GetElementOrThrow("Edges"), sections, nodes)
                .ToDictionary(
                    edge => edge.Id,
                    edge => edge);
            insertions = ParseInsertions(
                    gridElement.GetElementOrThrow("Insertions"),
                    fillings,
                    edges)
                .ToDictionary(
                    insertion => insertion.Id,
                    insertion => insertion);
        }

        /// <summary>
        /// The sequence is lazy and is evaluated by ToDictionary in ParseGrid; child elements not
        /// named Insertion are skipped.
        /// </summary>
        private static IEnumerable<SimpleAsBimInsertion> ParseInsertions(
            XmlElement insertionsElement,
            IReadOnlyDictionary<int, Filling> fillings,
            IReadOnlyDictionary<Guid, SimpleAsBimEdge> edges)
        {
            return insertionsElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Insertion")
                .Select(element => ParseInsertion(element, fillings, edges));
        }

        private static SimpleAsBimInsertion ParseInsertion(
            XmlElement insertionElement,
            IReadOnlyDictionary<int, Filling> fillings,
            IReadOnlyDictionary<Guid, SimpleAsBimEdge> edges)
        {
            // This id is compared later with each edge's Side1 id to choose the rebate side.
            var id = Guid.Parse(insertionElement.GetAttributeOrThrow("Id").Value);
            var fillingId = int.Parse(insertionElement.GetAttributeOrThrow("FillingId").Value);
            // Every referenced edge Id must already be in the edges dictionary, or the lookup
            // throws KeyNotFoundException. Edges keep their document order, and repeated
            // references are kept.
            var insertionEdges = insertionElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Edge")
                .Select(element => edges[Guid.Parse(element.GetAttributeOrThrow("Id").Value)])
                .ToList();
            // The ColorOverride element is required; any orientation it lacks becomes a dummy
            // color.
            var colorGroup = ImportElementColorGroup(
                insertionElement.GetElementOrThrow("ColorOverride"));
            return new SimpleAsBimInsertion(id, insertionEdges, colorGroup, fillings[fillingId]);
        }

        /// <summary>
        /// The sequence is lazy and evaluated in ParseGrid after sections and nodes exist; only
        /// Edge children are parsed.
        /// </summary>
        private static IEnumerable<SimpleAsBimEdge> ParseEdges(
            XmlElement edgesElement,
            IReadOnlyDictionary<int, SimpleAsBimSection> sections,
            IReadOnlyDictionary<Guid, SimpleAsBimNode> nodes)
        {
            return edgesElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Edge")
                .Select(element => ParseEdge(element, sections, nodes));
        }

        private static SimpleAsBimEdge ParseEdge(
            XmlElement edgeElement,
            IReadOnlyDictionary<int, SimpleAsBimSection> sections,
            IReadOnlyDictionary<Guid, SimpleAsBimNode> nodes)
        {
            var id = Guid.Parse(edgeElement.GetAttributeOrThrow("Id").Value);
            // A missing Side1 or Side2 attribute yields Guid.Empty instead of an exception, so
            // edges may name one insertion or none.
            var insertionSide1Id = edgeElement.HasAttribute("Side1")
                ? Guid.Parse(edgeElement.GetAttributeOrThrow("Side1").Value)
                : Guid.Empty;
            var insertionSide2Id = edgeElement.HasAttribute("Side2")
                ? Guid.Parse(edgeElement.GetAttributeOrThrow("Side2").Value)
                : Guid.Empty;
            // The section and node ids must already be in their dictionaries; an unknown id throws
            // KeyNotFoundException.
            var sectionId = int.Parse(edgeElement.GetAttributeOrThrow("Section").Value);
            var mirrored = bool.Parse(edgeElement.GetAttributeOrThrow("Mirrored").Value);
            // Node references keep their document order and may repeat, because each one is looked
            // up individually.
            var edgeNodes = edgeElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Node")
                .Select(element => nodes[Guid.Parse(element.GetAttributeOrThrow("Id").Value)])
                .ToList();
            return new SimpleAsBimEdge(
                id,
                edgeNodes,
                insertionSide1Id,
                insertionSide2Id,
                mirrored,
                sections[sectionId]);
        }

        private static IEnumerable<SimpleAsBimNode> ParseNodes(XmlElement nodesElement)
        {
            // Only Node children are parsed; evaluation waits until ToDictionary in ParseGrid.
            return nodesElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Node")
                .Select(ParseNode);
        }

        private static SimpleAsBimNode ParseNode(XmlElement nodeElement)
        {
            var id = Guid.Parse(nodeElement.GetAttributeOrThrow("Id").Value);
            // A node stores only integer grid row and column plus its id; no coordinates are read.
            var row = int.Parse(nodeElement.GetAttributeOrThrow("Row").Value);
            var column = int.Parse(nodeElement.GetAttributeOrThrow("Column").Value);
            return new SimpleAsBimNode(id, row, column);
        }

        private static IEnumerable<SimpleAsBimSection> ParseSections(XmlElement sectionsElement)
        {
            // Only Section children are parsed; each section's integer Id becomes its dictionary
            // key in ParseGrid.
            return sectionsElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(element => element.Name == "Section")
                .Select(ParseSection);
        }

        private static SimpleAsBimSection ParseSection(XmlElement sectionElement)
        {
            var id = int.Parse(sectionElement.GetAttributeOrThrow("Id").Value);
            // Parameters keep their document order, and children not named Parameter are skipped.
            var parameters = sectionElement
                .ChildNodes
                .OfType<XmlElement>()
                .Where(childNode => childNode.Name == "Parameter")
                .Select(ParseSectionParameter)
                .ToList();
            return new SimpleAsBimSection(id, parameters);
        }

        private static SimpleAsBimDatabaseParameter ParseSectionParameter(XmlElement childNode)
        {
            // The integer Key is cast to the enum without a range check. An undefined number is
            // kept as is and can never equal the base or rebate profile values looked up in
            // Import.
            var parameterId = (SimpleAsBimDatabaseParameterValue)int.Parse(childNode.GetAttributeOrThrow("Key").Value);
            var parameterValue = childNode.GetAttributeOrThrow("Value").Value;
            var parameterName = childNode.GetAttributeOrThrow("Name").Value;
            return new SimpleAsBimDatabaseParameter(parameterId, parameterValue, parameterName);
        }

        /// <summary>
        /// Fills the model's existing WallSection in place instead of returning a new one.
        /// </summary>
        private static void ImportWallSection(XmlElement wallSectionElement, WallSection wallSection)
        {
            wallSectionElement.HasNameOrThrow("Wallsection");

            // Every thickness and distance is parsed with the invariant culture and is a required
            // child element.
            wallSection.TotalThickness = double.Parse(
                wallSectionElement.GetElementOrThrow("TotalThickness").InnerText, CultureInfo.InvariantCulture);
            wallSection.ThicknessInnerWall = double.Parse(
                wallSectionElement.GetElementOrThrow("ThicknessInnerWall").InnerText, CultureInfo.InvariantCulture);
            wallSection.ThicknessOuterWall = double.Parse(
                wallSectionElement.GetElementOrThrow("ThicknessOuterWall").InnerText, CultureInfo.InvariantCulture);

            var rebate = wallSectionElement.GetElementOrThrow("RebateDistance");
            // The match is case-sensitive, and any Side value other than Inside or Outside leaves
            // RebateConnection unchanged without an error.
            switch (rebate.GetAttributeOrThrow("Side").Value)
            {
                case "Inside":
                    wallSection.RebateConnection = RebateConnection.Inside;
                    break;
                case "Outside":
                    wallSection.RebateConnection = RebateConnection.Outside;
                    break;
            }

            wallSection.RebateDistance = double.Parse(rebate.InnerText, CultureInfo.InvariantCulture);

            var bottomConnection = wallSectionElement.GetElementOrThrow("ConnectionBottomHeightToFFL");
            // As with the rebate side, a Connection value other than Wall or Floor leaves
            // BottomConnection as it was.
            switch (bottomConnection.GetAttributeOrThrow("Connection").Value)
            {
                case "Wall":
                    wallSection.BottomConnection = BottomConnection.Wall;
                    break;
                case "Floor":
                    wallSection.BottomConnection = BottomConnection.Floor;
                    break;
            }

            wallSection.BottomConnectionDistance = double.Parse(
                bottomConnection.InnerText, CultureInfo.InvariantCulture);

            var topConnection = wallSectionElement.GetElementOrThrow("ConnectionTop");
            // Only Wall and Ceiling are recognised; any other value leaves TopConnection
            // untouched, and the element's text is not read at all.
            switch (topConnection.GetAttributeOrThrow("Connection").Value)
            {
                case "Wall":
                    wallSection.TopConnection = TopConnection.Wall;
                    break;
                case "Ceiling":
                    wallSection.TopConnection = TopConnection.Ceiling;
                    break;
            }

            // Not this is not "FromFFLAboveWithOpeningHeight" becaus that only distance is the "sleem" and not the sum of sleem and framehigh.
            wallSection.TopConnectionDistance = 0;

            wallSection.DistanceInsideLeft = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceInsideLeft").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideRight = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceInsideRight").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideTop = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceInsideTop").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideBottom = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceInsideBottom").InnerText, CultureInfo.InvariantCulture);

            wallSection.DistanceOutsideLeft = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceOutsideLeft").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideRight = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceOutsideRight").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideTop = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceOutsideTop").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideBottom = double.Parse(
                wallSectionElement.GetElementOrThrow("DistanceOutsideBottom").InnerText, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Every child element must carry an Orientation attribute. A later duplicate orientation
        /// overwrites an earlier one, other orientations are ignored, and a missing side gets a
        /// dummy color, so the group always has both sides.
        /// </summary>
        private static ElementColorGroup ImportElementColorGroup(XmlElement colorElement)
        {
            ElementColor? inside = null;
            ElementColor? outside = null;
            foreach (var colorDefinitionElement in colorElement.ChildNodes.OfType<XmlElement>())
            {
                switch (colorDefinitionElement.GetAttributeOrThrow("Orientation").Value)
                {
                    case "Inside":
                        inside = ImportElementColor(colorDefinitionElement);
                        break;
                    case "Outside":
                        outside = ImportElementColor(colorDefinitionElement);
                        break;
                }
            }

            return new ElementColorGroup(
                inside ?? ElementColor.CreateDummyColor(),
                outside ?? ElementColor.CreateDummyColor());
        }

        private static ElementColor ImportElementColor(XmlElement colorDefinitionElement)
        {
            // ColorValue, ColorType and ColorDescription are all required for each orientation
            // entry.
            var colorValue = ImportElementColorValue(colorDefinitionElement.GetElementOrThrow("ColorValue"));
            var colorType = ConvertColorType(
                (SimpleAsBimModelColorType)int.Parse(colorDefinitionElement.GetAttributeOrThrow("ColorType").Value));
            var description = colorDefinitionElement.GetElementOrThrow("ColorDescription").InnerText;
            return new ElementColor(colorValue, colorType, description);
        }

        private static Color ImportElementColorValue(XmlElement colorValueElement)
        {
            // byte.Parse rejects values outside 0 to 255, such as "256", with OverflowException.
            // FromArgb with three components gives a fully opaque color.
            var r = byte.Parse(colorValueElement.GetAttributeOrThrow("R").Value);
            var g = byte.Parse(colorValueElement.GetAttributeOrThrow("G").Value);
            var b = byte.Parse(colorValueElement.GetAttributeOrThrow("B").Value);
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Only Foil maps to the color foil type; RalColor and any other value map to the RAL type.
        /// </summary>
        private static LogiKalColorType ConvertColorType(SimpleAsBimModelColorType colorType)
            => colorType switch
            {
                SimpleAsBimModelColorType.RalColor => LogiKalColorType.Ral,
                SimpleAsBimModelColorType.Foil => LogiKalColorType.ColorFoil,
                _ => LogiKalColorType.Ral
            };

        /// <summary>
        /// The first entry becomes the model's detected type. CurtainWall has no list of its own
        /// and gets the window-first list, and any other value throws ArgumentOutOfRangeException.
        /// </summary>
        private static IReadOnlyList<FenestrationElementClassification> GetValidFenestrationElementClassifications(
            FenestrationElementClassification classificationId)
            => classificationId switch
            {
                FenestrationElementClassification.Window => new[]
                {
                    FenestrationElementClassification.Window,
                    FenestrationElementClassification.Door
                },
                FenestrationElementClassification.Door => new[]
                {
                    FenestrationElementClassification.Door,
                    FenestrationElementClassification.Window
                },
                FenestrationElementClassification.CurtainWall => new[]
                {
                    FenestrationElementClassification.Window,
                    FenestrationElementClassification.Door
                },
                _ => throw new ArgumentOutOfRangeException(nameof(classificationId), classificationId, null)
            };
    }
}
