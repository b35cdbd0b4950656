/*
 * Builds a Project holding one elevation from a SimpleAsBimFiles registry XML. Import loads the
 * elevation from the first file listed under ConstructionXml and then fills that same
 * ElevationModel in a fixed order: detail views, simple views, model-section cuts, the 3D XML file
 * name, optional wall-section profiles, preview drawings and optional wavefronts. ImportFiles
 * resolves every file path against the working directory. ImportPoint reads every point, and cut
 * symbols can also carry CAD line and arc entities read by ReadDrawings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Shared.Xml;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB
{
    public sealed class SabProjectRegistryImporter : XmlImporter<Project>
    {
        /// <summary>
        /// Metadata given by the caller; it is passed to the elevation importer and attached to the
        /// returned Project.
        /// </summary>
        private readonly Metadata _metadata;

        public SabProjectRegistryImporter(Metadata metadata)
        {
            _metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
        }

        protected override Project Import(XmlElement rootElement, string workingDirectory)
        {
            rootElement.HasNameOrThrow("SimpleAsBimFiles");

            var constructionXmlElement = rootElement.GetElementOrThrow("ConstructionXml");
            // ImportFiles is lazy, so nothing is read until First() pulls the first entry; only
            // that file becomes the elevation source, and an empty Files list makes First() throw
            // InvalidOperationException.
            var simpleAsBimXmlEntries = ImportFiles(constructionXmlElement.GetElementOrThrow("Files"), workingDirectory);

            var importer = new SabElevationRegistryImporter(_metadata);
            var elevation = importer.Import(simpleAsBimXmlEntries.First().FileName);

            var detailViewsElement = rootElement.GetElementOrThrow("DetailViews");
            // Detail and simple views write into the elevation's inside or outside drawings, and
            // each child chooses the side with its InteriorPerspective attribute.
            ImportDetailView(detailViewsElement, workingDirectory, elevation);

            var simpleViewsElement = rootElement.GetElementOrThrow("SimpleViews");
            ImportSimpleView(simpleViewsElement, workingDirectory, elevation);

            // ToList runs the lazy cut sequence once, so Cuts and ModelSections receive the same
            // CrossSectionInformation objects and no element is parsed twice.
            var cutElements = ImportCuts(rootElement.GetElementOrThrow("ModelSection"), workingDirectory)
                .ToList();
            elevation.Cuts.AddRange(cutElements);
            elevation.ModelSections.AddRange(cutElements);

            var construction3DXmlElement = rootElement.GetElementOrThrow("Construction3DXml");

            // Single() needs exactly one File under Construction3DXml/Files; zero or several
            // entries throw InvalidOperationException.
            elevation.ProfmemXml = ImportFiles(construction3DXmlElement.GetElementOrThrow("Files"), workingDirectory)
                .Single()
                .FileName;

            // The XmlElement indexer returns null when no such child exists, so wall-section
            // profiles are optional here.
            var wallSectionProfilesElement = construction3DXmlElement["WallsectionProfiles"];
            if (wallSectionProfilesElement != null)
            {
                elevation.WallSectionProfiles.AddRange(ImportWallSectionProfiles(wallSectionProfilesElement));
            }

            var previewDrawingsElement = rootElement.GetElementOrThrow("PreviewDrawings");

            ImportPreviewDrawings(previewDrawingsElement, workingDirectory, elevation);

            // The indexer returns only the first Wavefront child, so at most one wavefront is
            // read, and none when the element is absent.
            var wavefrontsElement = rootElement["Wavefront"];

            if (wavefrontsElement != null)
            {
                ImportWavefronts(wavefrontsElement, workingDirectory, elevation);
            }

            // The four string arguments are empty and the addresses are an empty set; the project
            // holds only this one elevation.
            return new Project(
                _metadata,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                Addresses.CreateEmpty(),
                new []{elevation });
        }

        /// <summary>
        /// Adds one Wavefront built from the element's Guid attribute and all of its listed files;
        /// a malformed Guid makes Guid.Parse throw FormatException.
        /// </summary>
        private static void ImportWavefronts(XmlElement wavefrontsElement, string workingDirectory, ElevationModel elevation)
        {
            var guid = Guid.Parse(wavefrontsElement.GetAttributeOrThrow("Guid").Value);

            var filesElement = wavefrontsElement.GetElementOrThrow("Files");

            // ToList turns the lazy file sequence into a fixed list before the Wavefront receives
            // it.
            var filesList = ImportFiles(filesElement, workingDirectory).ToList();

            elevation.Wavefronts.Add(new Wavefront(filesList, guid));
        }

        /// <summary>
        /// Sets the preview SVG of the inside or outside drawings for each PreviewDrawings child.
        /// Inside takes the file described as Plain2DFrontView and outside takes Plain2DBackView.
        /// When no file matches, PreviewSvg becomes null, and a later child with the same
        /// perspective overwrites an earlier one.
        /// </summary>
        private static void ImportPreviewDrawings(XmlElement previewDrawingsElement, string workingDirectory,
            ElevationModel elevation)
        {
            if (previewDrawingsElement == null)
            {
                throw new ArgumentNullException(nameof(previewDrawingsElement));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            // Declaring the loop variable as XmlElement casts every child node, so a non-element
            // child such as a comment throws InvalidCastException.
            foreach (XmlElement previewDrawingsXml in previewDrawingsElement)
            {
                // GetAttribute gives an empty string for a missing attribute, which
                // Convert.ToBoolean rejects with FormatException; "True" and "false" are accepted
                // in any letter case.
                var interiorPerspective =
                    Convert.ToBoolean(previewDrawingsXml.GetAttribute("InteriorPerspective"),
                        CultureInfo.InvariantCulture);

                var previewDrawingsFilesXml = previewDrawingsXml.GetElementOrThrow("Files");

                var previewDrawings = ImportFiles(
                    previewDrawingsFilesXml,
                    workingDirectory);

                // FirstOrDefault enumerates the lazy file sequence only until the first match.
                if (interiorPerspective)
                {
                    elevation.ElevationInsideDrawings.PreviewSvg = previewDrawings.FirstOrDefault(
                        fileEntry => fileEntry.FileDescription == "Plain2DFrontView");
                }
                else
                {
                    elevation.ElevationOutsideDrawings.PreviewSvg = previewDrawings
                        .FirstOrDefault(fileEntry => fileEntry.FileDescription == "Plain2DBackView");
                }
            }
        }

        /// <summary>
        /// For each DetailViews child, appends its files to the technical drawings of the chosen
        /// side and sets that side's origin. Drawings pile up across children but the origin is
        /// replaced, so with two outside children the second origin wins.
        /// </summary>
        private static void ImportDetailView(XmlElement detailViewsElement, string workingDirectory,
            ElevationModel elevation)
        {
            if (detailViewsElement == null)
            {
                throw new ArgumentNullException(nameof(detailViewsElement));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            foreach (XmlElement detailViewsXml in detailViewsElement)
            {
                var interiorPerspective =
                    Convert.ToBoolean(detailViewsXml.GetAttribute("InteriorPerspective"),
                        CultureInfo.InvariantCulture);

                var originElement = detailViewsXml.GetElementOrThrow("Origin");

                var drawingsFilesXml = detailViewsXml.GetElementOrThrow("Files");

                var drawingsXml = ImportFiles(
                    drawingsFilesXml,
                    workingDirectory);

                if (interiorPerspective)
                {
                    elevation.ElevationInsideDrawings.TechnicalDrawings.Drawings.AddRange(drawingsXml);
                    elevation.ElevationInsideDrawings.TechnicalDrawings.Origin = ImportOrigin(originElement);
                }
                else
                {
                    elevation.ElevationOutsideDrawings.TechnicalDrawings.Drawings.AddRange(drawingsXml);
                    elevation.ElevationOutsideDrawings.TechnicalDrawings.Origin = ImportOrigin(originElement);
                }
            }
        }

        /// <summary>
        /// Works like ImportDetailView but targets PositionDrawings: files are appended, and each
        /// side keeps the origin of its last child.
        /// </summary>
        private static void ImportSimpleView(XmlElement simpleViewsElement, string workingDirectory,
            ElevationModel elevation)
        {
            if (simpleViewsElement == null)
            {
                throw new ArgumentNullException(nameof(simpleViewsElement));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            foreach (XmlElement simpleViewsXml in simpleViewsElement)
            {
                var interiorPerspective =
                    Convert.ToBoolean(simpleViewsXml.GetAttribute("InteriorPerspective"), CultureInfo.InvariantCulture);

                var originElement = simpleViewsXml.GetElementOrThrow("Origin");

                var simpleViewsFilesElement = simpleViewsXml.GetElementOrThrow("Files");

                var simpleViews = ImportFiles(
                    simpleViewsFilesElement,
                    workingDirectory);

                if (interiorPerspective)
                {
                    elevation.ElevationInsideDrawings.PositionDrawings.Drawings.AddRange(simpleViews);
                    elevation.ElevationInsideDrawings.PositionDrawings.Origin = ImportOrigin(originElement);
                }
                else
                {
                    elevation.ElevationOutsideDrawings.PositionDrawings.Drawings.AddRange(simpleViews);
                    elevation.ElevationOutsideDrawings.PositionDrawings.Origin = ImportOrigin(originElement);
                }
            }
        }

        /// <summary>
        /// The whole body is deferred because this is an iterator, so the null checks run only on
        /// first enumeration (the ToList in Import) and not when ImportCuts is called.
        /// </summary>
        private static IEnumerable<CrossSectionInformation> ImportCuts(XmlElement cutsElement, string workingDirectory)
        {
            if (cutsElement == null)
            {
                throw new ArgumentNullException(nameof(cutsElement));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            foreach (XmlElement? cutElement in cutsElement.ChildNodes)
            {
                yield return ImportCut(cutElement, workingDirectory);
            }
        }

        /// <summary>
        /// Builds one CrossSectionInformation from a ModelSection child: three required attributes,
        /// the origin, the drawing files, the cutting line and the window and door
        /// opening-indicator symbols.
        /// </summary>
        private static CrossSectionInformation ImportCut(XmlElement cutElement, string workingDirectory)
        {
            var alignmentAttributeValue = cutElement.GetAttributeOrThrow("Alignment").Value;
            var completeGlazingAttributeValue = cutElement.GetAttributeOrThrow("CompleteGlazing").Value;
            var interiorPerspectiveAttributeValue = cutElement.GetAttributeOrThrow("InteriorPerspective").Value;

            var originElement = cutElement.GetElementOrThrow("Origin");

            // int.Parse uses the current culture, and the enum cast has no range check, so a
            // number that matches no named CutOrientation member is kept as is.
            var orientation = (CutOrientation) int.Parse(alignmentAttributeValue);
            var completeGlazing = Convert.ToBoolean(completeGlazingAttributeValue, CultureInfo.InvariantCulture);
            var interiorPerspective = Convert.ToBoolean(interiorPerspectiveAttributeValue, CultureInfo.InvariantCulture);

            var cutInformation = new CrossSectionInformation
            {
                Orientation = orientation,
                CompleteGlazing = completeGlazing,
                ViewPerspective = interiorPerspective ? ViewPerspective.Inside : ViewPerspective.Outside,
                Origin = ImportOrigin(originElement)
            };

            var filesXml = cutElement.GetElementOrThrow("Files");
            var drawingsXml = ImportFiles(filesXml, workingDirectory);

            cutInformation.Drawings.AddRange(drawingsXml);

            var cuttingLineElement = cutElement.GetElementOrThrow("CuttingLine");

            // The cutting line object that cutInformation already holds is filled in place; no new
            // object is assigned.
            ImportCuttingLines(cutInformation.CuttingLine, cuttingLineElement);

            var windowOpeningIndicatorElement =
                cutElement.GetElementOrThrow("WindowOpeningIndicatorSymbolDrawings");
            // Window and door symbols share one reader, which fills the given object in place and
            // leaves it unchanged when Available is false.
            ImportOpeningIndicatorSymbols(windowOpeningIndicatorElement,
                cutInformation.WindowOpeningIndicatorSymbol, workingDirectory);

            var doorOpeningIndicatorElement = cutElement.GetElementOrThrow(
                "DoorOpeningIndicatorSymbolDrawings");
            ImportOpeningIndicatorSymbols(doorOpeningIndicatorElement, cutInformation.DoorOpeningIndicatorSymbol,
                workingDirectory);
            return cutInformation;
        }

        /// <summary>
        /// Fills a symbol object in place. When Available is false it returns before reading
        /// Origin, Files or CADArrayContainer, so those elements may then be absent; when true it
        /// sets the origin, appends the files and adds the CAD entities.
        /// </summary>
        private static void ImportOpeningIndicatorSymbols(XmlElement openingIndicatorElement,
            OpeningIndicatorSymbolInformation openingIndicatorSymbolInformation, string workingDirectory)
        {
            if (openingIndicatorElement == null)
            {
                throw new ArgumentNullException(nameof(openingIndicatorElement));
            }

            if (openingIndicatorSymbolInformation == null)
            {
                throw new ArgumentNullException(nameof(openingIndicatorSymbolInformation));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            var availableAttributeValue = openingIndicatorElement.GetAttributeOrThrow("Available").Value;

            // bool.Parse accepts "true" or "false" in any letter case and throws FormatException
            // for anything else, including "1".
            var available = bool.Parse(availableAttributeValue);

            if (!available)
            {
                return;
            }

            var originElement = openingIndicatorElement.GetElementOrThrow("Origin");

            openingIndicatorSymbolInformation.Origin = ImportOrigin(originElement);

            var filesXml = openingIndicatorElement.GetElementOrThrow("Files");
            var drawingsXml = ImportFiles(filesXml, workingDirectory);
            openingIndicatorSymbolInformation.Drawings.AddRange(drawingsXml);

            var cadArrayContainerElement = openingIndicatorElement.GetElementOrThrow("CADArrayContainer");
            ReadDrawings(cadArrayContainerElement, openingIndicatorSymbolInformation.DrawingEntities);
        }

        /// <summary>
        /// Sets the cutting line's origin and appends every point of its Coordinates element in
        /// document order.
        /// </summary>
        private static void ImportCuttingLines(CuttingLineInformation cuttingLineInformation, XmlElement cuttingLine)
        {
            cuttingLine.HasNameOrThrow("CuttingLine");

            var originElement = cuttingLine.GetElementOrThrow("Origin");

            cuttingLineInformation.Origin = ImportOrigin(originElement);

            var coordinatesElement = cuttingLine.GetElementOrThrow("Coordinates");

            cuttingLineInformation.Points.AddRange(ImportCoordinates(coordinatesElement));
        }

        /// <summary>
        /// Lazy sequence; each child of Coordinates must be a Point element, which ImportPoint
        /// checks.
        /// </summary>
        private static IEnumerable<Vector3D> ImportCoordinates(XmlElement coordinates)
        {
            coordinates.HasNameOrThrow("Coordinates");

            foreach (XmlElement? pointElement in coordinates)
            {
                yield return ImportPoint(pointElement);
            }
        }

        /// <summary>
        /// Copies the CADArray bounds into the container and adds each recognised entity. The
        /// invariant culture means "12.5" reads as 12.5 whatever the machine locale.
        /// </summary>
        private static void ReadDrawings(XmlElement cadArrayContainerElement,
            DrawingEntityContainer drawingEntityContainer)
        {
            var cadArray = cadArrayContainerElement.GetElementOrThrow("CADArray");
            // For an XmlAttribute, InnerText is the same as the Value used elsewhere in this
            // class.
            var minXAttributeValue = cadArray.GetAttributeOrThrow("MinX").InnerText;
            var minYAttributeValue = cadArray.GetAttributeOrThrow("MinY").InnerText;
            var maxXAttributeValue = cadArray.GetAttributeOrThrow("MaxX").InnerText;
            var maxYAttributeValue = cadArray.GetAttributeOrThrow("MaxY").InnerText;

            drawingEntityContainer.MinX = double.Parse(minXAttributeValue, CultureInfo.InvariantCulture);
            drawingEntityContainer.MinY = double.Parse(minYAttributeValue, CultureInfo.InvariantCulture);
            drawingEntityContainer.MaxX = double.Parse(maxXAttributeValue, CultureInfo.InvariantCulture);
            drawingEntityContainer.MaxY = double.Parse(maxYAttributeValue, CultureInfo.InvariantCulture);

            var entitiesElement = cadArray.GetElementOrThrow("Entities");

            // OfType skips non-element children such as comments, whereas the loops that declare
            // the variable as XmlElement throw on them.
            var zls = entitiesElement.ChildNodes.OfType<XmlElement>().ToList();

            foreach (XmlElement zl in zls)
            {
                var drawingEntity = CreateDrawingEntity(zl);
                // Unsupported entity kinds come back as null and are skipped, so only lines and
                // arcs reach the container.
                if (drawingEntity != null)
                {
                    drawingEntityContainer.Add(drawingEntity);
                }
            }
        }

        /// <summary>
        /// Chooses the entity kind by element name: Line reads two points from P0 and P1, Arc reads
        /// the same two points plus an Angle value, and any other name yields null. The angle is
        /// parsed with the invariant culture and passed on without conversion.
        /// </summary>
        private static Model.DrawingEntities.DrawingEntity? CreateDrawingEntity(XmlElement entityXml)
        {
            var name = entityXml.Name;

            switch (name)
            {
                case "Line":
                    var p1Xml = entityXml.GetElementOrThrow("P0");

                    // Each endpoint sits inside a Point child of P0 or P1.
                    var p1 = ImportPoint(p1Xml.GetElementOrThrow("Point"));

                    var p2Xml = entityXml.GetElementOrThrow("P1");

                    var p2 = ImportPoint(p2Xml.GetElementOrThrow("Point"));

                    return new Model.DrawingEntities.LineEntity(p1, p2);
                case "Arc":
                    var p3Xml = entityXml.GetElementOrThrow("P0");

                    var p3 = ImportPoint(p3Xml.GetElementOrThrow("Point"));

                    var p4Xml = entityXml.GetElementOrThrow("P1");

                    var p4 = ImportPoint(p4Xml.GetElementOrThrow("Point"));


                    var angelXml = entityXml.GetElementOrThrow("Angle");

                    var angel = double.Parse(angelXml.InnerText, CultureInfo.InvariantCulture);

                    return new Model.DrawingEntities.ArcEntity(p3, p4, angel);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Lazy sequence of wall-section profiles. Every child must be named WallsectionProfile. A
        /// child with a missing or empty Alignment is skipped; otherwise Alignment is cast to
        /// ProfileAlignment and the Guid attribute must parse.
        /// </summary>
        private static IEnumerable<WallSectionProfile> ImportWallSectionProfiles(XmlElement wallSectionProfilesElement)
        {
            wallSectionProfilesElement.HasNameOrThrow("WallsectionProfiles");

            foreach (XmlElement wallSectionProfileXml in wallSectionProfilesElement.ChildNodes)
            {
                wallSectionProfileXml.HasNameOrThrow("WallsectionProfile");

                var alignmentAttributeValue = wallSectionProfileXml.GetAttribute("Alignment");

                if (string.IsNullOrEmpty(alignmentAttributeValue))
                {
                    continue;
                }

                // int.Parse throws FormatException for non-numeric text, and the cast keeps
                // numbers outside the defined members unchanged.
                var alignment = (ProfileAlignment) int.Parse(alignmentAttributeValue);

                var guid = Guid.Parse(wallSectionProfileXml.GetAttributeOrThrow("Guid").Value);

                yield return new WallSectionProfile(alignment, guid);
            }
        }

        /// <summary>
        /// An origin is the Point child of the given element.
        /// </summary>
        private static Vector3D ImportOrigin(XmlElement originElement)
        {
            return ImportPoint(originElement.GetElementOrThrow("Point"));
        }

        /// <summary>
        /// X and Y are parsed with the invariant culture; for example X="1250.5" Y="300" gives
        /// (1250.5, 300, 0).
        /// </summary>
        private static Vector3D ImportPoint(XmlElement pointElement)
        {
            pointElement.HasNameOrThrow("Point");

            var xAttribute = pointElement.GetAttributeOrThrow("X");
            var yAttribute = pointElement.GetAttributeOrThrow("Y");

            var x = double.Parse(xAttribute.Value, CultureInfo.InvariantCulture);
            var y = double.Parse(yAttribute.Value, CultureInfo.InvariantCulture);

            // Z Koordinate ist nicht vorhanden und zum Import unbrauchbar
            return new Vector3D(x, y, 0);
        }

        /// <summary>
        /// Lazy: the name check and each ImportFile call run only when the caller enumerates, so a
        /// malformed entry shows up at First(), Single(), ToList() or AddRange and not when
        /// ImportFiles is called.
        /// </summary>
        private static IEnumerable<FileEntry> ImportFiles(XmlElement filesElement, string workingDirectory)
        {
            filesElement.HasNameOrThrow("Files");

            foreach (XmlElement fileXml in filesElement.ChildNodes)
            {
                yield return ImportFile(fileXml, workingDirectory);
            }
        }

        /// <summary>
        /// Returns a FileEntry made of the Type attribute, the resolved path and the optional
        /// FileContent text.
        /// </summary>
        private static FileEntry ImportFile(XmlElement fileElement, string workingDirectory)
        {
            fileElement.HasNameOrThrow("File");

            var typeAttributeValue = fileElement.GetAttributeOrThrow("Type").Value;
            // GetAttribute returns an empty string rather than null when FileContent is absent.
            var typeDescriptionAttribute = fileElement.GetAttribute("FileContent");

            // Path.Combine joins the element text to the working directory, for example Export and
            // Views\front.svg give Export\Views\front.svg; when the text is an absolute path, that
            // path is returned unchanged.
            var fileName = Path.Combine(workingDirectory, fileElement.InnerText);

            return new FileEntry(typeAttributeValue, fileName, typeDescriptionAttribute);
        }
    }
}
