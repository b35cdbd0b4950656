/*
 * Reads concrete structural beams, linear loads and point loads from the active Revit document
 * into the shared 1-based arrays of Module_Declaration: BEAMS, LINELOADS and POINTLOADS. Lengths
 * and coordinates are converted with factor_Foot2Meter. Each reader collects its elements with a
 * FilteredElementCollector and advances its counter (NBEAM, NLINELOAD or NPOINTLOAD) before
 * writing, so slot 0 is never filled. Each reader also refreshes Form1's progress bar while it is
 * visible. Beams rely on LEVELS and NLEVEL being filled beforehand, because a beam whose reference
 * level is not found there goes to Errorlist instead of BEAMS. Loads are matched to a load case by
 * name against Material.LoadCaseLabels and to a level through GetLevelID_fromRLEVELS.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Structure;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RevitBranorioLink
{
    internal sealed partial class Module_ReadElements
    {

        /// <summary>
        /// Goes through the collected beams and skips any without an analytical model. It reads
        /// offsets, vertical projection, reference level and releases from instance parameters, and
        /// the height "h" from the type. It then adds either a BEAMS entry with geometry, section,
        /// level, end fixity, offset and concrete material data, or an Errorlist entry when the
        /// reference level is not in LEVELS.
        /// </summary>
        public static void readElements_Beam()
        {
            float memberHeight = default;
            float column_StartOffset = default;
            float column_EndOffset = default;
            int StartRelease = default;
            int EndRelease = default;
            int JustType = default;
            // The LogicalAndFilter requires all three conditions at once: the element must be a
            // FamilyInstance, have structural type Beam and have structural material type
            // Concrete, so beams of any other material are not read here.
            var beamCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            IList<ElementFilter> lstFilters = new List<ElementFilter>(3);
            lstFilters.Add(new ElementClassFilter(typeof(FamilyInstance)));
            lstFilters.Add(new ElementStructuralTypeFilter(StructuralType.Beam));
            lstFilters.Add(new StructuralMaterialTypeFilter(StructuralMaterialType.Concrete));
            var beams = beamCollector.WherePasses(new LogicalAndFilter(lstFilters)).ToElements();

            // BeamCounter counts every collected beam, including those skipped later, so the
            // progress bar reaches beams.Count when the loop ends.
            int BeamCounter = 0;
            foreach (Element element in beams)
            {
                BeamCounter += 1;
                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    // The bar goes through a local so ProgressBarUpdate can take it by ref, and
                    // the result is assigned back to Form1 afterwards.
                    var progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(BeamCounter, beams.Count, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }

                FamilyInstance Revit_Beam = element as FamilyInstance;

                int NonExistLevel_Id = 0;
                // A beam without an analytical model is skipped quietly; it gets neither a BEAMS
                // slot nor an Errorlist entry.
                var Structural_Model = Revit_Beam.GetAnalyticalModel();
                if (Structural_Model is null)
                    continue;

                string CurveSetPlane = "";
                // NonExist_BeamLevel receives the 1-based LEVELS index of the beam's reference
                // level. It stays 0 when no LEVELS entry matches, and that 0 later sends the beam
                // to the error list.
                short NonExist_BeamLevel = 0;

                // Common Parameters
                var instanceParameters = Revit_Beam.Parameters;
                foreach (Parameter columnParameter in instanceParameters)
                {
                    // Operators.CompareString with TextCompare set to false is a binary
                    // comparison, so each parameter name must match exactly, including letter
                    // case.
                    string paraName = columnParameter.Definition.Name;

                    // Joint Offset
                    if (Operators.CompareString(paraName, "Start Level Offset", false) == 0)
                        column_StartOffset =(float)columnParameter.AsDouble() * Module_Declaration.factor_Foot2Meter;

                    // Revit returns lengths in feet; for example, an End Level Offset of 2 ft is
                    // stored as 2 × factor_Foot2Meter.
                    if (Operators.CompareString(paraName, "End Level Offset", false) == 0)
                        column_EndOffset =(float) columnParameter.AsDouble() * Module_Declaration.factor_Foot2Meter;

                    if (Operators.CompareString(paraName, "Vertical Projection", false) == 0)
                    {
                        ElementId elementID = columnParameter.AsElementId();
                        // JustType keeps the raw integer of the ElementId read from "Vertical
                        // Projection"; only the values -2, -3 and -4 are tested below.
                        JustType = elementID.IntegerValue;
                    }

                    if (Operators.CompareString(paraName, "Reference Level", false) == 0)
                    {
                        ElementId elementID = columnParameter.AsElementId();
                        NonExistLevel_Id = elementID.IntegerValue;
                        // LEVELS is scanned from index 1 to NLEVEL, and the first entry whose
                        // Revit level id equals the reference level id is used; if LEVELS[3]
                        // matches, NonExist_BeamLevel becomes 3.
                        for (int i = 1; i <= Module_Declaration.NLEVEL; i++)
                        {
                            if (Module_Declaration.LEVELS[i].Level.Id.IntegerValue == NonExistLevel_Id)
                            {
                                // The checked cast throws OverflowException if the matched index
                                // does not fit in a short.
                                NonExist_BeamLevel =checked((short) i);
                                break;
                            }
                        }
                    }

                    // The releases are read as integers; only the four combinations of 0 and 1 are
                    // mapped to an EndFixity further down.
                    if (Operators.CompareString(paraName, "Start Release", false) == 0)
                        StartRelease = columnParameter.AsInteger();

                    if (Operators.CompareString(paraName, "End Release", false) == 0)
                        EndRelease = columnParameter.AsInteger();

                }

                // Type Parameters
             var typeParameters = Revit_Beam.Symbol.Parameters;
                // Only the type parameter named "h" is used, and it supplies memberHeight for the
                // offset adjustments below.
                foreach (Parameter tParameter in typeParameters)
                {
                    string paraName = tParameter.Definition.Name;
                    if (Operators.CompareString(paraName, "h", false) == 0)
                         memberHeight = (float)tParameter.AsDouble() * Module_Declaration.factor_Foot2Meter;
                }

                // Joint Offset
                if (JustType == -2)
                {
                    // With JustType -2, both offsets drop by half the height: a start offset of
                    // 1.0 with h of 0.6 becomes 0.7.
                    column_StartOffset -= memberHeight / 2;
                    column_EndOffset -= memberHeight / 2;
                }

                if (JustType == -3)
                {
                    column_StartOffset = column_StartOffset;
                    column_EndOffset = column_StartOffset;
                }

                if (JustType == -4)
                {
                    // With JustType -4, both offsets rise by half the height: a start offset of
                    // 1.0 with h of 0.6 becomes 1.3.
                    column_StartOffset += memberHeight / 2;
                    column_EndOffset += memberHeight / 2;
                }

                // Only a beam whose reference level was matched in LEVELS gets a BEAMS slot;
                // otherwise the else branch records an error.
                if (NonExist_BeamLevel > 0)
                {
                    // NBEAM is incremented before the writes, so entries occupy indexes 1 to
                    // NBEAM; no upper bound of BEAMS is checked here.
                    Module_Declaration.NBEAM = Module_Declaration.NBEAM + 1;
                    // Only X and Y of the analytical curve's two endpoints are stored, and the
                    // curve is fetched again for each coordinate; height information comes from
                    // the level elevation and the offset instead.
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].x1 = (float)(Structural_Model.GetCurve().get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].y1 = (float)(Structural_Model.GetCurve().get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].x2 = (float)(Structural_Model.GetCurve().get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter);
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].y2 = (float)(Structural_Model.GetCurve().get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter);
                    // depth starts at 0.4 and keeps that value unless an instance parameter named
                    // "Depth" or "Beam_h" is found; width gets no such default and keeps whatever
                    // the slot already held.
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].depth = 0.4f;

                    string[] paramNames = new string[101];
                    int numP = 0;

                    var instanceParameter = Revit_Beam.Parameters;
                    foreach (Parameter parameter in instanceParameter)
                    {
                        string paraName = parameter.Definition.Name;
                         StorageType parameterType = parameter.StorageType;
                        // Both names write the same field, so if a beam has both, the one
                        // enumerated last decides the value.
                        if (Operators.CompareString(paraName, "Width", false) == 0 | Operators.CompareString(paraName, "Beam_b", false) == 0)
                            Module_Declaration.BEAMS[Module_Declaration.NBEAM].width = (float)parameter.AsDouble() * Module_Declaration.factor_Foot2Meter;
                        if (Operators.CompareString(paraName, "Depth", false) == 0 | Operators.CompareString(paraName, "Beam_h", false) == 0)
                            Module_Declaration.BEAMS[Module_Declaration.NBEAM].depth = (float)parameter.AsDouble() * Module_Declaration.factor_Foot2Meter;
                    }

                    // elevation and levelID are copied from the LEVELS entry found for the
                    // reference level.
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].elevation = Module_Declaration.LEVELS[NonExist_BeamLevel].Elevation;
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].levelID = Module_Declaration.LEVELS[NonExist_BeamLevel].ID;
                    // A release value of 1 maps to a pin and 0 to a fix at that end, so start 1
                    // and end 0 gives Pin_Fix; any other value leaves EndFixity as the slot held
                    // it.
                    if ((StartRelease == 0) & (EndRelease == 0))
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].EndFixity = Module_Declaration.BeamEndFixity.Fix_Fix;
                    if ((StartRelease == 1) & (EndRelease == 1))
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].EndFixity = Module_Declaration.BeamEndFixity.Pin_Pin;
                    if ((StartRelease == 1) & (EndRelease == 0))
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].EndFixity = Module_Declaration.BeamEndFixity.Pin_Fix;
                    if ((StartRelease == 0) & (EndRelease == 1))
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].EndFixity = Module_Declaration.BeamEndFixity.Fix_Pin;

                    // The stored offset is the mean of the two adjusted offsets: a start of 0.7
                    // and an end of 0.3 give 0.5.
                    Module_Declaration.BEAMS[Module_Declaration.NBEAM].offset = (column_StartOffset + column_EndOffset) / 2;

                    Material ColumnMaterial = null;

                    // Reads Material
                    foreach (Parameter parameter in Revit_Beam.Parameters)
                    {
                        string materialParam = parameter.Definition.Name;

                        // The first instance parameter named "Beam Material" supplies the material
                        // element id, and the loop stops there.
                        if (Operators.CompareString(materialParam, "Beam Material", false) == 0)
                        {
                            ElementId elementID = parameter.AsElementId();
                            ColumnMaterial = Command.rvtDoc.Document.get_Element(elementID) as Material;
                            break;
                        }

                    }

                    // When no material is found, the BEAMS slot already filled above stays counted
                    // in NBEAM, and only the material fields are left unfilled.
                    if (ColumnMaterial is null)
                        continue;
                    Parameter MaterialParameter = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TYPE);
                    // Material fields are filled only when the structural material type is 1.
                    // Other types leave the slot's material unset.
                    if (MaterialParameter.AsInteger() == 1)
                    {
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].Material.Type = Module_Declaration.MaterialType.Concrete;

                        // The three directional Young's moduli are read through separate built-in
                        // parameters and stored at indexes 0 to 2.
                        var YoungModulus = new double[3];
                        YoungModulus[0] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD1).AsDouble();
                        YoungModulus[1] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD2).AsDouble();
                        YoungModulus[2] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD3).AsDouble();

                        // The first direction's Young's modulus is stored as ModulusElasticity after
                        // dividing by 1e6 times the foot-to-metre factor. The other two directions
                        // are read but not used.
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].Material.ModulusElasticity = (float)(YoungModulus[0] / (1000000.0d * Module_Declaration.factor_Foot2Meter));

                        var PoissonRatio = new double[3];
                        PoissonRatio[0] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD1).AsDouble();
                        PoissonRatio[1] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD2).AsDouble();
                        PoissonRatio[2] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD3).AsDouble();
                        // The first direction's ratio is stored as Poisson; a ratio has no unit.
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].Material.Poisson = (float)PoissonRatio[0];

                        var ThermalExpansion = new double[3];
                        ThermalExpansion[0] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF1).AsDouble();
                        ThermalExpansion[1] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF2).AsDouble();
                        ThermalExpansion[2] = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF3).AsDouble();

                        // Unit weight is divided by 1000 times the square of factor_Foot2Meter:
                        // writing f for that factor, a value W is stored as W / (1000 × f²).
                        var UnitMass = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_UNIT_WEIGHT).AsDouble();
                        Module_Declaration.BEAMS[Module_Declaration.NBEAM].Material.UnitWeight = (float)(UnitMass / (1000 * Math.Pow(Module_Declaration.factor_Foot2Meter, 2)));

                        // This is kept but not stored.
                        var ModulusElasticity = YoungModulus[0];
                        // This test is always true here, because the enclosing block already
                        // requires type 1, so the type 2 branch cannot run.
                        if (MaterialParameter.AsInteger() == 1)
                        {
                            // Concrete compressive strength is scaled like the modulus, by
                            // dividing by 1e6 × factor_Foot2Meter.
                            var ConcreteStrength = ColumnMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION).AsDouble();
                            Module_Declaration.BEAMS[Module_Declaration.NBEAM].Material.Strength = (float)(ConcreteStrength / (1000000.0d * Module_Declaration.factor_Foot2Meter));
                        }
                        else if (MaterialParameter.AsInteger() == 2)
                        {
                            // steel member's strength doesn't be read in current version.
                        }
                    }
                }
                else 
                {
                    // cannot find due to level
                    // add errorlist
                    Module_Declaration.NError_Total =checked(Module_Declaration.NError_Total + 1);
                    // NError_Total counts every failure, but an Errorlist entry and the
                    // Nerror_Beam count are written only while the total is at most 10000, so the
                    // total can exceed the number of stored entries.
                    if (Module_Declaration.NError_Total <= 10000)
                    {
                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Beam;
                        // The Revit element id is stored as its integer value after a round trip
                        // through its string form.
                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(Revit_Beam.Id.IntegerValue.ToString());
                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.NotImported_BeamNotDefinedOnLevel;

                        Module_Declaration.Nerror_Beam = checked(Module_Declaration.Nerror_Beam + 1);

                    }
                 }
            }
        } // readElements_Beam

        /// <summary>
        /// Reads every element in the linear load category and adds one LINELOADS entry for each,
        /// holding both endpoints in three coordinates, a level, a magnitude, a load case and a
        /// nature; no load is skipped.
        /// </summary>
        public static void readElements_Lineload()
        {
            var linorLoadCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            var LinearLoadFilter = new ElementCategoryFilter(BuiltInCategory.OST_StructuralLoadLinear);
            var LinearLoads = linorLoadCollector.WherePasses(LinearLoadFilter).ToElements();

            int RL_Counter = 0;
            foreach (Element element in LinearLoads)
            {
                RL_Counter += 1;

                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    var progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(RL_Counter, LinearLoads.Count, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }

                // NLINELOAD is incremented before use, so entries run from 1 to NLINELOAD; the
                // checked addition throws OverflowException on overflow.
                Module_Declaration.NLINELOAD = checked(Module_Declaration.NLINELOAD + 1);
                // The direct cast throws InvalidCastException if an element in the category is not
                // a LineLoad.
                LineLoad revitLineLoad = (LineLoad)element;
                LocationCurve aa1 = (LocationCurve)revitLineLoad.Location;
                float z_1 = (float)revitLineLoad.get_Point(0).X;

                // get_Point(0) is taken as the start and get_Point(1) as the end, and each
                // coordinate is converted from feet with factor_Foot2Meter.
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].x1 = (float)(revitLineLoad.get_Point(0).X * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].y1 = (float)(revitLineLoad.get_Point(0).Y * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].z1 = (float)((revitLineLoad.get_Point(0)).Z * Module_Declaration.factor_Foot2Meter);

                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].x2 = (float)(revitLineLoad.get_Point(1).X * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].y2 = (float)(revitLineLoad.get_Point(1).Y * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].z2 = (float)((revitLineLoad.get_Point(1)).Z * Module_Declaration.factor_Foot2Meter);

                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].x1 = (float)(revitLineLoad.get_Point(0).X * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].y1 = (float)(revitLineLoad.get_Point(0).Y * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].z1 = (float)((revitLineLoad.get_Point(0)).Z * Module_Declaration.factor_Foot2Meter);

                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].x2 = (float)(revitLineLoad.get_Point(1).X * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].y2 = (float)(revitLineLoad.get_Point(1).Y * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].z2 = (float)((revitLineLoad.get_Point(1)).Z * Module_Declaration.factor_Foot2Meter);

                // The level comes from the start point's elevation z1 only, so a load whose ends
                // lie at different heights is assigned by its first end.
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].levelID = GetLevelID_fromRLEVELS(Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].z1);
                // Only the Z component of Force1 is kept, negated and divided by 1000: a Force1.Z
                // of -5000 gives a magnitude of 5, with no factor_Foot2Meter applied.
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].magnitute = (float)(-1 * revitLineLoad.Force1.Z / 1000.0d);

               string loadCase = null;
                // The trimmed load case name is compared, case-sensitively, with LoadCaseLabels[1]
                // to LoadCaseLabels[LCASE_MAX_RCBuilding]. A match at i stores Basic_Load_Cases
                // value i - 1, so label 1 gives 0. With no match, loadcase keeps the slot's
                // previous value.
                for (int i = 1; i <= Module_Declaration.LCASE_MAX_RCBuilding; i++)
                {
                    if (Operators.CompareString(Strings.Trim(revitLineLoad.LoadCaseName), Module_Declaration.Material.LoadCaseLabels[i], false) == 0)
                    {
                        Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].loadcase = (Module_Declaration.Basic_Load_Cases)checked((short)(i - 1));
                        break;
                    }
                }

                // getLoadnatureIndex turns the nature name into an index, which is cast to
                // LoadNature through a checked short conversion that throws if the index does not
                // fit.
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].nature = (Module_Declaration.LoadNature)checked((short)Module_Declaration.getLoadnatureIndex(revitLineLoad.LoadNatureName));
                // label is cleared for every imported load.
                Module_Declaration.LINELOADS[Module_Declaration.NLINELOAD].label = "";
            }
        } // readElements_Lineload

        /// <summary>
        /// Reads every element in the point load category and adds one POINTLOADS entry for each,
        /// holding its position, a level, a magnitude, a load case and a nature, in the same way as
        /// the line loads.
        /// </summary>
        public static void readElements_Pointload()
        {
            var pointorLoadCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            var PointLoadFilter = new ElementCategoryFilter(BuiltInCategory.OST_StructuralLoadPoint);
            var PointLoads = pointorLoadCollector.WherePasses(PointLoadFilter).ToElements();

            int RP_Counter = 0;
            foreach (Element element in PointLoads)
            {
                RP_Counter += 1;

                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    var progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(RP_Counter, PointLoads.Count, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }

                // NPOINTLOAD is incremented before the writes, so entries occupy indexes 1 to
                // NPOINTLOAD.
                Module_Declaration.NPOINTLOAD = checked(Module_Declaration.NPOINTLOAD + 1);
                // The direct cast throws InvalidCastException if an element in the category is not
                // a PointLoad.
                PointLoad RevitPointload = (PointLoad)element;
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].x = (float)(RevitPointload.Point.X * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].y = (float)(RevitPointload.Point.Y * Module_Declaration.factor_Foot2Meter);
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].z = (float)(RevitPointload.Point.Z * Module_Declaration.factor_Foot2Meter);

                // The level is found from the converted elevation z of the load point.
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].levelID = GetLevelID_fromRLEVELS(Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].z);
                // Force.Z is negated, divided by 1000 and multiplied by factor_Foot2Meter: with
                // Force.Z of -5000 and f for the factor, the magnitude is 5f.
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].magnitute = (float)(-1 * RevitPointload.Force.Z / 1000.0d * Module_Declaration.factor_Foot2Meter);

                // Matching follows the line load rule: a case-sensitive comparison of the trimmed
                // name, label i stored as i - 1, and no change when nothing matches.
                for (int i = 1; i <= Module_Declaration.LCASE_MAX_RCBuilding; i++)
                {
                    if (Operators.CompareString(Strings.Trim(RevitPointload.LoadCaseName), Module_Declaration.Material.LoadCaseLabels[i], false) == 0)
                    {
                        Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].loadcase = (Module_Declaration.Basic_Load_Cases)checked((short)(i - 1));
                        break;
                    }
                }

                // The nature index from getLoadnatureIndex is cast to LoadNature through a checked
                // short conversion.
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].nature =(Module_Declaration.LoadNature) checked((short)Module_Declaration.getLoadnatureIndex(RevitPointload.LoadNatureName));
                Module_Declaration.POINTLOADS[Module_Declaration.NPOINTLOAD].label = "";
            };
        } // readElements_Pointload
    }
}
