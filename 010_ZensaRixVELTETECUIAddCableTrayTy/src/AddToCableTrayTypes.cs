/*
 * Turns selected family symbols into new Revit cable tray types, fills in their parameters,
 * default fittings and mountings, and adds the tray widths their models need. Execute gathers the
 * symbols whose names are not yet taken and loads each one. Loading duplicates a template tray
 * type of the same shape and copies shared and system parameters onto it. It then picks fittings
 * and mountings from loaded families by compatibility code, material index, function code and
 * thickness. Each loaded type's model string goes into the static _models set, which
 * SetCableTraySizes reads at the end to add missing widths.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Resources.Common.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using Logger = ZensaRix.VELTETEC.Logic.SDK.Logger;
using StringExtension = ZensaRix.VELTETEC.Logic.SDK.StringExtension;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    /// <summary>
    /// Creates cable tray types from the selected veltetec family symbols and fills in their data,
    /// fittings, mountings and widths. Per-run state lives in a static field that each Execute call
    /// resets.
    /// </summary>
    internal static class AddToCableTrayTypes
    {
        #region Свойства

        /// <summary>
        /// Model strings collected from the types created in the current Execute run. Execute
        /// replaces this set before loading, and GetAllNeededSizes reads it afterwards, so sizes
        /// reflect only this run's types.
        /// </summary>
        private static HashSet<string> _models;

        /// <summary>
        /// Default mounting interval in millimetres, converted to feet before it is written to each
        /// of the four interval parameters.
        /// </summary>
        private const double IntervalDefault = 1500.0;

        /// <summary>
        /// Fallback length in millimetres, used only when the symbol has no length parameter.
        /// </summary>
        private const double LengthDefault = 1000.0;

        /// <summary>
        /// Maps each fitting slot of a Channel tray type to the part type of families that may fill
        /// it. The inner and outer vertical bend slots share one part type; GetFittingElbowVertical
        /// tells them apart by the slot parameter.
        /// </summary>
        private static readonly Dictionary<BuiltInParameter, PartType> BuiltInParametersFittingsChannel =
            new Dictionary<BuiltInParameter, PartType> {
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_ELBOW_PARAM, PartType.ChannelCableTrayElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_INNER_BEND_PARAM, PartType.ChannelCableTrayVerticalElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_OUTER_BEND_PARAM, PartType.ChannelCableTrayVerticalElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_TEE_PARAM, PartType.ChannelCableTrayTee},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_CROSS_PARAM, PartType.ChannelCableTrayCross},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_UNION_PARAM, PartType.ChannelCableTrayUnion},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_TRANSITION_PARAM, PartType.ChannelCableTrayTransition},
            };

        /// <summary>
        /// Same slot map as for channels, used for Trapeze-shaped types and pointing to ladder part
        /// types.
        /// </summary>
        private static readonly Dictionary<BuiltInParameter, PartType> BuiltInParametersFittingsLadder =
            new Dictionary<BuiltInParameter, PartType> {
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_ELBOW_PARAM, PartType.LadderCableTrayElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_INNER_BEND_PARAM, PartType.LadderCableTrayVerticalElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_OUTER_BEND_PARAM, PartType.LadderCableTrayVerticalElbow},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_TEE_PARAM, PartType.LadderCableTrayTee},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_CROSS_PARAM, PartType.LadderCableTrayCross},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_UNION_PARAM, PartType.LadderCableTrayUnion},
                {BuiltInParameter.RBS_CURVETYPE_DEFAULT_TRANSITION_PARAM, PartType.LadderCableTrayTransition},
            };

        /// <summary>
        /// Maps each mounting parameter GUID on the tray type to the function code token a fitting
        /// must carry to fill it.
        /// </summary>
        private static readonly Dictionary<Guid, string> GuidCodeFunctions = new Dictionary<Guid, string> {
            {Guids.Accessories, CodeFunction.Accessories},
            {Guids.MountingCeiling, CodeFunction.MountingCeiling},
            {Guids.MountingFloor, CodeFunction.MountingFloor},
            {Guids.MountingWall, CodeFunction.MountingWall},
            {Guids.MountingWallVert, CodeFunction.MountingWallVert},
        };

        /// <summary>
        /// Tray widths in millimetres that each model needs. They are keyed by model string and
        /// compared with ALL_MODEL_MODEL values gathered in _models.
        /// </summary>
        private static readonly Dictionary<string, List<double>> VeltetecSizes =
            new Dictionary<string, List<double>> {
                {Models.ВЛЛ_ЛН, new List<double> {50, 200, 300, 400, 500, 600}},
                {Models.ВЛЛ_СН, new List<double> {50, 200, 300, 400, 500, 600}},
                {Models.ЛКР, new List<double> {110, 160, 200, 300, 400, 500, 600}},
                {Models.ЛНМЗТ_М, new List<double> {50, 80, 100, 200, 300, 400}},
                {Models.ЛПМЗТ_М, new List<double> {50, 80, 100, 200, 300, 400}},
                {Models.НЛО, new List<double> {50, 80, 100, 200, 300, 400, 500, 600}},
                {Models.ПЛК_Н, new List<double> {35, 60, 85, 100, 110, 150, 200, 300, 400, 500, 600}},
                {Models.ПЛК_П, new List<double> {35, 60, 85, 100, 110, 150, 200, 300, 400, 500, 600}},
                {
                    Models.ПЛМ,
                    new List<double> {35, 50, 60, 70, 85, 100, 105, 150, 200, 300, 400, 500, 600}
                },
                {Models.УЛ_Н, new List<double> {50, 65, 80, 100, 150, 200, 300, 400, 500, 600}},
                {Models.УЛ_П, new List<double> {50, 65, 80, 100, 150, 200, 300, 400, 500, 600}},
                {Models.ККД, new List<double> {48, 190, 250, 350}},
                {Models.ККТ, new List<double> {48, 190, 250, 350}}
            };

        private static readonly List<double> VeltetecSizesLkr = new List<double> {
            110, 160, 200, 300, 400, 500, 600
        };

        private static readonly List<double> VeltetecSizesLnLp = new List<double> {
            50, 80, 100, 200, 300, 400
        };

        private static readonly List<double> VeltetecSizesNlo = new List<double> {
            50, 80, 100, 200, 300, 400, 500, 600
        };

        private static readonly List<double> VeltetecSizesPl = new List<double> {
            35, 50, 60, 70, 85, 100, 105, 150, 200, 300, 400, 500, 600
        };

        private static readonly List<double> VeltetecSizesUl = new List<double> {
            50, 65, 80, 100, 150, 200, 300, 400, 500, 600
        };

        private static readonly List<double> VeltetecSizesVll = new List<double> {50, 200, 300, 400, 500, 600};

        #endregion

        #region Методы

        /// <summary>
        /// Returns false when there is nothing new to add or an exception escapes. It returns true
        /// once the transaction body has run, even if single symbols failed; those errors are
        /// logged further down.
        /// </summary>
        public static bool Execute(Document doc,
            IList<ItemCableTrayElement> itemCableTrayElements,
            UIElement content)
        {
            try
            {
                var newFamilySymbols = GetNewFamilySymbols(doc, itemCableTrayElements);
                if (!newFamilySymbols.Any()) return false;

                // Reset before loading, because LoadFamilySymbol adds to this set and
                // SetCableTraySizes must see only the models from this run.
                _models = new HashSet<string>();

                doc.Transaction(() => {
                    foreach (var familySymbol in newFamilySymbols) LoadFamilySymbol(familySymbol);

                    // Runs after every symbol is loaded, since the needed widths come from the
                    // union of all collected models.
                    SetCableTraySizes(doc, content);
                });

                return true;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Returns the selected family symbols whose names are not yet used by a veltetec cable
        /// tray type. On error it returns an empty list, which Execute treats as nothing to add.
        /// </summary>
        private static IList<FamilySymbol> GetNewFamilySymbols(Document doc, IEnumerable<ItemCableTrayElement> itemCableTrayElements)
        {
            try
            {
                var idsNewFamilySymbols = GetNewIdsFamilySymbols(doc, itemCableTrayElements);
                var existedCableTrayTypeNames = GetExistedCableTrayNames(doc);

                // Names are compared exactly, and only against existing cable tray types whose
                // name contains "veltetec" in any letter case.
                return idsNewFamilySymbols.Select(doc.GetElement)
                    .Where(n => !existedCableTrayTypeNames.Contains(n.Name)).OfType<FamilySymbol>().ToList();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<FamilySymbol>();
            }
        }

        /// <summary>
        /// Expands the selection into symbol ids. A selected Family contributes all its symbol ids,
        /// a selected FamilySymbol contributes itself, and any other element is skipped. The
        /// HashSet keeps an id only once when a family and one of its symbols are both selected.
        /// </summary>
        private static IEnumerable<ElementId> GetNewIdsFamilySymbols(Document doc, 
            IEnumerable<ItemCableTrayElement> itemCableTrayElements)
        {
            try
            {
                var idsNewFamilySymbols = new HashSet<ElementId>();

                foreach (var itemCableTrayElement in itemCableTrayElements)
                {
                    var id = itemCableTrayElement.Id;
                    var element = doc.GetElement(id);

                    if (!(element is Family family))
                    {
                        if (element is FamilySymbol) idsNewFamilySymbols.Add(id);

                        continue;
                    }

                    family.GetFamilySymbolIds().ToList().ForEach(n => idsNewFamilySymbols.Add(n));
                }

                return idsNewFamilySymbols;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<ElementId>();
            }
        }

        /// <summary>
        /// Collects the names of existing cable tray types that contain "veltetec" in any letter
        /// case. On error it returns an empty list, so no name is filtered out.
        /// </summary>
        private static List<string> GetExistedCableTrayNames(Document doc)
        {
            try
            {
                var names = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_CableTray)
                    .WhereElementIsElementType()
                    .Where(n => n.Name.ToLower().Contains("veltetec"))
                    .Select(n => n.Name);

                return names.ToList();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<string>();
            }
        }

        /// <summary>
        /// Creates one tray type. The symbol is skipped if there is no template of a matching
        /// shape, or if Duplicate yields nothing. The model is added to _models only after
        /// parameters have been copied, because ALL_MODEL_MODEL is filled by SetSystemParameters.
        /// </summary>
        private static void LoadFamilySymbol(FamilySymbol familySymbol)
        {
            try
            {
                var templateCableTrayType = GetTemplateCableTray(familySymbol);
                if (templateCableTrayType == null) return;

                var doc = familySymbol.Document;

                CableTrayType cableTrayType = null;

                doc.Transaction(() => {
                    // The new type takes the symbol's name, which is the same name
                    // GetNewFamilySymbols checks against existing veltetec types.
                    cableTrayType = (CableTrayType) templateCableTrayType.Duplicate(familySymbol.Name);
                });

                if (cableTrayType == null) return;

                SetParametersCableTrayType(cableTrayType, familySymbol);

                var model = cableTrayType.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL).AsString();
                if (!string.IsNullOrWhiteSpace(model)) _models.Add(model);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Chooses a type to duplicate from the family's part type number. Values from
        /// ChannelCableTrayElbow through ChannelCableTrayMultiPort give the first Channel type with
        /// fittings, and the ladder range gives the first Trapeze type with fittings. Any other
        /// part type gives null, so the symbol is not loaded. This relies on the PartType enum
        /// ordering those ranges contiguously.
        /// </summary>
        private static CableTrayType GetTemplateCableTray(FamilySymbol familySymbol)
        {
            try
            {
                var doc = familySymbol.Document;
                var family = familySymbol.Family;

                var partType = family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE).AsInteger();

                var cableTraysWithFitting = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_CableTray)
                    .WhereElementIsElementType()
                    .OfType<CableTrayType>()
                    .Where(n => n.IsWithFitting);

                switch (partType)
                {
                    case int pt
                        when pt >= (int) PartType.ChannelCableTrayElbow && pt <= (int) PartType.ChannelCableTrayMultiPort:

                        return cableTraysWithFitting.FirstOrDefault(n => n.ShapeType == CableTrayShape.Channel);

                    case int pt
                        when pt >= (int) PartType.LadderCableTrayElbow && pt <= (int) PartType.LadderCableTrayMultiPort:

                        return cableTraysWithFitting.FirstOrDefault(n => n.ShapeType == CableTrayShape.Trapeze);

                    default: return null;
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return null;
            }
        }

        /// <summary>
        /// The order is required. Shared parameters copy CodeCompatibility and IndexMaterial, and
        /// system parameters copy the description. The fitting and mounting steps then read these
        /// values back from the new type.
        /// </summary>
        private static void SetParametersCableTrayType(CableTrayType cableTrayType, Element familySymbol)
        {
            var doc = cableTrayType.Document;

            doc.Transaction(()=> SetSharedParameters(cableTrayType, familySymbol));
            doc.Transaction(() => SetSystemParameters(cableTrayType, familySymbol));
            doc.Transaction(() => SetIntervalParameters(cableTrayType));
            doc.Transaction(() => SetFittingParameters(cableTrayType));
            doc.Transaction(() => SetMountingParameters(cableTrayType));
        }

        /// <summary>
        /// Copies length, compatibility code, material code and material index from the symbol.
        /// Each target is set only if the type has that parameter. When the symbol lacks length or
        /// material index, the 1000 mm default (converted to feet) or 0 is used.
        /// </summary>
        private static void SetSharedParameters(Element cableTrayType, Element familySymbol)
        {
            try
            {
                var lengthDefaultFeet = UnitConverter.Convert(LengthDefault, ConvertMode.mmToFeet);

                cableTrayType.get_Parameter(Guids.CableTrayTypeLength)?.Set(familySymbol.get_Parameter(Guids.CableTrayTypeLength)?.AsDouble() ?? lengthDefaultFeet);

                cableTrayType.get_Parameter(Guids.CodeCompatibility)?.Set(familySymbol.get_Parameter(Guids.CodeCompatibility)?.AsString());

                cableTrayType.get_Parameter(Guids.CodeMaterial)?.Set(familySymbol.get_Parameter(Guids.CodeMaterial)?.AsString());

                cableTrayType.get_Parameter(Guids.IndexMaterial)?.Set(familySymbol.get_Parameter(Guids.IndexMaterial)?.AsInteger() ?? 0);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Copies the five identity text parameters from symbol to type. get_Parameter is not
        /// null-checked here, so a parameter missing on either side throws. That ends the loop,
        /// leaving later entries in the list unset, and the exception is only logged.
        /// </summary>
        private static void SetSystemParameters(Element cableTrayType, Element familySymbol)
        {
            try
            {
                var systemParameters = new List<BuiltInParameter> {
                    BuiltInParameter.ALL_MODEL_MANUFACTURER,
                    BuiltInParameter.ALL_MODEL_MODEL,
                    BuiltInParameter.ALL_MODEL_TYPE_COMMENTS,
                    BuiltInParameter.ALL_MODEL_URL,
                    BuiltInParameter.ALL_MODEL_DESCRIPTION
                };

                foreach (var systemParameter in systemParameters)
                {
                    cableTrayType.get_Parameter(systemParameter).Set(familySymbol.get_Parameter(systemParameter).AsString());
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Sets all four mounting intervals to 1500 mm converted to feet. An interval parameter the
        /// type lacks is skipped.
        /// </summary>
        private static void SetIntervalParameters(Element cableTrayType)
        {
            try
            {
                var intervalDefaultFeet = UnitConverter.Convert(IntervalDefault, ConvertMode.mmToFeet);

                var intervalParameterGuids = new List<Guid> {
                    Guids.IntervalMountingCeiling,
                    Guids.IntervalMountingFloor,
                    Guids.IntervalMountingWall,
                    Guids.IntervalMountingWallVert
                };

                foreach (var intervalParameterGuid in intervalParameterGuids)
                    cableTrayType.get_Parameter(intervalParameterGuid)?.Set(intervalDefaultFeet);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Only Channel and Trapeze shapes get fittings assigned; any other shape leaves the type's
        /// fitting slots as duplicated from the template.
        /// </summary>
        private static void SetFittingParameters(CableTrayType cableTrayType)
        {
            switch (cableTrayType.ShapeType)
            {
                case CableTrayShape.Channel:
                    SetFittingsParameters(cableTrayType, BuiltInParametersFittingsChannel);
                    break;

                case CableTrayShape.Trapeze:
                    SetFittingsParameters(cableTrayType, BuiltInParametersFittingsLadder);
                    break;
            }
        }

        /// <summary>
        /// Fills every slot in the given map with a fitting id from GetFittingFamilySymbol. If
        /// CodeCompatibility is null, no slot is changed. An empty or whitespace code still loops,
        /// but each lookup throws inside GetFittingFamilySymbol and yields InvalidElementId.
        /// </summary>
        private static void SetFittingsParameters(Element cableTrayType, Dictionary<BuiltInParameter, PartType> builtInParametersFittings)
        {
            try
            {
                var doc = cableTrayType.Document;
                var indexMaterial = cableTrayType.get_Parameter(Guids.IndexMaterial)?.AsInteger() ?? 0;
                var codeCompatibility = cableTrayType.get_Parameter(Guids.CodeCompatibility)?.AsString();
                var description = cableTrayType.get_Parameter(BuiltInParameter.ALL_MODEL_DESCRIPTION)?.AsString();
                // The description is parsed as a number in invariant culture to get the wall
                // thickness. If parsing fails, thickness is 0, and GetIdFittingThickness then
                // skips thickness matching.
                var isDoubleDescription = double.TryParse(description, NumberStyles.Any, CultureInfo.InvariantCulture, out var thickness);

                if (codeCompatibility == null) return;

                foreach (var builtInParameter in builtInParametersFittings.Keys)
                {
                    var partType = builtInParametersFittings[builtInParameter];

                    var idSymbol = GetFittingFamilySymbol(doc, builtInParameter, partType, codeCompatibility, indexMaterial, thickness);

                    cableTrayType.get_Parameter(builtInParameter).Set(idSymbol);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Returns the id of the best candidate fitting symbol for one slot, or InvalidElementId
        /// when the code is blank or an error occurs.
        /// </summary>
        private static ElementId GetFittingFamilySymbol(Document doc, 
            BuiltInParameter builtInParameter,
            PartType partType, 
            string codeCompatibility, 
            int indexMaterial,
            double thickness)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(codeCompatibility)) throw new NullReferenceException("codeCompatibility");

                // Candidates are symbols of families with exactly this part type. Their
                // manufacturer must be "veltetec" in any letter case, and their CodeCompatibility
                // text must contain the type's code as a substring.
                var fittings = new FilteredElementCollector(doc)
                    .OfClass(typeof(Family)).OfType<Family>()
                    .Where(n => n.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE).AsInteger() == (int) partType)
                    .SelectMany(n => n.GetFamilySymbolIds())
                    .Select(doc.GetElement)
                    .Where(n => n?.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString()?.ToLower() == "veltetec" && n.get_Parameter(Guids.CodeCompatibility)?.HasValue == true && (n.get_Parameter(Guids.CodeCompatibility).AsString() ?? string.Empty).Contains(codeCompatibility))
                    .ToList();

                // Candidates with the same material index are preferred. If none match, all
                // compatible candidates are kept rather than returning nothing.
                var fittingsMaterial = fittings.Where(n => n.get_Parameter(Guids.IndexMaterial)?.AsInteger() == indexMaterial).ToList();

                if (fittingsMaterial.Any()) fittings = fittingsMaterial;

                switch (partType)
                {
                    case PartType.ChannelCableTrayElbow:
                    case PartType.LadderCableTrayElbow:
                        return GetFittingElbow(fittings, thickness);

                    case PartType.ChannelCableTrayVerticalElbow:
                    case PartType.LadderCableTrayVerticalElbow:
                        return GetFittingElbowVertical(fittings, builtInParameter, thickness);

                    case PartType.ChannelCableTrayUnion:
                    case PartType.LadderCableTrayUnion:
                        return GetFittingUnion(fittings, thickness);

                    case PartType.ChannelCableTrayTransition:
                    case PartType.LadderCableTrayTransition:
                        return GetFittingTransition(doc, partType, fittings, thickness);

                    // Part types with no dedicated chooser, such as tee and cross, narrow the
                    // candidates to those whose raw CodeFunction text contains the default code.
                    default:
                        var fittingsFunctionVariable = GetFittingsCodeFunction(fittings);
                        return GetIdFittingThickness(thickness, fittings, fittingsFunctionVariable);
                }
                
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Elbows prefer candidates whose function tokens include Variable or Default, then pick by
        /// thickness.
        /// </summary>
        private static ElementId GetFittingElbow(List<Element> fittings, double thickness)
        {
            try
            {
                var fittingsCodeFunction = GetFittingsCodeFunction(fittings, CodeFunction.Variable);
                return GetIdFittingThickness(thickness, fittings, fittingsCodeFunction);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Inner and outer vertical bends share a part type, so the slot decides whether In or Out
        /// tokens are wanted. Candidates carrying the Default token also qualify. If none qualify,
        /// a second pass keeps only Default-token candidates. The thickness choice still falls back
        /// to the full list.
        /// </summary>
        private static ElementId GetFittingElbowVertical(List<Element> fittings, BuiltInParameter builtInParameter, double thickness)
        {
            try
            {
                var fittingsCodeFunction = new List<Element>();

                switch (builtInParameter)
                {
                    case BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_OUTER_BEND_PARAM:

                        fittingsCodeFunction = GetFittingsCodeFunction(fittings, CodeFunction.Out);

                        break;

                    case BuiltInParameter.RBS_CURVETYPE_DEFAULT_VERTICAL_INNER_BEND_PARAM:

                        fittingsCodeFunction = GetFittingsCodeFunction(fittings, CodeFunction.In);

                        break;
                }

                if (!fittingsCodeFunction.Any())
                    fittingsCodeFunction = GetFittingsCodeFunction(fittings, CodeFunction.Default);

                return GetIdFittingThickness(thickness, fittings, fittingsCodeFunction);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Unions drop candidates whose CodeFunction is exactly the End code. A missing
        /// CodeFunction counts as not End, so those candidates are kept. No narrowed list is
        /// passed, so thickness matching and the first-item fallback both use this filtered list.
        /// </summary>
        private static ElementId GetFittingUnion(List<Element> fittings, double thickness)
        {
            try
            {
                var fittingsUnion = fittings
                    .Where(n => n.get_Parameter(Guids.CodeFunction)?.AsString() != CodeFunction.End).ToList();

                return GetIdFittingThickness(thickness, fittingsUnion);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Takes the first candidate with no thickness or function check. If there are no
        /// candidates, it loads the embedded transition family for this part type. A null result
        /// from loading becomes InvalidElementId.
        /// </summary>
        private static ElementId GetFittingTransition(Document doc, PartType partType, List<Element> fittings, double thickness)
        {
            try
            {
                var idElement = fittings.FirstOrDefault()?.Id ?? LoadFamilyFittingTransition(doc, partType);

                return idElement ?? ElementId.InvalidElementId;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Returns null for part types without an embedded family or on error. It returns
        /// InvalidElementId when the loaded family cannot be found by name, and otherwise the first
        /// symbol of that family.
        /// </summary>
        private static ElementId LoadFamilyFittingTransition(Document doc, PartType partType)
        {
            try
            {
                string nameFamily;
                byte[] data;

                switch (partType)
                {
                    case PartType.ChannelCableTrayTransition:

                        nameFamily = FamiliesAddition.Transition_Channel;
                        data = FamiliesAddition.file_Transition_Channel;
                        
                        break;

                    case PartType.LadderCableTrayTransition:

                        nameFamily = FamiliesAddition.Transition_Ladder;
                        data = FamiliesAddition.file_Transition_Ladder;

                        break;

                    default: return null;
                }

                // LoadFamily needs a file path, so the embedded family is written to a VELTETEC
                // folder under the roaming application data folder. Any earlier file there is
                // overwritten.
                var userPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                //Путь временного файла
                var folderPath = Path.Combine(userPath, "veltetec".ToUpper());

                if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

                var filePath = Path.Combine(folderPath, nameFamily);

                File.WriteAllBytes(filePath, data);

                doc.LoadFamily(filePath);
                
                // The family is looked up by the resource file name without its extension. This
                // only works if that name matches the family's name once loaded.
                var familyName = Path.GetFileNameWithoutExtension(nameFamily);

                var family = new FilteredElementCollector(doc)
                    .OfClass(typeof(Family))
                    .FirstOrDefault(n => n.Name == familyName) as Family;

                if (family == null) return ElementId.InvalidElementId;

                return family.GetFamilySymbolIds()?.FirstOrDefault();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Without a code, candidates are kept when their raw CodeFunction text contains the
        /// default code as a substring. With a code, the text is split into exact tokens: spaces
        /// are removed, then it is cut at commas and semicolons, so "A, B; C" gives A, B and C. A
        /// candidate is kept when its tokens include the code or the default code. On error the
        /// unfiltered list is returned.
        /// </summary>
        private static List<Element> GetFittingsCodeFunction(List<Element> fittings, string codeFunction = null)
        {
            try
            {
                if (codeFunction == null)
                    return fittings
                        .Select(n => new { CodeFunction = n.get_Parameter(Guids.CodeFunction)?.AsString() ?? string.Empty, Fitting = n }).Where(n => n.CodeFunction.Contains(CodeFunction.Default))
                        .Select(n => n.Fitting).ToList();

                return fittings
                    .Select(n => new
                    {
                        CodeFunction = n.get_Parameter(Guids.CodeFunction)?.AsString()?.Replace(" ", string.Empty)
                                           .Split(',', ';') ?? new string[0],
                        Fitting = n
                    })
                    .Where(n => (n.CodeFunction.Contains(codeFunction) && n.CodeFunction.Contains(CodeFunction.Default)) || n.CodeFunction.Contains(codeFunction) || n.CodeFunction.Contains(CodeFunction.Default))
                    .Select(n => n.Fitting).ToList();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return fittings;
            }
        }

        /// <summary>
        /// Selection order is as follows. With a positive thickness, try a thickness match in the
        /// narrowed list, then in the full list. Otherwise, or if both miss, take the first
        /// narrowed item, then the first full item. If everything is empty, the result is
        /// InvalidElementId.
        /// </summary>
        private static ElementId GetIdFittingThickness(double thickness, IList<Element> fittings, IList<Element> fittingsVariable = null)
        {
            try
            {
                if (!double.IsNaN(thickness) && thickness > 0)
                {
                    var idFittingThickness = GetFittingThickness(thickness, fittingsVariable);

                    if (idFittingThickness != null) return idFittingThickness.Id;

                    idFittingThickness = GetFittingThickness(thickness, fittings);

                    if (idFittingThickness != null) return idFittingThickness.Id;
                }

                var idFirstFitting = fittingsVariable?.FirstOrDefault()?.Id;

                if (idFirstFitting == null)
                    idFirstFitting = fittings?.FirstOrDefault()?.Id ?? ElementId.InvalidElementId;

                return idFirstFitting;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return ElementId.InvalidElementId;
            }
        }

        /// <summary>
        /// Returns null for a null list. If no item has a thickness value, it returns the list's
        /// first item, which is null for an empty list. Otherwise it returns the first item whose
        /// thickness, converted from feet to millimetres, is within 0.0001 of the requested
        /// thickness; for example, 2 matches a stored value equal to 2 mm. It returns null if none
        /// is that close, even when other items exist.
        /// </summary>
        private static Element GetFittingThickness(double thickness, IList<Element> fittings)
        {
            try
            {
                if (fittings == null) return null;

                var fittingsThickness = fittings.Where(n => n.get_Parameter(Guids.CableTrayFittingThickness)?.HasValue == true).ToList();

                return fittingsThickness.Any()
                    ? fittingsThickness.FirstOrDefault(n => Math.Abs(UnitConverter.Convert(n
                                                                             .get_Parameter(Guids.CableTrayFittingThickness)
                                                                             ?.AsDouble() ?? 0,
                                                                         ConvertMode.FeetTomm) -
                                                                     thickness) <
                                                            0.0001)
                    : fittings.FirstOrDefault();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return null;
            }
        }

        /// <summary>
        /// For each of the five mounting parameters, it keeps candidates whose function tokens
        /// include that parameter's code exactly. Among those it prefers one whose raw text
        /// contains the default code, then takes the first in name order. If none qualify, the
        /// parameter gets InvalidElementId, which clears any mounting copied from the template.
        /// </summary>
        private static void SetMountingParameters(CableTrayType cableTrayType)
        {
            try
            {
                var doc = cableTrayType.Document;

                var indexMaterial = cableTrayType.get_Parameter(Guids.IndexMaterial)?.AsInteger() ?? 0;
                var codeCompatibility = cableTrayType.get_Parameter(Guids.CodeCompatibility)?.AsString();

                var fittingsCompatibility = GetCompatibilityFamilySymbolsMounting(doc, codeCompatibility, indexMaterial);

                foreach (var guidCodeFunction in GuidCodeFunctions.Keys)
                {
                    var codeFunction = GuidCodeFunctions[guidCodeFunction];

                    var fittingsCodeFunction = fittingsCompatibility.Where(n =>
                        n.get_Parameter(Guids.CodeFunction)?.AsString()?.Replace(" ", string.Empty).Split(',', ';')?.Contains(codeFunction) == true).ToList();

                    var fittingSymbol = fittingsCodeFunction.FirstOrDefault(n => n.get_Parameter(Guids.CodeFunction).AsString().Contains(CodeFunction.Default)) ??
                                        fittingsCodeFunction.FirstOrDefault();

                    var idElement = fittingSymbol?.Id ?? ElementId.InvalidElementId;

                    cableTrayType.get_Parameter(guidCodeFunction)?.Set(idElement);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Finds veltetec fitting types whose CodeCompatibility contains the type's code, sorted by
        /// name with AComparer, which fixes which one counts as first. A null code makes
        /// string.Contains throw, so the result is an empty list. An empty code matches every
        /// veltetec fitting type.
        /// </summary>
        private static List<Element> GetCompatibilityFamilySymbolsMounting(Document doc, string codeCompatibility, int indexMaterial)
        {
            try
            {
                var allMounting = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_CableTrayFitting)
                    .WhereElementIsElementType()
                    .Where(n => n?.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString()?.ToLower() == "veltetec" && (n.get_Parameter(Guids.CodeCompatibility)?.AsString() ?? string.Empty).Contains(codeCompatibility))
                    .OrderBy(n => n.Name, new AComparer()).ToList();

                // As with fittings, a material match narrows the list only if at least one
                // candidate has the same material index.
                var allMountingMaterial = allMounting.Where(n => n.get_Parameter(Guids.IndexMaterial)?.AsInteger() == indexMaterial).ToList();

                if (allMountingMaterial.Any()) allMounting = allMountingMaterial;

                return allMounting;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<Element>();
            }
        }

        /// <summary>
        /// For Revit versions below 2017, no sizes are added. Instead the needed widths in
        /// millimetres are shown in a message so the user can add them by hand. SubTransaction
        /// needs an open Revit transaction; this method is called only from the lambda passed to
        /// doc.Transaction in Execute.
        /// </summary>
        private static void SetCableTraySizes(Document doc, UIElement content)
        {
            try
            {
                var allNeededSizes = GetAllNeededSizes();

                var uiDoc = new UIDocument(doc);
                var versionNumberApi = uiDoc.Application.Application.VersionNumber;

                // Takes the first integer found in the version string, so a version string such as
                // "2016" fails the check and "2019" passes it.
                if (StringExtension.FirstInt(versionNumberApi) < 2017)
                {
                    UnTopmostWindow(content);

                    MessageBox.Show(
                        $"API Revit {versionNumberApi} не поддерживает автоматическое добавление размеров кабельных лотков." +
                        "\nНеобходимо самостоятельно добавить размеры кабельных лотков в проект:\n" +
                        $"{string.Join("\n", allNeededSizes)}"
                        ,"Информация", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    return;
                }

                using (var subTransaction = new SubTransaction(doc))
                {
                    subTransaction.Start();

                    foreach (var neededSize in allNeededSizes) AddCableTraySize(doc, neededSize);

                    subTransaction.Commit();
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Walks up the visual tree from the content to the first Window and clears its Topmost
        /// flag before the message box is shown. If no Window is found, nothing changes.
        /// </summary>
        private static void UnTopmostWindow(UIElement content)
        {
            for (DependencyObject obj = VisualTreeHelper.GetParent(content); obj != null; obj = VisualTreeHelper.GetParent(obj))
            {
                if (obj is Window)
                {
                    ((Window)obj).Topmost = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Unions the width lists of all collected models, ignoring models without an entry, and
        /// sorts them ascending. For example, models ВЛЛ_ЛН and ККД give 48, 50, 190, 200, 250,
        /// 300, 350, 400, 500, 600.
        /// </summary>
        private static List<double> GetAllNeededSizes()
        {
            try
            {
                var allSizes = new List<double>();

                foreach (var model in _models)
                {
                    if (!VeltetecSizes.ContainsKey(model)) continue;

                    var neededSizes = VeltetecSizes[model];

                    neededSizes?.ForEach(n =>
                    {
                        if (!allSizes.Contains(n)) allSizes.Add(n);
                    });
                }

                return allSizes.OrderBy(n => n).ToList();
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<double>();
            }
        }

        /// <summary>
        /// Converts a width from millimetres to feet and adds it only if no existing CYVEVIASize
        /// has a NominalDiameter within 0.001 feet. This avoids duplicates when a width is already
        /// in the project or shared by several models.
        /// </summary>
        private static void AddCableTraySize(Document doc, double size)
        {
            try
            {
                var sizeFeet = UnitConverter.Convert(size, ConvertMode.mmToFeet);

                var existSize = CableTraySizes.GetCableTraySizes(doc)
                    .OfType<CYVEVIASize>()
                    .Any(n => Math.Abs(n.NominalDiameter - sizeFeet) < 0.001);

                if (!existSize)
                {
                    CableTraySizes.GetCableTraySizes(doc).AddSize(new CYVEVIASize(sizeFeet, 0.1, 0.1, true, true));
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        #endregion
    }
}
