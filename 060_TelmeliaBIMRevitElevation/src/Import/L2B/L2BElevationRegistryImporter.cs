/*
 * Reads a Project XML document and yields one ElevationModel for each Elevation under
 * ElevationList that carries a usable Category, doing the work lazily as the caller enumerates.
 * For each elevation, Import first builds what later parsing depends on: the emergency symbol
 * table that cut symbol references look up, and the elevation, window and door colour groups that
 * profile and insertion colours fall back to. It then walks the elevation's children through one
 * switch, handing sub-elements to static helpers that each turn one XML shape into a model object.
 * Relative file paths are combined with the working directory, and floating-point values are
 * parsed with the invariant culture. An unparsable number or GUID throws during enumeration, after
 * any earlier elevations have already been yielded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.DrawingEntities;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.Elevation.Model.WallConnection;
using Telmelia.BIM.Shared.LogiKal;
using Telmelia.BIM.Shared.Xml;
using Telmelia.Framework.Core.Math;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Import.L2B
{
    /// <summary>
    /// The only instance state is _metadata. Every helper below is static and receives what it
    /// needs as arguments, such as the working directory, colour fallbacks or the symbol table.
    /// </summary>
    public sealed class L2BElevationRegistryImporter : XmlImporter<IEnumerable<ElevationModel>>
    {
        /// <summary>
        /// Passed unchanged to every ElevationModel this importer creates, so all elevations from
        /// one import share the same Metadata instance.
        /// </summary>
        private readonly Metadata _metadata;

        public L2BElevationRegistryImporter(Metadata metadata)
        {
            // Rejecting null here means the ElevationModel constructor in Import is never handed a
            // null metadata.
            _metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
        }

        /// <summary>
        /// Iterator method: no XML is read until the result is enumerated, and each enumeration
        /// parses again and builds new ElevationModel objects. An exception for one elevation ends
        /// the enumeration, but elevations already yielded stay with the caller.
        /// </summary>
        protected override IEnumerable<ElevationModel> Import(XmlElement rootElement, string workingDirectory)
        {
            // The root must be named Project and must contain an ElevationList element. Both
            // checks run on the first MoveNext, not when Import is called.
            XmlUtils.HasNameOrThrow(rootElement, "Project");
            var elevationListXml = XmlUtils.GetElementOrThrow(rootElement, "ElevationList");
            // Enumerating an XmlElement walks its child nodes, and the explicit XmlElement type
            // casts each one. The list is therefore read as elements only; a comment or text node
            // here would make the cast throw InvalidCastException.
            foreach (XmlElement elevationXml in elevationListXml)
            {
                // Every child of ElevationList is checked through HasNameOrThrow for the name
                // Elevation rather than skipped by name.
                XmlUtils.HasNameOrThrow(elevationXml, "Elevation");

                // An elevation whose Category is missing, not an integer, or not a defined
                // classification is dropped silently. This runs before RevitID is read, so a
                // dropped elevation without RevitID does not throw.
                if (!TryGetCategorizationClassifications(elevationXml,
                        out var defaultFenestrationElementClassification,
                        out var validFenestrationElementClassifications))
                {
                    continue;
                }

                // Convert.ToInt32 parses with the current culture. It throws FormatException for
                // non-numeric text and OverflowException beyond the Int32 range.
                var revitId = Convert.ToInt32(XmlUtils.GetAttributeOrThrow(elevationXml, "RevitID").Value);

                var elevation = new ElevationModel(_metadata,
                    defaultFenestrationElementClassification,
                    validFenestrationElementClassifications,
                    revitId);

                // ProfMemXml is stored as an absolute path. With working directory C:\work and
                // attribute parts\pm.xml it becomes C:\work\parts\pm.xml, while Path.Combine
                // returns an already rooted attribute value unchanged.
                var profMemXmlRelative = XmlUtils.GetAttributeOrThrow(elevationXml, "ProfMemXml").Value;
                var profMemXml = Path.Combine(workingDirectory, profMemXmlRelative);
                elevation.ProfmemXml = profMemXml;

                // These stay Guid.Empty unless the child switch below finds the matching element.
                // They feed ElementOrigin and the key of the elevation's own RevitLink only after
                // all children have been read.
                var elementGuid = Guid.Empty;
                var createdBy = Guid.Empty;
                var changedBy = Guid.Empty;
                var deletedBy = Guid.Empty;
                var eplGuid = Guid.Empty;

                // The symbol table must exist before any cuts are parsed, because symbol
                // references inside cuts are resolved by type through this dictionary.
                // ToDictionary throws ArgumentException when two symbols share an Id. With no
                // Symbols element the table is empty, and any later reference fails its lookup.
                var emergencySymbolsXml = elevationXml["Symbols"];
                var emergencySymbols = emergencySymbolsXml == null
                    ? new Dictionary<EmergencySymbolType, EmergencySymbol>()
                    : GetEmergencySymbols(emergencySymbolsXml, workingDirectory)
                        .ToDictionary(symbol => symbol.EmergencySymbolType, symbol => symbol);

                // Without an ElementColor element the elevation uses a dummy colour group. That
                // group then also serves as the fallback for window and door colours and for
                // elevation-level profiles.
                var elevationColorXml = elevationXml["ElementColor"];
                var elementColorGroup = elevationColorXml == null
                    ? ElementColorGroup.CreateDummyColorGroup()
                    : ImportElementColorGroup(elevationColorXml);

                // Window and door groups fall back to the elevation group. When their element is
                // absent they are the very same object; otherwise their own colours are combined
                // with it through GetColorGroupFallback.
                var windowColorXml = elevationXml["WindowColor"];
                var windowColorGroup = windowColorXml == null
                    ? elementColorGroup
                    : ImportElementColorGroup(windowColorXml).GetColorGroupFallback(elementColorGroup);

                var doorColorXml = elevationXml["DoorColor"];
                var doorColorGroup = doorColorXml == null
                    ? elementColorGroup
                    : ImportElementColorGroup(doorColorXml).GetColorGroupFallback(elementColorGroup);

                // UserSection takes precedence. The Cuts element is read only when Cuts is still
                // empty afterwards, so a UserSection with no children, or no UserSection at all,
                // lets the Cuts element supply the cuts.
                var userSectionXml = elevationXml["UserSection"];
                if (userSectionXml != null)
                {
                    elevation.Cuts.AddRange(ImportCuts(userSectionXml, workingDirectory, emergencySymbols));
                }

                if (elevation.Cuts.Count == 0)
                {
                    var cutsXml = elevationXml["Cuts"];
                    if (cutsXml != null)
                    {
                        elevation.Cuts.AddRange(ImportCuts(cutsXml, workingDirectory, emergencySymbols));
                    }
                }

                // SimplyTag, like Wavefronts below, keeps the model's default when the element is
                // absent.
                var simplyTag = elevationXml["SimplyTag"];
                if (simplyTag != null)
                {
                    elevation.SimplyTag = simplyTag.InnerText;
                }

                // The whole Wavefronts element becomes a single Wavefront; see ImportWavefront for
                // how several children inside it collapse to one.
                var wavefrontsXml = elevationXml["Wavefronts"];
                if (wavefrontsXml != null)
                {
                    elevation.Wavefronts.Add(ImportWavefront(wavefrontsXml, workingDirectory));
                }

                // Children are matched by name only, in document order, and unknown names fall
                // through the switch untouched. Scalar properties take the value of the last
                // matching child, while list-valued ones such as profiles, insertions and model
                // sections append every occurrence.
                foreach (XmlElement child in elevationXml.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "Name":
                            elevation.Name = child.InnerText;
                            break;
                        case "Guid":
                            // Guid.Parse throws FormatException on malformed text, which ends the
                            // whole enumeration rather than skipping this elevation.
                            elementGuid = Guid.Parse(child.InnerText);
                            break;
                        // VersionGuid, PreviousGuid and OriginGuid fill createdBy, changedBy and
                        // deletedBy, which are passed in that order to ElementOrigin after the
                        // loop.
                        case "VersionGuid":
                            createdBy = Guid.Parse(child.InnerText);
                            break;
                        case "PreviousGuid":
                            changedBy = Guid.Parse(child.InnerText);
                            break;
                        case "OriginGuid":
                            deletedBy = Guid.Parse(child.InnerText);
                            break;
                        case "History":
                            // All three commits are overwritten on every History element. An entry
                            // that ImportHistory could not build therefore resets its commit to
                            // null, even if an earlier History element had supplied one.
                            ImportHistory(child, out var createdCommit, out var changedCommit, out var deletedCommit);
                            elevation.CreatedCommit = createdCommit;
                            elevation.ChangedCommit = changedCommit;
                            elevation.DeletedCommit = deletedCommit;
                            break;
                        case "EplInformation":
                            // When the element is not an EPL elevation, or lacks its GUID or
                            // selection, EplInformation and eplGuid keep their earlier values.
                            // Here continue moves to the next child; nothing follows the switch in
                            // the loop body, so it acts like break.
                            if (!TryImportEplInformation(child, workingDirectory, out var eplInformation))
                            {
                                continue;
                            }

                            elevation.EplInformation = eplInformation;

                            // The EPL GUID is kept separately because it becomes part of
                            // ElementOrigin after the loop.
                            eplGuid = eplInformation.EplGuid;

                            break;
                        case "InstanceComments":
                            elevation.BriefDescription = child.InnerText;
                            break;
                        case "FamilyName":
                            elevation.FamilyName = child.InnerText;
                            break;
                        case "CalculationComments":
                            elevation.Comment = child.InnerText;
                            break;
                        case "Instances":
                            // Each instance is registered twice under its own Guid: once with its
                            // RevitLink and once with its ElevationInstance, so both maps share
                            // the same keys. The elevation's own link, added after the loop, goes
                            // into the same RevitLinks map under the elevation Guid.
                            foreach (var (instance, revitLink) in ImportElevationInstances(child))
                            {
                                elevation.RevitLinks.Add(instance.Guid, revitLink);
                                elevation.ElevationInstances.Add(instance.Guid, instance);
                            }

                            break;
                        case "CalculationPrice":
                            // Invariant culture makes 1234.5 read as 1234.5 on every machine,
                            // whatever the operating system locale; a comma decimal such as 1234,5
                            // is not read as 1234.5.
                            elevation.CalculationPrice = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "OfferPrice":
                            elevation.OfferPrice = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "GlasPrice":
                            elevation.GlassPrice = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "Currency":
                            elevation.Currency = child.InnerText;
                            break;
                        case "SurfaceTotal":
                            // A Finished attribute of 0 leaves SurfaceTotal unset. When the
                            // attribute is absent, GetAttribute returns an empty string, which is
                            // not 0, so the value is read. The same rule guards every surface, U
                            // and psi value below.
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.SurfaceTotal = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "SurfaceGlass":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.SurfaceGlass = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "SurfacePanel":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.SurfacePanel = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "SurfaceProfile":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.SurfaceProfile = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "SurfaceMissing":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.SurfaceMissing = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "UValue":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.UValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        // UValueProfile, UValueGlass and UValuePanel fill UfValue, UgValue and
                        // UpValue respectively, under the same Finished rule.
                        case "UValueProfile":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.UfValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "UValueGlass":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.UgValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "PsiGlass":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.PsiGlassValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "UValuePanel":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.UpValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "PsiPanel":
                            if (child.GetAttribute("Finished")
                                .Equals("0", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            elevation.PsiPanelValue = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "SystemType":
                            // The integer is cast to LogiKalMaterialType without an Enum.IsDefined
                            // check, so any integer is accepted, unlike ElevationShape and
                            // ElevationWorkPlane below.
                            elevation.SystemType =
                                (LogiKalMaterialType)int.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "Width":
                            elevation.Width = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "Height":
                            elevation.Height = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "FrameSize":
                            // FrameSize and ElevationSize share one layout of Outer, Inner and
                            // Total sub-bounds, parsed by ParseElevationBounds.
                            elevation.FrameSize = ParseElevationBounds(child);
                            break;
                        case "ElevationSize":
                            elevation.ElevationSize = ParseElevationBounds(child);
                            break;
                        case "Supplier":
                            elevation.Supplier = child.InnerText;
                            break;
                        case "SupplierKey":
                            elevation.SupplierKey = child.InnerText;
                            break;
                        case "System":
                            elevation.System = child.InnerText;
                            break;
                        case "SubSystem":
                            elevation.SubSystem = child.InnerText;
                            break;
                        case "Weight":
                            elevation.Weight = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "ProfileWeight":
                            elevation.ProfileWeight = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "ProfileWeightPercentage":
                            elevation.ProfileWeightPercentage = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "FillingWeight":
                            elevation.FillingWeight = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "FillingWeightPercentage":
                            elevation.FillingWeightPercentage = double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                            break;
                        // Spacer lengths are recognised but not stored.
                        case "SpacerLengthGlass":
                        case "SpacerLengthPanel":
                            break;
                        case "ThermalVariant":
                            elevation.ThermalVariant = child.InnerText;
                            break;
                        case "ThermalVariantKey":
                            // byte.TryParse uses the current culture and accepts only 0 to 255. A
                            // value such as 300, or non-numeric text, leaves ThermalVariantKey at
                            // its earlier value instead of throwing.
                            if (!byte.TryParse(child.InnerText, out byte thermalVariantKey))
                            {
                                continue;
                            }
                            elevation.ThermalVariantKey = thermalVariantKey;
                            break;
                        case "Drainage":
                            elevation.Drainage = ImportDrainage(child);
                            break;
                        case "CEData":
                            // ImportCeData returns null for a missing or unknown DataSet, so
                            // CeData may be set to null here.
                            elevation.CeData = ImportCeData(child);
                            break;
                        case "Profiles":
                            // Elevation-level profiles without an ArticleType default to
                            // CollapsingAgainstExternalArticles, and their colours fall back to
                            // the elevation colour group.
                            var profileArticles = ImportProfileArticles(child,
                                LogiKalProfileArticleType.CollapsingAgainstExternalArticles,
                                elementColorGroup);
                            elevation.ProfileArticles.AddRange(profileArticles);
                            break;
                        case "Insertions":
                            // ImportInsertion uses the window group as the fallback for each
                            // insertion's own ElementColor.
                            var insertions = ImportInsertions(child, windowColorGroup, doorColorGroup);
                            elevation.Insertions.AddRange(insertions);
                            break;
                        case "Hardware":
                            // A Hardware element without an Articles child adds nothing.
                            var hardwareXml = child["Articles"];
                            if (hardwareXml == null)
                            {
                                continue;
                            }

                            elevation.HardwareArticles.AddRange(ImportHardwareArticles(hardwareXml));
                            break;
                        case "Wallsection":
                            // Writes into the WallSection object the model already holds instead
                            // of replacing it.
                            ImportWallSection(child, elevation.Wallsection);
                            break;
                        case "WallsectionProfiles":
                            elevation.WallSectionProfiles.AddRange(ImportWallSectionProfiles(child));
                            break;
                        case "PositionDrawing":
                            // Inside and Outside are optional and independent; each fills its own
                            // drawing set on the model.
                            var insideNode = child["Inside"];
                            if (insideNode != null)
                            {
                                ImportElevationDrawings(elevation.ElevationInsideDrawings, insideNode,
                                    workingDirectory);
                            }

                            var outsideNode = child["Outside"];
                            if (outsideNode == null)
                            {
                                continue;
                            }

                            ImportElevationDrawings(elevation.ElevationOutsideDrawings, outsideNode,
                                workingDirectory);
                            break;
                        case "ModelSection":
                            // Model sections are parsed exactly like cuts and use the same symbol
                            // table, so their symbol references also depend on the Symbols
                            // element.
                            elevation.ModelSections.AddRange(ImportCuts(child, workingDirectory, emergencySymbols));
                            break;
                        case "ElevationShape":
                            // Non-numeric or undefined shape values are skipped, and the earlier
                            // ElevationShape is kept.
                            if (!int.TryParse(child.InnerText, out var elevationShape) ||
                                !Enum.IsDefined(typeof(ElevationShape), elevationShape))
                            {
                                continue;
                            }

                            elevation.ElevationShape = (ElevationShape)elevationShape;

                            break;
                        case "ElevationWorkPlane":
                            if (int.TryParse(child.InnerText, out var elevationWorkPlane) &&
                                Enum.IsDefined(typeof(ElevationWorkPlane), elevationWorkPlane))
                            {
                                elevation.ElevationWorkPlane = (ElevationWorkPlane)elevationWorkPlane;
                            }

                            break;
                    }
                }

                // Read after the loop because the link is keyed by elementGuid, which only the
                // Guid child sets. Without a Guid child the key is Guid.Empty.
                var revitLinkXml = elevationXml["RevitLink"];
                if (revitLinkXml != null)
                {
                    elevation.RevitLinks.Add(elementGuid, ImportRevitTypeLink(revitLinkXml));
                }

                // The origin combines the GUIDs gathered above. The sixth argument is always
                // Guid.Empty, and any GUID not found in the XML is Guid.Empty as well.
                elevation.ElementOrigin =
                    new LogiKalElementOrigin(elementGuid, createdBy, changedBy, deletedBy, eplGuid, Guid.Empty);


                // Set to false for every imported elevation, regardless of which U-value children
                // were present or skipped as unfinished.
                elevation.UValuesApproximated = false;

                // Yielded only after all children are applied, so the caller never receives a
                // partly filled model from this loop.
                yield return elevation;
            }
        }

        /// <summary>
        /// All three sub-bounds are mandatory. They are read in the order Outer, Inner, Total but
        /// passed to ElevationBounds as inner, outer, total.
        /// </summary>
        private static ElevationBounds ParseElevationBounds(XmlElement rootXml)
        {
            var outer = ParseElevationSubBounds(XmlUtils.GetElementOrThrow(rootXml, "Outer"));
            var inner = ParseElevationSubBounds(XmlUtils.GetElementOrThrow(rootXml, "Inner"));
            var total = ParseElevationSubBounds(XmlUtils.GetElementOrThrow(rootXml, "Total"));

            return new ElevationBounds(inner, outer, total);
        }

        /// <summary>
        /// Width and Height come from attributes through GetAttribute, which yields an empty string
        /// when an attribute is missing, so double.Parse throws FormatException rather than
        /// defaulting to zero. The extremes are nested as Maximum/Point and Minimum/Point and
        /// passed minimum first.
        /// </summary>
        private static ElevationSubBounds ParseElevationSubBounds(XmlElement rootXml)
        {
            var width = double.Parse(rootXml.GetAttribute("Width"), CultureInfo.InvariantCulture);
            var height = double.Parse(rootXml.GetAttribute("Height"), CultureInfo.InvariantCulture);

            var maximumPoint = ImportPoint(
                XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(rootXml, "Maximum"), "Point"));
            var minimumPoint = ImportPoint(
                XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(rootXml, "Minimum"), "Point"));

            return new ElevationSubBounds(width, height, minimumPoint, maximumPoint);
        }

        /// <summary>
        /// Iterator: the null check runs on first enumeration, not at the call. Each child's Id is
        /// cast to EmergencySymbolType without a defined-value check. Every Files element one level
        /// below any of its variant children adds to the same symbol's drawings, so variants are
        /// flattened into one list.
        /// </summary>
        private static IEnumerable<EmergencySymbol> GetEmergencySymbols(XmlElement symbolsXml, string workingDirectory)
        {
            if (symbolsXml == null)
            {
                throw new ArgumentNullException(nameof(symbolsXml));
            }

            foreach (XmlElement symbolXml in symbolsXml.ChildNodes)
            {
                var symbolId = int.Parse(XmlUtils.GetAttributeOrThrow(symbolXml, "Id").Value);
                var emergencySymbol = new EmergencySymbol((EmergencySymbolType)symbolId);

                foreach (XmlElement variantXml in symbolXml.ChildNodes)
                {
                    foreach (XmlElement variantChildXml in variantXml.ChildNodes)
                    {
                        if (variantChildXml.Name != "Files")
                        {
                            continue;
                        }

                        emergencySymbol.Drawings.AddRange(ImportFiles(variantChildXml, workingDirectory));
                    }
                }

                yield return emergencySymbol;
            }
        }

        /// <summary>
        /// Returns false, leaving None and null, when Category is absent, non-integer or undefined.
        /// On success the valid list comes from GetValidFenestrationElementClassifications and its
        /// first entry is the default, so CurtainWall yields a default of Window. A defined value
        /// outside Window, Door and CurtainWall, such as None, throws ArgumentOutOfRangeException
        /// from that switch instead of returning false.
        /// </summary>
        private static bool TryGetCategorizationClassifications(
            XmlElement elevationXml,
            out FenestrationElementClassification defaultClassification,
            out IReadOnlyList<FenestrationElementClassification> validClassifications)
        {
            defaultClassification = FenestrationElementClassification.None;
            validClassifications = null;

            var classificationString = elevationXml["Category"]?.InnerText;
            if (classificationString == null)
            {
                return false;
            }

            if (!int.TryParse(classificationString, out var classificationInt))
            {
                return false;
            }

            if (!Enum.IsDefined(typeof(FenestrationElementClassification), classificationInt))
            {
                return false;
            }

            validClassifications =
                GetValidFenestrationElementClassifications((FenestrationElementClassification)classificationInt);
            defaultClassification = validClassifications[0];
            return true;
        }

        /// <summary>
        /// Order matters, because index 0 is taken as the default classification. Window and
        /// CurtainWall both give Window then Door; Door gives Door then Window. A new array is
        /// built on each call.
        /// </summary>
        private static IReadOnlyList<FenestrationElementClassification> GetValidFenestrationElementClassifications(
            FenestrationElementClassification classificationId)
        {
            return classificationId switch
            {
                FenestrationElementClassification.Window => new[]
                    { FenestrationElementClassification.Window, FenestrationElementClassification.Door },
                FenestrationElementClassification.Door => new[]
                    { FenestrationElementClassification.Door, FenestrationElementClassification.Window },
                FenestrationElementClassification.CurtainWall => new[]
                    { FenestrationElementClassification.Window, FenestrationElementClassification.Door },
                _ => throw new ArgumentOutOfRangeException(nameof(classificationId), classificationId, null)
            };
        }

        /// <summary>
        /// Null arguments throw immediately, since this is not an iterator. Only an IsEplElevation
        /// value of 1 counts; a missing attribute defaults to 0 and returns false. Both EplGuid and
        /// EplSelection must appear, otherwise the method returns false with eplInformation null.
        /// </summary>
        private static bool TryImportEplInformation(XmlElement eplXml, string workingDirectory,
            out EplInformation eplInformation)
        {
            eplInformation = null;
            if (eplXml == null)
            {
                throw new ArgumentNullException(nameof(eplXml));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            var isEplElevationString = eplXml.Attributes["IsEplElevation"]?.Value ?? "0";
            if (!isEplElevationString.Equals("1", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            Guid? eplGuid = null;
            // configuration holds the deferred sequence from ImportFiles. A present but empty
            // Files element still passes the check below, and the File children are only parsed
            // when AddRange consumes the sequence.
            IEnumerable<FileEntry> configuration = null;
            foreach (XmlElement child in eplXml.ChildNodes)
            {
                switch (child.Name)
                {
                    case "EplGuid":
                        eplGuid = Guid.Parse(child.InnerText);
                        break;
                    case "EplSelection":
                        configuration =
                            ImportFiles(XmlUtils.GetElementOrThrow(child, "Files"), workingDirectory);
                        break;
                }
            }

            if (!eplGuid.HasValue || configuration == null)
            {
                return false;
            }

            eplInformation = new EplInformation(eplGuid.Value);
            eplInformation.Configuration.AddRange(configuration);

            return true;
        }

        /// <summary>
        /// Each child of History names a commit slot (Created, Changed or Deleted) and carries
        /// UserName and Date children. Empty texts are skipped, and an entry missing either value
        /// is ignored, leaving its slot null. Date uses DateTime.Parse with the invariant culture
        /// and throws on unreadable text. A later entry with the same name replaces an earlier one,
        /// and other names are ignored.
        /// </summary>
        private static void ImportHistory(
            XmlElement historyXml,
            out UserCommit createdCommit,
            out UserCommit changedCommit,
            out UserCommit deletedCommit)
        {
            if (historyXml == null)
            {
                throw new ArgumentNullException(nameof(historyXml));
            }

            createdCommit = null;
            changedCommit = null;
            deletedCommit = null;

            foreach (XmlElement xmlElement in historyXml.ChildNodes)
            {
                string username = null;
                DateTime? time = null;
                foreach (XmlElement element in xmlElement.ChildNodes)
                {
                    if (string.IsNullOrEmpty(element.InnerText))
                    {
                        continue;
                    }

                    switch (element.Name)
                    {
                        case "UserName":
                            username = element.InnerText;
                            break;
                        case "Date":
                            time = DateTime.Parse(element.InnerText, CultureInfo.InvariantCulture);
                            break;
                    }
                }

                if (string.IsNullOrEmpty(username) || !time.HasValue)
                {
                    continue;
                }

                switch (xmlElement.Name)
                {
                    case "Created":
                        createdCommit = new UserCommit(username, time.Value);
                        break;
                    case "Changed":
                        changedCommit = new UserCommit(username, time.Value);
                        break;
                    case "Deleted":
                        deletedCommit = new UserCommit(username, time.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a type-level link. IsLinked is true only for the exact text 1, so true or yes
        /// count as not linked. RevitTypeId must parse as an integer, and the UUID text is kept as
        /// it stands.
        /// </summary>
        private static RevitLink ImportRevitTypeLink(XmlElement revitLink)
        {
            var isLinked = XmlUtils.GetElementOrThrow(revitLink, "IsLinked").InnerText == "1";

            var linkedType = XmlUtils.GetElementOrThrow(revitLink, "LinkedType");
            var revitTypeId = int.Parse(XmlUtils.GetElementOrThrow(linkedType, "RevitTypeId").InnerText);
            var revitTypeUuid = XmlUtils.GetElementOrThrow(linkedType, "RevitTypeUuid").InnerText;

            return new RevitLink(isLinked, revitTypeId, revitTypeUuid);
        }

        /// <summary>
        /// Same layout as ImportRevitTypeLink but read from LinkedElement with an instance id and
        /// UUID; used for each elevation instance.
        /// </summary>
        private static RevitLink ImportRevitElementLink(XmlElement revitLink)
        {
            var isLinked = XmlUtils.GetElementOrThrow(revitLink, "IsLinked").InnerText == "1";

            var linkedElement = XmlUtils.GetElementOrThrow(revitLink, "LinkedElement");
            var revitInstanceId = int.Parse(XmlUtils.GetElementOrThrow(linkedElement, "RevitInstanceId").InnerText);
            var revitInstanceUuid = XmlUtils.GetElementOrThrow(linkedElement, "RevitInstanceUuid").InnerText;

            return new RevitLink(isLinked, revitInstanceId, revitInstanceUuid);
        }

        /// <summary>
        /// Iterator, so the null check only fires when enumeration starts. Each child is parsed by
        /// ImportElevationInstance in document order.
        /// </summary>
        private static IEnumerable<(ElevationInstance, RevitLink)> ImportElevationInstances(XmlElement elevationInstancesXml)
        {
            if (elevationInstancesXml == null)
            {
                throw new ArgumentNullException(nameof(elevationInstancesXml));
            }

            foreach (XmlElement instanceXml in elevationInstancesXml.ChildNodes)
            {
                yield return ImportElevationInstance(instanceXml);
            }
        }

        /// <summary>
        /// Guid, Description and RevitLink are mandatory, while LocationInObject,
        /// AssignedFabricationLotName and SimplyTag default to empty strings when absent. The
        /// instance and its element link are returned as a pair so the caller can key both by the
        /// instance Guid.
        /// </summary>
        private static (ElevationInstance, RevitLink) ImportElevationInstance(XmlElement elevationInstanceXml)
        {
            if (elevationInstanceXml == null)
            {
                throw new ArgumentNullException(nameof(elevationInstanceXml));
            }

            var elementGuid = Guid.Parse(XmlUtils.GetElementOrThrow(elevationInstanceXml, "Guid").InnerText);
            var description = XmlUtils.GetElementOrThrow(elevationInstanceXml, "Description").InnerText;

            var locationInObject = string.Empty;
            var locationInObjectXml = elevationInstanceXml["LocationInObject"];
            if (locationInObjectXml != null)
            {
                locationInObject = locationInObjectXml.InnerText;
            }
            
            var fabricationLot = string.Empty;
            var fabricationLotXml = elevationInstanceXml["AssignedFabricationLotName"];
            if (fabricationLotXml != null)
            {
                fabricationLot = fabricationLotXml.InnerText;
            }

            var revitLink = ImportRevitElementLink(XmlUtils.GetElementOrThrow(elevationInstanceXml, "RevitLink"));

            var simplyTag = string.Empty;
            var simplyTagXml = elevationInstanceXml["SimplyTag"];
            if (simplyTagXml != null)
            {
                simplyTag = simplyTagXml.InnerText;
            }

            return (new ElevationInstance(elementGuid, description, locationInObject, fabricationLot, simplyTag), revitLink);
        }

        /// <summary>
        /// Fills an existing ElevationDrawings object from an Inside or Outside element. The
        /// PositionDrawing attribute, if present, becomes the SVG preview path. The PositionDrawing
        /// and TechnicalDrawing child elements, looked up separately from that attribute, fill the
        /// position and technical drawing sets. All three are optional.
        /// </summary>
        private static void ImportElevationDrawings(
            ElevationDrawings elevationDrawings,
            XmlElement elevationDrawingsXml,
            string workingDirectory)
        {
            if (elevationDrawings == null)
            {
                throw new ArgumentNullException(nameof(elevationDrawings));
            }

            if (elevationDrawingsXml == null)
            {
                throw new ArgumentNullException(nameof(elevationDrawingsXml));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            var previewFileAttribute = elevationDrawingsXml.Attributes["PositionDrawing"];
            if (previewFileAttribute != null)
            {
                var filePath = Path.Combine(workingDirectory, previewFileAttribute.Value);
                elevationDrawings.PreviewSvg = new FileEntry("SVG", filePath);
            }

            var linearForceDiagramXml = elevationDrawingsXml["PositionDrawing"];
            if (linearForceDiagramXml != null)
            {
                ImportElevationDrawing(linearForceDiagramXml, elevationDrawings.PositionDrawings, workingDirectory);
            }

            var surfaceForceOverviewDiagramXml = elevationDrawingsXml["TechnicalDrawing"];
            if (surfaceForceOverviewDiagramXml != null)
            {
                ImportElevationDrawing(surfaceForceOverviewDiagramXml, elevationDrawings.TechnicalDrawings,
                    workingDirectory);
            }
        }

        /// <summary>
        /// Origin sets the drawing's anchor point, and the last one wins. Every Files child appends
        /// its files, and other children are ignored.
        /// </summary>
        private static void ImportElevationDrawing(
            XmlElement elevationDrawingElement,
            ElevationDrawing elevationDrawing,
            string workingDirectory)
        {
            foreach (XmlElement child in elevationDrawingElement.ChildNodes)
            {
                switch (child.Name)
                {
                    case "Origin":
                        elevationDrawing.Origin = ImportPoint(XmlUtils.GetElementOrThrow(child, "Point"));
                        break;
                    case "Files":
                        elevationDrawing.Drawings.AddRange(ImportFiles(child, workingDirectory));
                        break;
                }
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so inside maps to Unknown. ImportCut supplies
        /// Outside when the View attribute is missing.
        /// </summary>
        private static ViewPerspective ViewPerspectiveFromString(string viewPerspective)
        {
            if (viewPerspective == null)
            {
                throw new ArgumentNullException(nameof(viewPerspective));
            }

            switch (viewPerspective)
            {
                case "Inside":
                    return ViewPerspective.Inside;
                case "Outside":
                    return ViewPerspective.Outside;
                default:
                    return ViewPerspective.Unknown;
            }
        }

        /// <summary>
        /// Case-sensitive like ViewPerspectiveFromString. Any value besides Horizontal or Vertical,
        /// including an empty string, gives Unknown.
        /// </summary>
        private static CutOrientation CutOrientationFromString(string orientation)
        {
            if (orientation == null)
            {
                throw new ArgumentNullException(nameof(orientation));
            }

            switch (orientation)
            {
                case "Horizontal":
                    return CutOrientation.Horizontal;
                case "Vertical":
                    return CutOrientation.Vertical;
                default:
                    return CutOrientation.Unknown;
            }
        }

        /// <summary>
        /// Iterator; the null check is deferred until enumeration.
        /// </summary>
        private static IEnumerable<Insertion> ImportInsertions(XmlElement insertionsXml,
            ElementColorGroup fallbackColorWindow,
            ElementColorGroup fallbackColorDoor)
        {
            if (insertionsXml == null)
            {
                throw new ArgumentNullException(nameof(insertionsXml));
            }

            foreach (XmlElement insertionXml in insertionsXml.ChildNodes)
            {
                yield return ImportInsertion(insertionXml, fallbackColorWindow, fallbackColorDoor);
            }
        }

        /// <summary>
        /// The insertion's own ElementColor, if present, is combined with the window group;
        /// otherwise the window group is used directly. Profiles inside the insertion default to
        /// ConnectingFrame and use that colour as their fallback. Several Profiles or Fillings
        /// children all append to the same lists.
        /// </summary>
        private static Insertion ImportInsertion(XmlElement insertionXml, ElementColorGroup fallbackColorWindow,
            ElementColorGroup fallbackColorDoor)
        {
            if (insertionXml == null)
            {
                throw new ArgumentNullException(nameof(insertionXml));
            }

            ElementColorGroup defaultColor;
            var elementColorNode = insertionXml["ElementColor"];
            defaultColor = elementColorNode != null
                ? ImportElementColorGroup(elementColorNode).GetColorGroupFallback(fallbackColorWindow)
                : fallbackColorWindow;

            var fillings = new List<Filling>();
            var profiles = new List<ProfileArticle>();

            foreach (XmlElement xmlElement in insertionXml.ChildNodes)
            {
                switch (xmlElement.Name)
                {
                    case "Profiles":
                        var importedProfiles = ImportProfileArticles(xmlElement,
                            LogiKalProfileArticleType.ConnectingFrame, defaultColor);
                        profiles.AddRange(importedProfiles);
                        break;

                    case "Fillings":
                        fillings.AddRange(ImportFillings(xmlElement));
                        break;
                    // Ignored
                    case "InsertionType":
                    case "ProfileWeight":
                    case "FillingWeight":
                    case "BottomConfiguration":
                    case "Weight":
                        break;
                }
            }

            // Built after the loop, so the collected fillings and profiles are added in document
            // order.
            var insertion = new Insertion();
            insertion.Fillings.AddRange(fillings);
            insertion.ProfileArticles.AddRange(profiles);
            return insertion;
        }

        /// <summary>
        /// Iterator; each child is parsed as a filling regardless of its element name.
        /// </summary>
        private static IEnumerable<Filling> ImportFillings(XmlElement fillingsXml)
        {
            if (fillingsXml == null)
            {
                throw new ArgumentNullException(nameof(fillingsXml));
            }

            foreach (XmlElement fillingXml in fillingsXml.ChildNodes)
            {
                yield return ImportFilling(fillingXml);
            }
        }

        /// <summary>
        /// The Glass child is mandatory, even for panels. Pane and Spacer texts that are not
        /// integers under the current culture are skipped, so a Glass element with only unreadable
        /// values yields empty lists. A missing Description gives an empty comment.
        /// </summary>
        private static Filling ImportFilling(XmlElement fillingXml)
        {
            if (fillingXml == null)
            {
                throw new ArgumentNullException(nameof(fillingXml));
            }

            var fillingType = ImportFillingType(fillingXml);
            var comment = fillingXml["Description"]?.InnerText ?? string.Empty;

            var panes = new List<int>();
            var spacers = new List<int>();

            var glassElement = XmlUtils.GetElementOrThrow(fillingXml, "Glass");
            foreach (XmlElement paneNode in glassElement.ChildNodes)
            {
                switch (paneNode.Name)
                {
                    case "Pane":
                        if (!int.TryParse(paneNode.InnerText, out var pane))
                        {
                            continue;
                        }

                        panes.Add(pane);
                        break;

                    case "Spacer":
                        if (int.TryParse(paneNode.InnerText, out var spacer))
                        {
                            spacers.Add(spacer);
                        }

                        break;
                }
            }


            return new Filling(fillingType, panes, spacers, comment);
        }

        /// <summary>
        /// A missing, non-integer or undefined FillingType falls back to the enum's default value.
        /// Glass types are checked first, so a value in both helper sets becomes Glass, and a value
        /// in neither gives Unknown.
        /// </summary>
        private static FillingType ImportFillingType(XmlElement fillingXml)
        {
            if (fillingXml == null)
            {
                throw new ArgumentNullException(nameof(fillingXml));
            }

            LogiKalFillingType logiKalFillingType = default;
            var fillingTypeXml = fillingXml["FillingType"];
            if (fillingTypeXml != null && int.TryParse(fillingTypeXml.InnerText, out var fillingType) &&
                Enum.IsDefined(typeof(LogiKalFillingType), fillingType))
            {
                logiKalFillingType = (LogiKalFillingType)fillingType;
            }

            if (LogiKalFillingTypeHelper.GlassTypes.Contains(logiKalFillingType))
            {
                return FillingType.Glass;
            }

            return LogiKalFillingTypeHelper.PanelTypes.Contains(logiKalFillingType)
                ? FillingType.Panel
                : FillingType.Unknown;
        }

        /// <summary>
        /// Iterator passing the same default article type and colour fallback to every child.
        /// </summary>
        private static IEnumerable<ProfileArticle> ImportProfileArticles(XmlElement profileArticlesXml,
            LogiKalProfileArticleType profileArticleTypeDefault, ElementColorGroup fallbackColor)
        {
            if (profileArticlesXml == null)
            {
                throw new ArgumentNullException(nameof(profileArticlesXml));
            }

            foreach (XmlElement profileArticleXml in profileArticlesXml.ChildNodes)
            {
                yield return ImportProfileArticle(profileArticleXml, profileArticleTypeDefault, fallbackColor);
            }
        }

        /// <summary>
        /// ArticleKey, SupplierKey, Supplier, Description and ElementColor are mandatory here.
        /// ArticleType, when present, replaces the caller's default through an unchecked cast of
        /// int.Parse under the current culture, so any integer is accepted.
        /// </summary>
        private static ProfileArticle ImportProfileArticle(XmlElement profileArticleXml,
            LogiKalProfileArticleType profileArticleTypeDefault, ElementColorGroup fallbackColor)
        {
            if (profileArticleXml == null)
            {
                throw new ArgumentNullException(nameof(profileArticleXml));
            }

            var articleKey = XmlUtils.GetElementOrThrow(profileArticleXml, "ArticleKey").InnerText;
            var supplierKey = XmlUtils.GetElementOrThrow(profileArticleXml, "SupplierKey").InnerText;
            var supplier = XmlUtils.GetElementOrThrow(profileArticleXml, "Supplier").InnerText;
            var description = XmlUtils.GetElementOrThrow(profileArticleXml, "Description").InnerText;

            var typeXml = profileArticleXml["ArticleType"];
            var type = profileArticleTypeDefault;
            if (typeXml != null)
            {
                type = (LogiKalProfileArticleType)int.Parse(typeXml.InnerText);
            }

            var elementColorXml = XmlUtils.GetElementOrThrow(profileArticleXml, "ElementColor");
            var elementColorGroup = ImportElementColorGroup(elementColorXml).GetColorGroupFallback(fallbackColor);

            return new ProfileArticle(articleKey, supplierKey, supplier, description, type, elementColorGroup);
        }

        /// <summary>
        /// Iterator; each child of Articles becomes one hardware article.
        /// </summary>
        private static IEnumerable<HardwareArticle> ImportHardwareArticles(XmlElement hardwareArticlesXml)
        {
            if (hardwareArticlesXml == null)
            {
                throw new ArgumentNullException(nameof(hardwareArticlesXml));
            }

            foreach (XmlElement hardwareArticleXml in hardwareArticlesXml.ChildNodes)
            {
                yield return ImportHardwareArticle(hardwareArticleXml);
            }
        }

        /// <summary>
        /// All five fields are mandatory. Quantity goes through Convert.ToInt32 with the current
        /// culture, so 2.5 or an empty text throws FormatException.
        /// </summary>
        private static HardwareArticle ImportHardwareArticle(XmlElement hardwareArticleXml)
        {
            if (hardwareArticleXml == null)
            {
                throw new ArgumentNullException(nameof(hardwareArticleXml));
            }

            var supplierKey = XmlUtils.GetElementOrThrow(hardwareArticleXml, "SupplierKey").InnerText;
            var supplier = XmlUtils.GetElementOrThrow(hardwareArticleXml, "Supplier").InnerText;
            var articleKey = XmlUtils.GetElementOrThrow(hardwareArticleXml, "ArticleKey").InnerText;
            var articleDescription = XmlUtils.GetElementOrThrow(hardwareArticleXml, "ArticleDescription").InnerText;
            var quantity = Convert.ToInt32(XmlUtils.GetElementOrThrow(hardwareArticleXml, "Quantity").InnerText);

            return new HardwareArticle(supplierKey, supplier, articleKey, articleDescription, quantity);
        }

        /// <summary>
        /// Each child must have a Guid attribute and a Files element, and each iteration overwrites
        /// the previous result, so only the last child's GUID and files remain. With no children
        /// the Wavefront has no files and Guid.Empty. ToList parses the files immediately.
        /// </summary>
        private static Wavefront ImportWavefront(XmlElement wavefrontsElement, string workingDirectory)
        {
            var files = new List<FileEntry>();
            var wfGuid = Guid.Empty;
            foreach (XmlElement xmlElement in wavefrontsElement.ChildNodes)
            {
                wfGuid = Guid.Parse(XmlUtils.GetAttributeOrThrow(xmlElement, "Guid").Value);
                files = ImportFiles(XmlUtils.GetElementOrThrow(xmlElement, "Files"), workingDirectory).ToList();
            }

            return new Wavefront(files, wfGuid);
        }

        /// <summary>
        /// Iterator: the null checks run on first enumeration. Each child becomes one
        /// CrossSectionInformation, whatever its element name.
        /// </summary>
        private static IEnumerable<CrossSectionInformation> ImportCuts(
            XmlElement cutsXml,
            string workingDirectory,
            IReadOnlyDictionary<EmergencySymbolType, EmergencySymbol> emergencySymbols)
        {
            if (cutsXml == null)
            {
                throw new ArgumentNullException(nameof(cutsXml));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            foreach (XmlElement cutsChild in cutsXml.ChildNodes)
            {
                yield return ImportCut(cutsChild, workingDirectory, emergencySymbols);
            }
        }

        /// <summary>
        /// Orientation is required. View defaults to Outside and CompleteGlazing to true; only the
        /// exact text 0 turns glazing off, so false or no still mean complete glazing. Child
        /// elements then fill the origin, drawings, cutting line, cutting-line drawing,
        /// opening-indicator symbols and emergency symbol references, and unknown children are
        /// ignored.
        /// </summary>
        private static CrossSectionInformation ImportCut(
            XmlElement cutsXml,
            string workingDirectory,
            IReadOnlyDictionary<EmergencySymbolType, EmergencySymbol> emergencySymbols)
        {
            if (cutsXml == null)
            {
                throw new ArgumentNullException(nameof(cutsXml));
            }

            if (workingDirectory == null)
            {
                throw new ArgumentNullException(nameof(workingDirectory));
            }

            var cutInformation = new CrossSectionInformation();

            var orientation = XmlUtils.GetAttributeOrThrow(cutsXml, "Orientation").Value;
            cutInformation.Orientation = CutOrientationFromString(orientation);

            var viewPerspectiveString = cutsXml.Attributes["View"]?.Value ?? "Outside";
            var viewPerspective = ViewPerspectiveFromString(viewPerspectiveString);
            cutInformation.ViewPerspective = viewPerspective;

            var completeGlazingString = cutsXml.Attributes["CompleteGlazing"]?.Value ?? "1";
            var completeGlazing = !completeGlazingString.Equals("0", StringComparison.OrdinalIgnoreCase);
            cutInformation.CompleteGlazing = completeGlazing;

            foreach (XmlElement child in cutsXml.ChildNodes)
            {
                switch (child.Name)
                {
                    case "Origin":
                        cutInformation.Origin = ImportPoint(XmlUtils.GetElementOrThrow(child, "Point"));
                        break;
                    case "Files":
                        cutInformation.Drawings.AddRange(ImportFiles(child, workingDirectory));
                        break;
                    // The cutting line's points come only from Point elements under Coordinates,
                    // in document order; other nodes there are skipped.
                    case "CuttingLine":
                        foreach (XmlElement cuttingLineChild in child.ChildNodes)
                        {
                            switch (cuttingLineChild.Name)
                            {
                                case "Origin":
                                    cutInformation.CuttingLine.Origin =
                                        ImportPoint(XmlUtils.GetElementOrThrow(cuttingLineChild, "Point"));
                                    break;
                                case "Coordinates":
                                    foreach (XmlElement pointsChild in cuttingLineChild.ChildNodes)
                                    {
                                        if (pointsChild.Name != "Point")
                                        {
                                            continue;
                                        }

                                        var point = ImportPoint(pointsChild);
                                        cutInformation.CuttingLine.Points.Add(point);
                                    }

                                    break;
                            }
                        }

                        break;
                    case "CuttingLineDrawing":
                        foreach (XmlElement cuttingLineDrawingChild in child.ChildNodes)
                        {
                            switch (cuttingLineDrawingChild.Name)
                            {
                                case "Origin":
                                    cutInformation.CuttingLineDrawing.Origin =
                                        ImportPoint(XmlUtils.GetElementOrThrow(cuttingLineDrawingChild, "Point"));
                                    break;
                                case "Files":
                                    cutInformation.CuttingLineDrawing.Drawings.AddRange(
                                        ImportFiles(cuttingLineDrawingChild, workingDirectory));
                                    break;
                            }
                        }

                        break;
                    // The door and window indicator blocks share one layout: an optional origin,
                    // drawing files, and a CADDrawing whose vector entities go into the symbol's
                    // DrawingEntities container.
                    case "DoorOpeningIndicatorSymbolDrawings":
                        foreach (XmlElement doorOpeningIndicatorSymbolDrawingChild in child.ChildNodes)
                        {
                            switch (doorOpeningIndicatorSymbolDrawingChild.Name)
                            {
                                case "Origin":
                                    cutInformation.DoorOpeningIndicatorSymbol.Origin =
                                        ImportPoint(XmlUtils.GetElementOrThrow(doorOpeningIndicatorSymbolDrawingChild,
                                            "Point"));
                                    break;
                                case "Files":
                                    cutInformation.DoorOpeningIndicatorSymbol.Drawings.AddRange(
                                        ImportFiles(doorOpeningIndicatorSymbolDrawingChild, workingDirectory));
                                    break;
                                case "CADDrawing":
                                    ReadFromXml(doorOpeningIndicatorSymbolDrawingChild,
                                        cutInformation.DoorOpeningIndicatorSymbol.DrawingEntities);
                                    break;
                            }
                        }

                        break;
                    // This element name reads Indication, while the door block reads Indicator.
                    // The switch matches these exact spellings.
                    case "WindowOpeningIndicationSymbolDrawings":
                        foreach (XmlElement windowOpeningIndicationSymbolDrawing in child.ChildNodes)
                        {
                            switch (windowOpeningIndicationSymbolDrawing.Name)
                            {
                                case "Origin":
                                    cutInformation.WindowOpeningIndicatorSymbol.Origin =
                                        ImportPoint(XmlUtils.GetElementOrThrow(windowOpeningIndicationSymbolDrawing,
                                            "Point"));
                                    break;
                                case "Files":
                                    cutInformation.WindowOpeningIndicatorSymbol.Drawings.AddRange(
                                        ImportFiles(windowOpeningIndicationSymbolDrawing, workingDirectory));
                                    break;
                                case "CADDrawing":
                                    ReadFromXml(windowOpeningIndicationSymbolDrawing,
                                        cutInformation.WindowOpeningIndicatorSymbol.DrawingEntities);
                                    break;
                            }
                        }

                        break;
                    // Each reference is resolved against the elevation's symbol table at parse
                    // time.
                    case "SymbolReferences":
                        cutInformation.SymbolReferences.AddRange(GetEmergencySymbolReferences(child, emergencySymbols));
                        break;
                }
            }

            return cutInformation;
        }

        /// <summary>
        /// Returns without touching the container when there is no CADArray or no Entities list
        /// beneath it, so the bounds are set only together with entities. MinX, MinY, MaxX and MaxY
        /// are mandatory attributes once Entities exists. Entities of unsupported kinds come back
        /// null from CreateEntity and are dropped.
        /// </summary>
        private static void ReadFromXml(XmlNode cadDrawingXml, DrawingEntityContainer drawingEntityContainer)
        {
            if (cadDrawingXml == null)
            {
                return;
            }

            var cadArrayXml = cadDrawingXml["CADArray"];
            var entitiesListXml = cadArrayXml?["Entities"]?.ChildNodes;
            if (entitiesListXml == null)
            {
                return;
            }

            drawingEntityContainer.MinX =
                double.Parse(XmlUtils.GetAttributeOrThrow(cadArrayXml, "MinX").Value,
                    CultureInfo.InvariantCulture);
            drawingEntityContainer.MinY =
                double.Parse(XmlUtils.GetAttributeOrThrow(cadArrayXml, "MinY").Value,
                    CultureInfo.InvariantCulture);
            drawingEntityContainer.MaxX =
                double.Parse(XmlUtils.GetAttributeOrThrow(cadArrayXml, "MaxX").Value,
                    CultureInfo.InvariantCulture);
            drawingEntityContainer.MaxY =
                double.Parse(XmlUtils.GetAttributeOrThrow(cadArrayXml, "MaxY").Value,
                    CultureInfo.InvariantCulture);

            foreach (XmlElement entityListItem in entitiesListXml)
            {
                var entity = CreateEntity(entityListItem);
                if (entity != null)
                {
                    drawingEntityContainer.Add(entity);
                }
            }
        }

        /// <summary>
        /// The element name selects the shape. Line needs P0 and P1 points; Arc also needs an Angle
        /// element whose text is the sweep angle. Any other name returns null rather than throwing.
        /// </summary>
        private static DrawingEntity CreateEntity(XmlElement entityXml)
        {
            if (entityXml == null)
            {
                throw new ArgumentNullException(nameof(entityXml));
            }

            var entityType = entityXml.Name;

            switch (entityType)
            {
                case "Line":
                    var linePoint0 = ImportPoint(XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(entityXml, "P0"), "Point"));
                    var linePoint1 = ImportPoint(XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(entityXml, "P1"), "Point"));
                    return new LineEntity(linePoint0, linePoint1);
                case "Arc":
                    var arcPoint0 = ImportPoint(XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(entityXml, "P0"), "Point"));
                    var arcPoint1 = ImportPoint(XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(entityXml, "P1"), "Point"));
                    var sweepAngle =
                        double.Parse(XmlUtils.GetElementOrThrow(entityXml, "Angle").InnerText,
                            CultureInfo.InvariantCulture);
                    return new ArcEntity(arcPoint0, arcPoint1, sweepAngle);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only SymbolReference children count. SymbolId is cast to EmergencySymbolType without a
        /// defined check and then looked up in the symbol table, so an id absent from Symbols
        /// throws KeyNotFoundException. Height, Width and Rotation attributes are mandatory; the
        /// origin defaults to the zero vector, and the last Origin child wins.
        /// </summary>
        private static IEnumerable<EmergencySymbolReference> GetEmergencySymbolReferences(
            XmlElement rootXml,
            IReadOnlyDictionary<EmergencySymbolType, EmergencySymbol> emergencySymbols)
        {
            foreach (XmlElement symbolReferenceXml in rootXml.ChildNodes)
            {
                if (symbolReferenceXml.Name != "SymbolReference")
                {
                    continue;
                }

                var symbolId = (EmergencySymbolType)int.Parse(XmlUtils.GetAttributeOrThrow(symbolReferenceXml, "SymbolId").Value);
                var height = double.Parse(XmlUtils.GetAttributeOrThrow(symbolReferenceXml, "Height").Value,
                    CultureInfo.InvariantCulture);
                var width = double.Parse(XmlUtils.GetAttributeOrThrow(symbolReferenceXml, "Width").Value,
                    CultureInfo.InvariantCulture);
                var rotation = double.Parse(XmlUtils.GetAttributeOrThrow(symbolReferenceXml, "Rotation").Value,
                    CultureInfo.InvariantCulture);
                var origin = Vector3D.ZeroVector;
                foreach (XmlElement originXml in symbolReferenceXml.ChildNodes)
                {
                    if (originXml.Name == "Origin")
                    {
                        origin = ImportPoint(XmlUtils.GetElementOrThrow(originXml, "Point"));
                    }
                }

                var symbolReference = new EmergencySymbolReference(emergencySymbols[symbolId], origin, width, height, rotation);

                yield return symbolReference;
            }
        }

        /// <summary>
        /// A missing DataSet attribute makes GetAttribute return an empty string, so TryParse fails
        /// and null is returned. Any integer other than 0 or 1 also gives null.
        /// </summary>
        private static CeData ImportCeData(XmlElement ceDataXml)
        {
            if (!int.TryParse(ceDataXml.GetAttribute("DataSet"), out var dataset))
            {
                return null;
            }

            switch (dataset)
            {
                // CeData.CurtainWall
                case 0:
                    return ImportCeCurtainWallData(ceDataXml);

                // CeData.WindowDoor
                case 1:
                    return ImportCeWindowDoorData(ceDataXml);
                    
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every property is optional. Each lookup walks the named child elements with
        /// null-conditional indexers and stores an empty string as soon as one level is missing, so
        /// an empty CEData element yields an object of empty strings. The XmlElement indexer takes
        /// the first child with a given name, so repeated elements after it are ignored.
        /// </summary>
        private static CeWindowDoorData ImportCeWindowDoorData(XmlElement ceDataXml)
        {
            if (ceDataXml == null)
            {
                throw new ArgumentNullException(nameof(ceDataXml));
            }

            var ceWindowDoorData = new CeWindowDoorData()
            {
                WindLoadResistanceAType = ceDataXml["WindLoadResistances"]?["A"]?["Type"]?.InnerText ?? string.Empty,
                WindLoadResistanceAValue = ceDataXml["WindLoadResistances"]?["A"]?["Value"]?.InnerText ?? string.Empty,
                WindLoadResistanceBType = ceDataXml["WindLoadResistances"]?["B"]?["Type"]?.InnerText ?? string.Empty,
                WindLoadResistanceBValue = ceDataXml["WindLoadResistances"]?["B"]?["Value"]?.InnerText ?? string.Empty,
                WindLoadResistanceCType = ceDataXml["WindLoadResistances"]?["C"]?["Type"]?.InnerText ?? string.Empty,
                WindLoadResistanceCValue = ceDataXml["WindLoadResistances"]?["C"]?["Value"]?.InnerText ?? string.Empty,
                WaterThightnessNonShielded = ceDataXml["WaterThightnessNonShielded"]?.InnerText ?? string.Empty,
                WaterThightnessShielded = ceDataXml["WaterThightnessShielded"]?.InnerText ?? string.Empty,
                DangerousSubstances = ceDataXml["DangerousSubstances"]?.InnerText ?? string.Empty,
                ImpactResistance = ceDataXml["ImpactResistance"]?.InnerText ?? string.Empty,
                LoadCapacitySafetyDevices = ceDataXml["LoadCapacitySafetyDevices"]?.InnerText ?? string.Empty,
                ReleaseAbility = ceDataXml["ReleaseAbility"]?.InnerText ?? string.Empty,
                AirborneSoundInsulation = ceDataXml["AirborneSoundInsulation"]?.InnerText ?? string.Empty,
                AirborneSoundInsulationC = ceDataXml["AirborneSoundInsulation_C"]?.InnerText ?? string.Empty,
                AirborneSoundInsulationCtr = ceDataXml["AirborneSoundInsulation_Ctr"]?.InnerText ?? string.Empty,
                ThermalTransmittance = ceDataXml["ThermalTransmittance"]?.InnerText ?? string.Empty,
                SolarFactorEn410 = ceDataXml["SolarFactorEN410"]?.InnerText ?? string.Empty,
                AirPermability = ceDataXml["AirPermability"]?.InnerText ?? string.Empty,
                SnowLoadResistanceRoof = ceDataXml["SnowLoadResistanceRoof"]?.InnerText ?? string.Empty,
                ExternalFirePerformanceRoof = ceDataXml["ExternalFirePerformanceRoof"]?.InnerText ?? string.Empty,
                FireReactionRoof = ceDataXml["FireReactionRoof"]?.InnerText ?? string.Empty,
                OperatingForces = ceDataXml["OperatingForces"]?.InnerText ?? string.Empty,
                MechanicalStrength = ceDataXml["MechanicalStrength"]?.InnerText ?? string.Empty,
                Ventilation = ceDataXml["Ventilation"]?.InnerText ?? string.Empty,
                BulletResistance = ceDataXml["BulletResistance"]?.InnerText ?? string.Empty,
                ExplosionResistanceShockTube = ceDataXml["ExplosionResistanceShockTube"]?.InnerText ?? string.Empty,
                ExplosionResistanceRangeTest = ceDataXml["ExplosionResistanceRangeTest"]?.InnerText ?? string.Empty,
                ResistanceRepeatedOpeningAndClosing =
                    ceDataXml["ResistanceRepeatedOpeningAndClosing"]?.InnerText ?? string.Empty,
                ClimateBehaviourAa = ceDataXml["ClimateBehaviourA"]?["A"]?.InnerText ?? string.Empty,
                ClimateBehaviourAb = ceDataXml["ClimateBehaviourA"]?["B"]?.InnerText ?? string.Empty,
                ClimateBehaviourBa = ceDataXml["ClimateBehaviourB"]?["A"]?.InnerText ?? string.Empty,
                ClimateBehaviourBb = ceDataXml["ClimateBehaviourB"]?["B"]?.InnerText ?? string.Empty,
                BurglarResistance = ceDataXml["BurglarResistance"]?.InnerText ?? string.Empty,
                SunProtection = ceDataXml["SunProtection"]?.InnerText ?? string.Empty,
                ReductionFactorDin4108 = ceDataXml["ReductionFactorDin4108"]?.InnerText ?? string.Empty,
                SolarFactorEn13363 = ceDataXml["SolarFactorEN13363"]?.InnerText ?? string.Empty,
                LightTransmittanceEn13363 = ceDataXml["LightTransmittanceEn13363"]?.InnerText ?? string.Empty,
            };

            return ceWindowDoorData;
        }

        /// <summary>
        /// Follows the same empty-string rule as the window/door reader. AirPermability is read
        /// here from an element spelled AirPermeability, while the window/door reader looks for
        /// AirPermability, so each data set needs its own spelling in the XML.
        /// </summary>
        private static CeCurtainWallData ImportCeCurtainWallData(XmlElement ceDataXml)
        {
            if (ceDataXml == null)
            {
                throw new ArgumentNullException(nameof(ceDataXml));
            }

            var ceCurtainWallData = new CeCurtainWallData()
            {
                Watertightness = ceDataXml["Watertightness"]?.InnerText ?? string.Empty,
                ResistanceToWindloadsAllowedPressure =
                    ceDataXml["ResistanceToWindloadsAllowed"]?["Pressure"]?.InnerText ?? string.Empty,
                ResistanceToWindloadsAllowedSuction =
                    ceDataXml["ResistanceToWindloadsAllowed"]?["Suction"]?.InnerText ?? string.Empty,
                ResistanceToWindloadsIncreasedPressure =
                    ceDataXml["ResistanceToWindloadsIncreased"]?["Pressure"]?.InnerText ?? string.Empty,
                ResistanceToWindloadsIncreasedSuction =
                    ceDataXml["ResistanceToWindloadsIncreased"]?["Suction"]?.InnerText ?? string.Empty,
                ImpactResistanceInside = ceDataXml["ImpactResistanceInside"]?.InnerText ?? string.Empty,
                ImpactResistanceOutside = ceDataXml["ImpactResistanceOutside"]?.InnerText ?? string.Empty,
                ResistanceHorizontalLoads = ceDataXml["ResistanceHorizontalLoads"]?.InnerText ?? string.Empty,
                ResistanceThermalShock = ceDataXml["ResistanceThermalShock"]?.InnerText ?? string.Empty,
                AirborneSoundInsulation = ceDataXml["AirborneSoundInsulation"]?.InnerText ?? string.Empty,
                AirborneSoundInsulationC = ceDataXml["AirborneSoundInsulation_C"]?.InnerText ?? string.Empty,
                AirborneSoundInsulationCtr = ceDataXml["AirborneSoundInsulation_Ctr"]?.InnerText ?? string.Empty,
                ThermalTransmittance = ceDataXml["ThermalTransmittance"]?.InnerText ?? string.Empty,
                AirPermability = ceDataXml["AirPermeability"]?.InnerText ?? string.Empty,
                ResistanceToOwnWeight = ceDataXml["ResistanceToOwnWeight"]?.InnerText ?? string.Empty,
                ResistanceToSeismicShock = ceDataXml["ResistanceToSeismicShock"]?.InnerText ?? string.Empty,
                Equipotentiality = ceDataXml["Equipotentiality"]?.InnerText ?? string.Empty,
                WaterVapourPermeability = ceDataXml["WaterVapourPermeability"]?.InnerText ?? string.Empty,
                BuildingAndThermalMovement = ceDataXml["BuildingAndThermalMovement"]?.InnerText ?? string.Empty,
            };

            return ceCurtainWallData;
        }

        /// <summary>
        /// Fills the WallSection in place, and the element must be named Wallsection. The
        /// thicknesses, the rebate, both connection elements and the eight inside and outside
        /// distances are all mandatory.
        /// </summary>
        private static void ImportWallSection(XmlElement wallSectionElement, WallSection wallSection)
        {
            XmlUtils.HasNameOrThrow(wallSectionElement, "Wallsection");

            wallSection.TotalThickness = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "TotalThickness").InnerText, CultureInfo.InvariantCulture);
            wallSection.ThicknessInnerWall = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "ThicknessInnerWall").InnerText, CultureInfo.InvariantCulture);
            wallSection.ThicknessOuterWall = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "ThicknessOuterWall").InnerText, CultureInfo.InvariantCulture);

            var rebateDistanceNode = XmlUtils.GetElementOrThrow(wallSectionElement, "RebateDistance");
            // A Side value other than Inside or Outside leaves RebateConnection unchanged, while
            // the distance is still read from the element's text.
            switch (XmlUtils.GetAttributeOrThrow(rebateDistanceNode, "Side").Value)
            {
                case "Inside":
                    wallSection.RebateConnection = RebateConnection.Inside;
                    break;
                case "Outside":
                    wallSection.RebateConnection = RebateConnection.Outside;
                    break;
            }
            wallSection.RebateDistance = double.Parse(rebateDistanceNode.InnerText, CultureInfo.InvariantCulture);

            var connectionBottomHeightToFflNode = XmlUtils.GetElementOrThrow(wallSectionElement, "ConnectionBottomHeightToFFL");
            // An unrecognised Connection value keeps the previous BottomConnection; the distance
            // is the element's text.
            switch (XmlUtils.GetAttributeOrThrow(connectionBottomHeightToFflNode, "Connection").Value)
            {
                case "Wall":
                    wallSection.BottomConnection = BottomConnection.Wall;
                    break;
                case "Floor":
                    wallSection.BottomConnection = BottomConnection.Floor;
                    break;

                default:
                    break;
            }

            wallSection.BottomConnectionDistance = double.Parse(connectionBottomHeightToFflNode.InnerText, CultureInfo.InvariantCulture);

            var topConnectionNode = XmlUtils.GetElementOrThrow(wallSectionElement, "ConnectionTop");
            // ConnectionTop must carry a Connection attribute, but TopConnectionDistance is set to
            // 0 rather than read from the element.
            switch (XmlUtils.GetAttributeOrThrow(topConnectionNode, "Connection").Value)
            {
                case "Wall":
                    wallSection.TopConnection = TopConnection.Wall;
                    break;
                case "Ceiling":
                    wallSection.TopConnection = TopConnection.Ceiling;
                    break;
                default:
                    break;
            }
            wallSection.TopConnectionDistance = 0;


            wallSection.DistanceInsideLeft = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceInsideLeft").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideRight = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceInsideRight").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideTop = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceInsideTop").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceInsideBottom = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceInsideBottom").InnerText, CultureInfo.InvariantCulture);

            wallSection.DistanceOutsideLeft = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceOutsideLeft").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideRight = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceOutsideRight").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideTop = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceOutsideTop").InnerText, CultureInfo.InvariantCulture);
            wallSection.DistanceOutsideBottom = double.Parse(XmlUtils.GetElementOrThrow(wallSectionElement, "DistanceOutsideBottom").InnerText, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Iterator: the name checks and parsing run as it is enumerated. Alignment is an unchecked
        /// int cast under the current culture. The GUID comes from ConstructionElement/Guid and
        /// throws on malformed text.
        /// </summary>
        private static IEnumerable<WallSectionProfile> ImportWallSectionProfiles(XmlElement xmlElement)
        {
            XmlUtils.HasNameOrThrow(xmlElement, "WallsectionProfiles");

            foreach (XmlElement wallSectionProfile in xmlElement.ChildNodes)
            {
                XmlUtils.HasNameOrThrow(wallSectionProfile, "WallsectionProfile");

                var alignment = (ProfileAlignment)int.Parse(XmlUtils.GetElementOrThrow(wallSectionProfile, "Alignment").InnerText);
                var guid = Guid.Parse(XmlUtils.GetElementOrThrow(XmlUtils.GetElementOrThrow(wallSectionProfile, "ConstructionElement"), "Guid").InnerText);

                yield return new WallSectionProfile(alignment, guid);
            }
        }

        /// <summary>
        /// Inside and Outside are each optional and take their colour from a Color child. A missing
        /// side becomes a dummy colour, so the group always has both sides, and a repeated side
        /// overwrites the earlier one.
        /// </summary>
        private static ElementColorGroup ImportElementColorGroup(XmlElement elementColorXml)
        {
            ElementColor inside = null, outside = null;

            foreach (XmlElement colorXml in elementColorXml.ChildNodes)
            {
                switch (colorXml.Name)
                {
                    case "Inside":
                        inside = ImportElementColor(
                            XmlUtils.GetElementOrThrow(colorXml, "Color"));
                        break;
                    case "Outside":
                        outside = ImportElementColor(
                            XmlUtils.GetElementOrThrow(colorXml, "Color"));
                        break;
                }
            }

            return new ElementColorGroup(inside ?? ElementColor.CreateDummyColor(),
                outside ?? ElementColor.CreateDummyColor());
        }

        /// <summary>
        /// Color and all six drainage children are mandatory. The three ids are byte.Parse values,
        /// so anything outside 0 to 255 throws OverflowException, and non-numeric text throws
        /// FormatException.
        /// </summary>
        private static Drainage ImportDrainage(XmlElement drainageXml)
        {
            var elementColor =
                ImportElementColor(XmlUtils.GetElementOrThrow(drainageXml, "Color"));
            var capId = byte.Parse(XmlUtils.GetElementOrThrow(drainageXml, "DrainageCapId").InnerText);
            var cap = XmlUtils.GetElementOrThrow(drainageXml, "DrainageCap").InnerText;
            var typeId = byte.Parse(XmlUtils.GetElementOrThrow(drainageXml, "DrainageTypeId").InnerText);
            var type = XmlUtils.GetElementOrThrow(drainageXml, "DrainageType").InnerText;
            var mullionTypeId = byte.Parse(XmlUtils.GetElementOrThrow(drainageXml, "DrainageMullionTypeId").InnerText);
            var mullionType = XmlUtils.GetElementOrThrow(drainageXml, "DrainageMullionType").InnerText;

            return new Drainage(elementColor, capId, cap, typeId, type, mullionTypeId, mullionType);
        }

        /// <summary>
        /// R, G and B must each parse as a byte; for R 255, G 128, B 0, Color.FromArgb gives an
        /// opaque colour with alpha 255. Type is optional, defaults to LC_COMB and is cast from int
        /// without a defined check. The colour name is the element's inner text.
        /// </summary>
        private static ElementColor ImportElementColor(XmlElement colorElement)
        {
            XmlUtils.HasNameOrThrow(colorElement, "Color");

            var r = byte.Parse(XmlUtils.GetAttributeOrThrow(colorElement, "R").Value);
            var g = byte.Parse(XmlUtils.GetAttributeOrThrow(colorElement, "G").Value);
            var b = byte.Parse(XmlUtils.GetAttributeOrThrow(colorElement, "B").Value);

            var logiKalColorType = LogiKalColorType.LC_COMB;

            var typeAttribute = colorElement.Attributes["Type"];
            if (typeAttribute != null)
            {
                logiKalColorType = (LogiKalColorType)int.Parse(typeAttribute.Value);
            }

            var color = Color.FromArgb(r, g, b);
            var colorName = colorElement.InnerText;

            return new ElementColor(color, logiKalColorType, colorName);
        }

        /// <summary>
        /// Only the X and Y attributes are read, with the invariant culture, and handed to the
        /// two-argument Vector3D constructor; any other attribute on the Point is ignored.
        /// </summary>
        private static Vector3D ImportPoint(XmlElement pointElement)
        {
            XmlUtils.HasNameOrThrow(pointElement, "Point");

            var xValueAttribute = XmlUtils.GetAttributeOrThrow(pointElement, "X");
            var yValueAttribute = XmlUtils.GetAttributeOrThrow(pointElement, "Y");


            var x = double.Parse(xValueAttribute.Value, CultureInfo.InvariantCulture);
            var y = double.Parse(yValueAttribute.Value, CultureInfo.InvariantCulture);

            return new Vector3D(x, y);
        }

        /// <summary>
        /// Iterator: the name check and each File parse happen during enumeration, so callers that
        /// store the sequence defer any failure until it is consumed.
        /// </summary>
        private static IEnumerable<FileEntry> ImportFiles(XmlElement filesElement, string workingDirectory)
        {
            XmlUtils.HasNameOrThrow(filesElement, "Files");

            foreach (XmlElement file in filesElement.ChildNodes)
            {
                yield return ImportFile(file, workingDirectory);
            }
        }

        /// <summary>
        /// Type is mandatory, and FileContent is optional and empty when absent. The inner text is
        /// a path relative to the working directory, so File text img\a.svg under C:\work becomes
        /// C:\work\img\a.svg.
        /// </summary>
        private static FileEntry ImportFile(XmlElement fileElement, string workingDirectory)
        {
            XmlUtils.HasNameOrThrow(fileElement, "File");

            var fileTypeAttribute = XmlUtils.GetAttributeOrThrow(fileElement, "Type");
            var fileType = fileTypeAttribute.Value;
            var fileContent = fileElement.GetAttribute("FileContent");
            var fileRelativePath = fileElement.InnerText;
            var fileAbsolutePath = Path.Combine(workingDirectory, fileRelativePath);


            return new FileEntry(fileType, fileAbsolutePath, fileContent);
        }
    }
}
