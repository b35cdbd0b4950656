namespace Telmelia.BIM.Revit.GridExport
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;

    using global::Telmelia.BIM.Revit.Api.Comparer;
    using global::Telmelia.BIM.Revit.Api.Extensions;
    using global::Telmelia.BIM.Revit.Core.Units;
    using global::Telmelia.BIM.Revit.Elevation.Model.Origin;
    using global::Telmelia.BIM.Revit.FamilyGeneration.EqualityComparer;
    using global::Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
    using global::Telmelia.BIM.Shared.Algorithms;
    using global::Telmelia.Framework.Core.Math.Tensors;

    using Autodesk.Revit.DB;

    using ElementType = Autodesk.Revit.DB.ElementType;
    using Level = Autodesk.Revit.DB.Level;

    using Origin = global::Telmelia.BIM.Revit.Elevation.Model.Origin;
    using Symbology = global::Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;

    /// <summary>
    ///     Exports dimensions of elements to XML-defined structure.
    /// </summary>
    public sealed class ElevationXmlExporter
    {
        /// <summary>
        ///     Gets the Document currently active in Revit.
        /// </summary>
        private readonly Document _document;

        /// <summary>
        ///     The elevation grid builder used to retrieve the XML of imported fenestration elements.
        /// </summary>
        private readonly ElevationGridBuilder[] _elevationGridBuilder;

        /// <summary>
        ///     The XML writer settings declared for the entire document.
        /// </summary>
        private readonly XmlWriterSettings _xmlWriterSettings = new XmlWriterSettings
                                                                    {
                                                                        Encoding = System.Text.Encoding.UTF8,
                                                                        Indent = true,
                                                                        IndentChars = "  ",
                                                                        OmitXmlDeclaration = true
                                                                    };

        /// <summary>
        ///     Initializes a new instance of the <see cref="ElevationXmlExporter" /> class.
        /// </summary>
        /// <param name="document">
        ///     Active Revit <see cref="Autodesk.Revit.DB.Document" />.
        /// </param>
        public ElevationXmlExporter(Document document)
        {
            // Only the document is checked for null here, because the builders below are created
            // from it.
            this._document = document ?? throw new ArgumentNullException("document");
            // The order matters: GetElevationGrid uses the first builder whose
            // CanBuildElevationGrid accepts an element, so curtain walls are tried before other
            // fenestration.
            this._elevationGridBuilder = new ElevationGridBuilder[]
                                             {
                                                 new ElevationGridBuilderCurtainWall(this._document),
                                                 new ElevationGridBuilderFenestration()
                                             };
        }

        /// <summary>
        ///     Exports the specified ExportType into the given Stream.
        /// </summary>
        /// <param name="exportElements">
        ///     The <see cref="IReadOnlyList{Element}" /> that will be serialized.
        /// </param>
        /// <param name="stream">
        ///     The stream that is used in order to create an <see cref="System.Xml.XmlWriter" />.
        /// </param>
        public void WriteToStream(IReadOnlyList<Element> exportElements, Stream stream)
        {
            if (exportElements == null)
            {
                throw new ArgumentNullException("exportElements");
            }

            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // The writer is disposed when the block ends, which flushes the XML to the stream. It
            // writes UTF-8 without an XML declaration, indented by two spaces.
            using (XmlWriter xmlWriter = XmlWriter.Create(stream, this._xmlWriterSettings))
            {
                // The id is derived from a name rather than drawn at random, so exporting the same
                // file twice gives the same UniqueID. Detached or never-saved documents all share
                // Guid.Empty.
                Guid exportGuid = this.CreateUniqueId();
                XElement projectInformation = new XElement(
                    "ProjectInformation",
                    new XAttribute("Name", this._document.ProjectInformation.Name),
                    new XAttribute("UniqueID", exportGuid.ToString("B")),
                    new XAttribute("ClientName", this._document.ProjectInformation.ClientName));
                // Levels are added before elevations, so LevelList always precedes ElevationList
                // under ProjectInformation.
                projectInformation.Add(this.ExportLevelList());
                projectInformation.Add(this.ExportElevationList(exportElements));
                XElement bimModel = new XElement("BIM_Model", projectInformation);
                bimModel.WriteTo(xmlWriter);
            }
        }

        #region B2L Elevation Creation

        /// <summary>
        ///     Creates a new <see cref="Guid" /> for the current revit file localized by the filename.
        /// </summary>
        /// <returns>
        ///     A new <see cref="Guid" /> representing the current revit file (empty <see cref="Guid" /> if no document has
        ///     been opened)
        /// </returns>
        private Guid CreateUniqueId()
        {
            // For a cloud model the cloud folder id takes precedence over the path name. If the
            // folder id is null or empty, the path-based rule below applies instead.
            if (this._document.IsModelInCloud)
            {
                string cloudFolderId = this._document.GetCloudFolderId(false);
                if (cloudFolderId != null && !string.IsNullOrEmpty(cloudFolderId))
                {
                    return NameBasedGuidFactory.Create(
                        NameBasedGuidFactory.IsoOidNamespace,
                        cloudFolderId);
                }
            }

            // A detached or unsaved model has no stable name to hash, so it gets Guid.Empty.
            return this._document.IsDetached || string.IsNullOrEmpty(this._document.PathName)
                       ? Guid.Empty
                       : NameBasedGuidFactory.Create(
                           NameBasedGuidFactory.IsoOidNamespace,
                           this._document.PathName);
        }

        #region ExportLevelList

        #region List and Metadata

        /// <summary>
        ///     Creates an <see cref="XElement" /> tree and serializes all <see cref="Level" />s.
        /// </summary>
        /// <returns>
        ///     An <see cref="XElement" /> tree representing the <see cref="Level" />s.
        /// </returns>
        private XElement ExportLevelList()
        {
            // Amount is the count of this same list, so it always matches the number of Level
            // children written.
            IReadOnlyList<Level> collectedLevels = this._document.CollectElements<Level>();
            XElement element = new XElement(
                "LevelList",
                new XAttribute("Amount", collectedLevels.Count.ToString()));
            foreach (Level revitLevel in collectedLevels)
            {
                element.Add(this.ExportLevel(revitLevel));
            }

            return element;
        }

        #endregion

        #region Element

        /// <summary>
        ///     Creates an <see cref="XElement" /> tree and serializes a <see cref="Level" />.
        /// </summary>
        /// <param name="levelElement">
        ///     The level to be serialized.
        /// </param>
        /// <returns>
        ///     An <see cref="XElement" /> tree representing the <see cref="Level" />.
        /// </returns>
        private XElement ExportLevel(Level levelElement)
        {
            if (levelElement == null)
            {
                throw new ArgumentNullException("levelElement");
            }

            // Revit stores lengths in feet. For example, 10 ft becomes 3048 mm.
            double elevation = UnitConverter.FeetToMillimeter(levelElement.Elevation);
            double projectElevation = UnitConverter.FeetToMillimeter(levelElement.ProjectElevation);
            return new XElement(
                "Level",
                new XElement("Id", levelElement.Id.IntegerValue.ToString()),
                new XElement("Name", levelElement.Name),
                new XElement("Elevation", elevation.ToString(CultureInfo.InvariantCulture)),
                new XElement("ProjectElevation", projectElevation.ToString(CultureInfo.InvariantCulture)));
        }

        #endregion

        #endregion

        #region ExportElevationList

        private XElement ExportElevationList(IReadOnlyList<Element> exportElements)
        {
            // Duplicate requests for the same element collapse into one entry through the element
            // comparer.
            var uniqueExportElements = new HashSet<Element>(
                exportElements.Select(element => element),
                new ElementEqualityComparer<Element>());

            // Only types that have at least one requested instance are exported. Other instances
            // of those types are still included below, marked as not explicitly exported.
            var uniqueElementTypes =
                new HashSet<ElementType>(exportElements.Select(element => element.GetElementType()),
                    new ElementEqualityComparer<Element>());

            var b2LFenestrationDictionary = new Dictionary<ElementType, List<ElevationGridExportElement>>(
                new ElementEqualityComparer<Element>());

            // Every fenestration element in the document is scanned, not just the requested ones,
            // so each type lists all of its instances.
            foreach (var fenestrationElement in Symbology.FenestrationElementInformationCollector.CollectFrom(
                         this._document))
            {
                ElementType elementType = fenestrationElement.Element.GetElementType();
                // Elements whose type was not requested are skipped entirely.
                if (!uniqueElementTypes.Contains(elementType))
                {
                    continue;
                }

                // A list is created only when its first instance is added, so every list in the
                // dictionary holds at least one element. ExportFenestrationElementToXElement
                // relies on this because it rejects an empty list.
                if (!b2LFenestrationDictionary.ContainsKey(elementType))
                {
                    b2LFenestrationDictionary[elementType] = new List<ElevationGridExportElement>();
                }

                // This records whether the instance was in the caller's list rather than collected
                // only because it shares a requested type.
                bool explicitExported = uniqueExportElements.Contains(fenestrationElement.Element);

                b2LFenestrationDictionary[elementType].Add(
                    new ElevationGridExportElement(fenestrationElement, explicitExported));
            }

            // build type/instance hierarchy
            XElement elevationList = new XElement("ElevationList");
            foreach (KeyValuePair<ElementType, List<ElevationGridExportElement>> elementTypeInstances in
                     b2LFenestrationDictionary)
            {
                ElementType elementType = elementTypeInstances.Key;
                List<ElevationGridExportElement> exportedElements = elementTypeInstances.Value;
                XElement elevationElement = this.ExportFenestrationElementToXElement(elementType, exportedElements);
                elevationList.Add(elevationElement);
            }

            return elevationList;
        }

        private XElement ExportFenestrationElementToXElement(
            ElementType elementType,
            IReadOnlyList<ElevationGridExportElement> exportedElements)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException("elementType");
            }

            if (exportedElements == null)
            {
                throw new ArgumentNullException("exportedElements");
            }

            // An empty list would leave no template instance to describe the type.
            if (exportedElements.Count == 0)
            {
                throw new ArgumentException("Value cannot be an empty collection.", "exportedElements");
            }

            // The template instance supplies the grid and the header for the whole type.
            this.GetTemplateElevation(exportedElements, out var templateFenestrationElement, out bool uniqueElement);

            XElement elevationXml = this.ExportElevationXml(templateFenestrationElement);

            // add E2Y specific information to Elevation
            XElement elevationTypeXml = new XElement("ElevationType");
            // AddFirst places ElevationType before the Grid child, or before whatever children the
            // stored XML already holds.
            elevationXml.AddFirst(elevationTypeXml);
            // The header attributes are set on the Elevation element itself, so they also
            // overwrite any same-named attributes in stored grid XML.
            this.FillElevationHeader(
                elevationXml,
                templateFenestrationElement.FenestrationElementInformation,
                uniqueElement);
            this.FillElevationType(elevationTypeXml, elementType, exportedElements);
            return elevationXml;
        }

        #region ExportElevationXml

        private XElement ExportElevationXml(ElevationGridExportElement exportElement)
        {
            // Layout XML stored with the element is reused as it stands, and no grid is rebuilt
            // for it.
            if (exportElement.FenestrationElementInformation.ElementOrigin is
                    SimpleAsBimElementOrigin simpleAsBimElementOrigin
                && !string.IsNullOrEmpty(simpleAsBimElementOrigin.GridXml))
            {
                // Parse throws on malformed XML. A well-formed document whose root is not named
                // Elevation makes Element return null, and that is reported as an
                // XmlSchemaException.
                return XDocument.Parse(simpleAsBimElementOrigin.GridXml).Element("Elevation")
                       ?? throw new XmlSchemaException("Elevation");
            }

            // extract the b2L-Grid from the current window assembly and create an appropriate elevation Xml
            // create elevation entry (assembly) and insert it into the elevation dictionary
            ElevationGrid elevationGrid =
                this.GetElevationGrid(exportElement.FenestrationElementInformation);
            XElement grid = ExportGrid(elevationGrid);
            return new XElement("Elevation", grid);
        }

        /// <summary>
        ///     Determines the <see cref="ElevationGrid" /> for the specified <see cref="FenestrationElementInformation" />.
        /// </summary>
        /// <param name="fenestrationElementInformation">
        ///     The <see cref="FenestrationElementInformation" /> to be examined.
        /// </param>
        /// <returns>
        ///     An <see cref="ElevationGrid" /> which is a topological representation of the given
        ///     <paramref name="fenestrationElementInformation" />.
        /// </returns>
        private ElevationGrid GetElevationGrid(
            Symbology.FenestrationElementInformation fenestrationElementInformation)
        {
            foreach (ElevationGridBuilder elevationGridBuilder in this._elevationGridBuilder)
            {
                if (elevationGridBuilder.CanBuildElevationGrid(fenestrationElementInformation))
                {
                    return elevationGridBuilder.BuildElevationGrid(fenestrationElementInformation);
                }
            }

            // When no builder accepts the element, the grid is empty, which gives empty Nodes and
            // Edges elements.
            return ElevationGrid.Empty;
        }

        #endregion

        #region Template Header

        /// <summary>
        ///     Gets the template <see cref="ElevationGridExportElement" /> for an
        ///     <see cref="ElevationGrid" />.
        /// </summary>
        /// <param name="exportedElements">
        ///     The <see cref="IEnumerable{ElevationGridExportElement}" /> that is currently being
        ///     serialized.
        /// </param>
        /// <param name="exportElement">
        ///     An <see cref="ElevationGridExportElement" /> that is a reference for all other given
        ///     <see cref="ElevationGridExportElement" /> instances.
        /// </param>
        /// <param name="uniqueElement">
        ///     <c>true</c> if the template element is the only exported instance of its type; otherwise, <c>false</c>.
        /// </param>
        private void GetTemplateElevation(
            IReadOnlyList<ElevationGridExportElement> exportedElements,
            out ElevationGridExportElement exportElement,
            out bool uniqueElement)
        {
            // Instances the caller asked for are preferred as the template over instances
            // collected only by type.
            var explicitTimportedElements = exportedElements.Where(
                exportedElement => exportedElement.ExplicitExported).ToList();
            if (explicitTimportedElements.Count != 0)
            {
                exportElement = explicitTimportedElements.First();
                // The element counts as unique only when exactly one instance was requested. With
                // two requested instances of a type, BIM_UID becomes -1.
                uniqueElement = explicitTimportedElements.Count == 1;
            }
            else
            {
                // When no instance of the type was requested, the first collected one is the
                // template and is never treated as unique.
                exportElement = exportedElements.First();
                uniqueElement = false;
            }
        }

        /// <summary>
        ///     Fills the elevation header with information of the type element.
        /// </summary>
        /// <param name="elevationXml">
        ///     The elevation XML.
        /// </param>
        /// <param name="templateFenestrationElement">
        ///     The template element.
        /// </param>
        /// <param name="uniqueElement">
        ///     A value indicating whether the template element is the only exported instance of its type.
        /// </param>
        private void FillElevationHeader(
            XElement elevationXml,
            Symbology.FenestrationElementInformation templateFenestrationElement,
            bool uniqueElement)
        {
            // This holds the template's element id only when it is unique, and -1 otherwise.
            elevationXml.SetAttributeValue("BIM_UID", uniqueElement ? templateFenestrationElement.Element.Id.IntegerValue : -1);
            elevationXml.SetAttributeValue(
                "Name",
                (templateFenestrationElement.Element as FamilyInstance)?.Symbol.FamilyName ?? Guid.NewGuid().ToString("N"));
            elevationXml.SetAttributeValue(
                "Category",
                ((uint)templateFenestrationElement.Classification).ToString());
            elevationXml.SetAttributeValue("Level", string.Empty);
            // The timestamp is taken at export time and converted to UTC.
            elevationXml.SetAttributeValue("TimeStamp", DateTime.Now.ToUniversalTime());
        }

        #endregion

        #region Write the E2Y Header

        /// <summary>
        ///     Fills the elevation type with all relevant information.
        /// </summary>
        /// <param name="elevationTypeXml">
        ///     The XElement tree representing the ElevationType accross the imported document.
        /// </param>
        /// <param name="elementType">
        ///     The appropriate B2L type element.
        /// </param>
        /// <param name="b2LExportElements">
        ///     The collection of B2L instance elements.
        /// </param>
        private void FillElevationType(
            XElement elevationTypeXml,
            ElementType elementType,
            IReadOnlyList<ElevationGridExportElement> b2LExportElements)
        {
            // This uses the first instance in the list, which can differ from the template chosen
            // in GetTemplateElevation when an explicitly exported instance is not first.
            Symbology.FenestrationElementInformation elementInformationTemplate = b2LExportElements[0].FenestrationElementInformation;
            string familyName = Guid.NewGuid().ToString("N");
            if (elementInformationTemplate.Element is FamilyInstance familyInstance)
            {
                familyName = familyInstance.Symbol.FamilyName;
            }

            // This is true only when every instance of the type was requested. A single instance
            // collected only by type makes it false.
            bool explicitExported = b2LExportElements.All(b2LElement => b2LElement.ExplicitExported);
            elevationTypeXml.SetAttributeValue("ExplicitExported", explicitExported);

            // Add Family (family name)
            XElement familyNameElement = new XElement("FamilyName") { Value = familyName };
            elevationTypeXml.Add(familyNameElement);

            // Add Type (type name)
            XElement familyTypeElement =
                new XElement("FamilyType") { Value = elementInformationTemplate.Element.Name };
            elevationTypeXml.Add(familyTypeElement);

            // Add Type Id
            string elementTypeId = elementType.Id.ToString();
            XElement typeIdElement = new XElement("Id") { Value = elementTypeId };
            elevationTypeXml.Add(typeIdElement);

            // Add UUID Type element UniqueId
            string elementTypeUuid = elementType.UniqueId;
            XElement typeUuidElement = new XElement("UUID") { Value = elementTypeUuid };
            elevationTypeXml.Add(typeUuidElement);

            // Add Function (type mark)
            ElementParameterController
                controller = new ElementParameterController(elementInformationTemplate.Element);
            // "-1" stands in when the type mark parameter is missing or its value is empty.
            string typeMarkValue = "-1";
            if (controller.TryGetParameter(
                    BuiltInParameter.ALL_MODEL_TYPE_MARK,
                    ParameterBinding.Instance,
                    out var typeMarkParameter) && !string.IsNullOrEmpty(typeMarkParameter.String))
            {
                typeMarkValue = typeMarkParameter.String;
            }

            XElement functionElement = new XElement("TypeMark") { Value = typeMarkValue };
            elevationTypeXml.Add(functionElement);

            // Both GUIDs stay empty unless the element came from a LogiKal origin.
            string elevationGuid = "";
            string elevationVersionGuid = "";

            if (elementInformationTemplate.ElementOrigin is LogiKalElementOrigin logiKalElementOrigin)
            {
                // The "B" format writes the GUID in braces, for example
                // {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
                elevationVersionGuid = logiKalElementOrigin.VersionGuid.ToString("B");
                elevationGuid = logiKalElementOrigin.Guid.ToString("B");
            }

            XElement ifcGuidElement = new XElement("ElevationGuid") { Value = elevationGuid };
            elevationTypeXml.Add(ifcGuidElement);
            XElement typeIfcGuidElement =
                new XElement("ElevationVersionGuid") { Value = elevationVersionGuid };
            elevationTypeXml.Add(typeIfcGuidElement);

            // export instances
            XElement elementsXml = new XElement("Instances");
            // Instances keep the order in which the collector returned them.
            foreach (ElevationGridExportElement blElevationGridExportElement in b2LExportElements)
            {
                XElement b2LxElement = this.CreateInstanceXElement(
                    blElevationGridExportElement.FenestrationElementInformation);
                b2LxElement.SetAttributeValue("ExplicitExported", blElevationGridExportElement.ExplicitExported);
                elementsXml.Add(b2LxElement);
            }

            elevationTypeXml.Add(elementsXml);
        }

        /// <summary>
        ///     Creates the B2L instance XML.
        /// </summary>
        /// <param name="fenestrationElementInformation">
        ///     The <see cref="FenestrationElementInformation" /> representing a B2L <see cref="Element" />.
        /// </param>
        /// <returns>
        ///     An <see cref="XElement" /> representing the serialized B2L <see cref="Element" />.
        /// </returns>
        private XElement CreateInstanceXElement(
            Symbology.FenestrationElementInformation fenestrationElementInformation)
        {
            XElement elementXml = new XElement("Instance");

            // Element Id
            string instanceId = fenestrationElementInformation.Element.Id.ToString();
            elementXml.Add(new XElement("Id", instanceId));

            // Element UUID
            string instanceUuid = fenestrationElementInformation.Element.UniqueId;
            elementXml.Add(new XElement("UUID", instanceUuid));

            // Element Name (Mark)
            ElementParameterController
                controller = new ElementParameterController(fenestrationElementInformation.Element);
            // "-1" stands in when the mark parameter is missing or its value is empty.
            string markValue = "-1";
            if (controller.TryGetParameter(
                    BuiltInParameter.ALL_MODEL_MARK,
                    ParameterBinding.Instance,
                    out var markParameter) && !string.IsNullOrEmpty(markParameter.String))
            {
                markValue = markParameter.String;
            }

            elementXml.Add(new XElement("Mark", markValue));

            // Level
            ElementId elementLevelId = fenestrationElementInformation.Element.LevelId;
            // An element without a level has an invalid level id, which Revit reports as -1.
            elementXml.Add(new XElement("LevelId", elementLevelId.IntegerValue.ToString()));

            // ElementInstanceIfcGuid
            string ifcElementInstanceGuid = "";
            elementXml.Add(new XElement("ElevationInstanceGuid", ifcElementInstanceGuid));

            return elementXml;
        }

        #endregion

        #region Export Grid

        /// <summary>
        ///     Converts an <see cref="ElevationGrid" /> to an XML structure.
        /// </summary>
        /// <param name="elevationGrid">
        ///     The
        ///     <see cref="ElevationGrid" />
        ///     to be serialized.
        /// </param>
        /// <returns>
        ///     An XML structure representing the given
        ///     <see cref="ElevationGrid" />
        ///     .
        /// </returns>
        private static XElement ExportGrid(ElevationGrid elevationGrid)
        {
            XElement grid = new XElement("Grid");

            XElement nodes = new XElement("Nodes");
            grid.Add(nodes);

            XElement edges = new XElement("Edges");
            grid.Add(edges);

            // Locations within 1e-05 of each other are treated as one node, so edges that meet
            // share a single Node entry instead of duplicating it.
            Dictionary<Point3D, Guid> locationGuidsDictionary = new Dictionary<Point3D, Guid>(new Point3DEqualityComparer(1e-05));

            foreach (ElevationGridEdge edge in elevationGrid.Edges)
            {
                XElement edgeXml = new XElement("Edge");
                // Edge ids are new on every export, so they are not stable between runs. Node ids
                // below are not stable either.
                edgeXml.Add(new XAttribute("Id", Guid.NewGuid().ToString("B")));

                foreach (ElevationGridNode node in edge.Nodes)
                {
                    // Each node is written to Nodes only once, the first time any edge reaches its
                    // location.
                    if (!locationGuidsDictionary.ContainsKey(node.Location))
                    {
                        // node needs to be created
                        Guid nodeGuid = Guid.NewGuid();
                        locationGuidsDictionary.Add(node.Location, nodeGuid);

                        Vector3D nodeVector = node.Location.AsPositionVector();
                        
                        var nodeXml = new XElement("Node");
                        nodeXml.Add(new XAttribute("Id", nodeGuid.ToString("B")));
                        // Coordinates are rounded to five decimals, for example 1.2345678 becomes
                        // 1.23457, which matches the merge tolerance above.
                        double roundX = Math.Round(nodeVector.X, 5);
                        nodeXml.Add(
                            new XAttribute(
                                "X",
                                roundX.ToString(CultureInfo.InvariantCulture)));
                        double roundY = Math.Round(nodeVector.Y, 5);
                        nodeXml.Add(
                            new XAttribute(
                                "Y",
                                roundY.ToString(CultureInfo.InvariantCulture)));
                        double roundZ = Math.Round(nodeVector.Z, 5);
                        nodeXml.Add(
                            new XAttribute(
                                "Z",
                                roundZ.ToString(CultureInfo.InvariantCulture)));

                        nodes.Add(nodeXml);
                    }

                    // Inside an edge, a node is only a reference to the Id of the shared Node
                    // entry and carries no coordinates.
                    XElement edgeNodeXml = new XElement("Node");
                    edgeNodeXml.Add(new XAttribute("Id", locationGuidsDictionary[node.Location].ToString("B")));
                    edgeXml.Add(edgeNodeXml);
                }

                edges.Add(edgeXml);
            }

            return grid;
        }

        #endregion

        #endregion

        #endregion
    }
}
