/*
 * Reads every element of the Floors category from the active Revit document and turns each one
 * that can carry an analytical model into one or more entries of the shared
 * Module_Declaration.SLABS table, then mirrors all slabs into GEOMETRYLINEGROUPS. For each floor,
 * the analytical boundary from ReadAnalyticalGeometry.GetFloorGeom is flattened into a list of
 * segment endpoints in metres and split into closed polygons. Each polygon then gets corners,
 * thickness, offset, level, type name, zeroed pressures and concrete properties from the
 * structural layer's material. Problems are appended to the shared Errorlist, counted by
 * NError_Total and Nerror_Slab, and an exception rolls NSLAB back to the last completed slab of
 * that floor. All tables are 1-based and are enlarged with Utils.CopyArray, which keeps the
 * earlier entries when an array grows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Creation;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RevitBranorioLink
{
    internal sealed partial class Module_ReadElements
    {
        /// <summary>
        /// Command.rvtDoc and Module_Declaration.Form1 must be set before this runs, since both are
        /// used directly. NSLAB and the error counters are not reset here, so new slabs and errors
        /// are added after any that already exist.
        /// </summary>
        public static void readElements_Floor()
        {
            // The collector filters only by category; each returned element is screened by
            // CanHaveAnalyticalModel before any cast to Floor.
            var floorCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            var floorFilter = new ElementCategoryFilter(BuiltInCategory.OST_Floors);
            IList<Element> floors = floorCollector.WherePasses(floorFilter).ToElements();

            // ifloor counts elements from 1 to nfloor for the progress bar and advances for every
            // element, including those skipped below.
            int ifloor, nfloor = floors.Count;
            ifloor = 0;
            foreach (Element elem in floors)
            {
                ifloor += 1;
                // The bar goes through a local for the by-ref call to ProgressBarUpdate, and the
                // value that comes back is written to the form again.
                if (Module_Declaration.Form1.ProgressBar1.Visible)
                {
                    var progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(ifloor, nfloor, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }

                // Elements that cannot have an analytical model produce neither a slab nor an
                // error entry.
                if (elem.CanHaveAnalyticalModel())
                {
                    int elementid = 0;
                    // nslabDone is the slab count to return to if reading this floor throws. It
                    // starts at the count before the floor and is raised after each polygon that
                    // is fully written.
                    int nslabDone = Module_Declaration.NSLAB;
                    try
                    {
                        elementid = elem.Id.IntegerValue;
                        int i, j;
                        int NN = 0;

                        // The cast throws for an element that is not a Floor; the catch below then
                        // reports the element id.
                        Autodesk.Revit.DB.Floor slabelem = (Autodesk.Revit.DB.Floor)elem;

                        ReadAnalyticalGeometry readanalyticalgeom = new ReadAnalyticalGeometry();
                        Reference structureRef = null;
                        CurveArray planarCurveLoop = null;
                        // GetFloorGeom fills the curve loop by ref. When it returns false or
                        // leaves the loop null, the floor is skipped without an error entry.
                        if (readanalyticalgeom.GetFloorGeom(slabelem, ref structureRef, ref planarCurveLoop))
                        {
                            if (planarCurveLoop != null)
                            {
                                // NN counts the curves in the loop, not the vertices.
                                NN = planarCurveLoop.Size;

                                // An empty loop is logged as a missing analytical model.
                                // NError_Total increases even past 10000, but the entry and
                                // Nerror_Slab are only written up to that cap, so Errorlist is
                                // indexed only for the first 10000 errors.
                                if (NN == 0)
                                {
                                    Module_Declaration.NError_Total += 1;
                                    if (Module_Declaration.NError_Total <= 10000)
                                    {
                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Slab;
                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(elem.Id.IntegerValue.ToString());
                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.NotImported_SlabAnalyticalModelDoesNotExist;
                                        Module_Declaration.Nerror_Slab += 1;
                                    }
                                }

                                // Loops of one or two curves fall through both branches and are
                                // ignored without an error entry.
                                if (NN >= 3)
                                {
                                    // define vertices
                                    XYZ[] slabvertex = null;
                                    // slabvertex is 1-based and grows by one slot per vertex. Each
                                    // curve adds its start and end point, so a shared corner
                                    // appears twice: as the end of one segment and as the start of
                                    // the next. Curves that are neither Line nor Arc add no
                                    // vertices.
                                    int Nslabvertex = 0;
                                    for (i = 1; i <= NN; i++)
                                    {
                                        if (planarCurveLoop.get_Item(i - 1) is Autodesk.Revit.DB.Line)
                                        {
                                            Nslabvertex += 1;
                                            slabvertex = (XYZ[])Utils.CopyArray(slabvertex, new XYZ[Nslabvertex + 1]);
                                            // Each coordinate is multiplied by factor_Foot2Meter,
                                            // the same factor this method applies to every length
                                            // read from Revit's internal feet.
                                            slabvertex[Nslabvertex] = new XYZ(((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter, ((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter, ((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(0).Z * Module_Declaration.factor_Foot2Meter);

                                            Nslabvertex += 1;
                                            slabvertex = (XYZ[])Utils.CopyArray(slabvertex, new XYZ[Nslabvertex + 1]);
                                            slabvertex[Nslabvertex] = new XYZ(((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter, ((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter, ((Autodesk.Revit.DB.Line)planarCurveLoop.get_Item(i - 1)).get_EndPoint(1).Z * Module_Declaration.factor_Foot2Meter);
                                        }

                                        if (planarCurveLoop.get_Item(i - 1) is Autodesk.Revit.DB.Arc)
                                        {
                                            var curvearc = (Autodesk.Revit.DB.Arc)planarCurveLoop.get_Item(i - 1);
                                            // An arc is approximated by its tessellation points. M
                                            // points give M-1 chords, and each chord is stored as
                                            // a start/end pair like a line, so 5 points add 8
                                            // vertices.
                                            int NN_tessellate = curvearc.Tessellate().Count;

                                            for (j = 1; j <= NN_tessellate - 1; j++)
                                            {
                                                Nslabvertex += 1;
                                                slabvertex = (XYZ[])Utils.CopyArray(slabvertex, new XYZ[Nslabvertex + 1]);
                                                // Tessellate is called again for each coordinate,
                                                // and the chords follow the point order returned for
                                                // the arc.
                                                slabvertex[Nslabvertex] = new XYZ(curvearc.Tessellate()[j - 1].X * Module_Declaration.factor_Foot2Meter, curvearc.Tessellate()[j - 1].Y * Module_Declaration.factor_Foot2Meter, curvearc.Tessellate()[j - 1].Z * Module_Declaration.factor_Foot2Meter);

                                                Nslabvertex += 1;
                                                slabvertex = (XYZ[])Utils.CopyArray(slabvertex, new XYZ[Nslabvertex + 1]);
                                                slabvertex[Nslabvertex] = new XYZ(curvearc.Tessellate()[j].X * Module_Declaration.factor_Foot2Meter, curvearc.Tessellate()[j].Y * Module_Declaration.factor_Foot2Meter, curvearc.Tessellate()[j].Z * Module_Declaration.factor_Foot2Meter);
                                            }
                                        }
                                    }

                                    // create lines
                                    int installation_module_start = 1;
                                    int installation_module_end = Nslabvertex;
                                    int StartSlabIndex = installation_module_start;
                                    int SlabPolygonNo;
                                    // Scans the vertex pairs for closed polygons. A polygon ends
                                    // at the first vertex after StartSlabIndex that lies within
                                    // ZERO of the start vertex, which is the end point of the
                                    // segment that returns to the first corner. Several closed
                                    // loops in one curve array become several slabs with the same
                                    // RevitElementID. Vertices after the last closure are dropped.
                                    for (SlabPolygonNo = installation_module_start; SlabPolygonNo <= installation_module_end; SlabPolygonNo++)
                                    {
                                        if (SlabPolygonNo != StartSlabIndex)
                                        {
                                            if (slabvertex[SlabPolygonNo].DistanceTo(slabvertex[StartSlabIndex]) <= Module_Declaration.ZERO)
                                            {
                                                // With two vertices per segment, a run that closes
                                                // on an end point has an even length, and halving it
                                                // gives the corner count. For a rectangle of 4
                                                // lines, vertices 1..8 close at 8, so ncorner =
                                                // (8-1+1)/2 = 4.
                                                int ncorner = (int)Math.Round((double)(SlabPolygonNo - StartSlabIndex + 1) / 2);
                                                Module_Declaration.NSLAB += 1;

                                                // NSLAB is advanced before the entry is filled. If
                                                // anything below throws, the catch resets NSLAB to
                                                // nslabDone and the next slab overwrites the partial
                                                // entry.
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].RevitElementID = elem.Id.IntegerValue;

                                                // define slab dimensions
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner = ncorner;
                                                // Corner arrays are 1-based with ncorner+1 slots;
                                                // CopyArray keeps any values already present in a
                                                // reused SLABS entry.
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].x = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].x, new float[ncorner + 1]);
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].y = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].y, new float[ncorner + 1]);
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].z = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].z, new float[ncorner + 1]);
                                                // 3 node is closed
                                                if (ncorner == 3)
                                                {
                                                    // A triangle is stored with four points: the stored
                                                    // ncorner becomes 4, the arrays gain slot 4, and
                                                    // slot 4 is later set to corner 1. Larger polygons
                                                    // do not repeat their first corner.
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner = ncorner + 1;
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].x = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].x, new float[ncorner + 1 + 1]);
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].y = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].y, new float[ncorner + 1 + 1]);
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].z = (float[])Utils.CopyArray(Module_Declaration.SLABS[Module_Declaration.NSLAB].z, new float[ncorner + 1 + 1]);
                                                }

                                                int j1 = 0;
                                                // Takes every second vertex, which is the start
                                                // point of each segment. j1 counts the corners
                                                // already written, so the target index j - j1 -
                                                // StartSlabIndex + 1 runs 1, 2, 3 and so on. For the
                                                // rectangle, j = 1, 3, 5, 7 go to slots 1 to 4, and
                                                // the closing vertex 8 is not copied.
                                                for (j = StartSlabIndex; j <= SlabPolygonNo; j += 2)
                                                {
                                                    // Coordinates are narrowed from double to float
                                                    // here.
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].x[j - j1 - StartSlabIndex + 1] = (float)slabvertex[j].X;
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].y[j - j1 - StartSlabIndex + 1] = (float)slabvertex[j].Y;
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].z[j - j1 - StartSlabIndex + 1] = (float)slabvertex[j].Z;
                                                    j1 = j1 + 1;
                                                }

                                                // The local ncorner is still 3 at this point, so
                                                // slot 4 gets a copy of corner 1 and the triangle
                                                // closes.
                                                if (ncorner == 3)
                                                {
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].x[ncorner + 1] = Module_Declaration.SLABS[Module_Declaration.NSLAB].x[1];
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].y[ncorner + 1] = Module_Declaration.SLABS[Module_Declaration.NSLAB].y[1];
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].z[ncorner + 1] = Module_Declaration.SLABS[Module_Declaration.NSLAB].z[1];
                                                }

                                                // slab thickness 
                                                Autodesk.Revit.DB.Floor slab = (Autodesk.Revit.DB.Floor)elem;

                                                // slab thickness 
                                                var thickness_temp = default(float);
                                                CompoundStructureLayer structureLayer = null;
                                                // Thickness is the sum of the widths of all layers
                                                // in the floor type's compound structure, not only
                                                // the structural layer, and is converted to metres
                                                // below.
                                                foreach (CompoundStructureLayer structureLayer_loopVariable in ((HostObjAttributes)slab.FloorType).GetCompoundStructure().GetLayers())
                                                {
                                                    structureLayer = structureLayer_loopVariable;
                                                    thickness_temp = (float)(thickness_temp + structureLayer.Width);
                                                }

                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].thickness = (float)(thickness_temp * Module_Declaration.factor_Foot2Meter);

                                                // Slab creation level and offset
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].offset = (float)(slab.get_Parameter("Height Offset From Level").AsDouble() * Module_Declaration.factor_Foot2Meter);

                                                // The level is matched by its elevation in metres
                                                // through GetLevelID_fromRLEVELS, not by its element
                                                // id.
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].levelID = GetLevelID_fromRLEVELS((float)(elem.Level.Elevation * Module_Declaration.factor_Foot2Meter));

                                                // slab materialtype
                                                Element slabelem1 = Command.rvtDoc.Document.get_Element(elem.GetTypeId());
                                                // objectType takes the name of the floor's type
                                                // element, looked up through GetTypeId.
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].objectType = slabelem1.Name;

                                                // A fresh pressure array is allocated for load cases
                                                // 1..LCASE_MAX_RCBuilding and set to zero; index 0
                                                // is unused, and no pressure is read from the model
                                                // here.
                                                Module_Declaration.SLABS[Module_Declaration.NSLAB].pressure = new float[Module_Declaration.LCASE_MAX_RCBuilding + 1];
                                                for (i = 1; i <= Module_Declaration.LCASE_MAX_RCBuilding; i++)
                                                {
                                                    Module_Declaration.SLABS[Module_Declaration.NSLAB].pressure[i] = 0.0f;
                                                }

                                                Material elementMaterial = null;
                                                int material_index = 0;
                                                // Picks the first layer whose function is Structure.
                                                // When no layer matches, material_index stays 0 and
                                                // the first layer's material is used.
                                                for (i = 1; i <= ((HostObjAttributes)slab.FloorType).GetCompoundStructure().LayerCount; i++)
                                                {
                                                    if (((HostObjAttributes)slab.FloorType).GetCompoundStructure().GetLayers()[i - 1].Function == MaterialFunctionAssignment.Structure)
                                                    {
                                                        material_index = i - 1;
                                                        break;
                                                    }
                                                }

                                                // material type of structural layer
                                                elementMaterial = (Material)Command.rvtDoc.Document.get_Element(((HostObjAttributes)slab.FloorType).GetCompoundStructure().GetLayers()[material_index].MaterialId);
                                                // A null material is logged as
                                                // Imported_butMaterialIsNotConcrete, but the slab
                                                // stays in SLABS with its geometry and without
                                                // material values.
                                                if (elementMaterial is null)
                                                {
                                                    // show error message for material undefined etc. # 2021-08-04
                                                    Module_Declaration.NError_Total += 1;
                                                    if (Module_Declaration.NError_Total <= 10000)
                                                    {
                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Slab;
                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(elem.Id.IntegerValue.ToString());
                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                        Module_Declaration.Nerror_Slab += 1;
                                                    }
                                                }

                                                if (elementMaterial != null)
                                                {
                                                    var structuralAsset = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TYPE); // structural material index #
                                                    // A structural material type of 0 is also logged as
                                                    // not concrete, and the slab is still kept.
                                                    if (structuralAsset.AsInteger() == 0)
                                                    {
                                                        // show error message for material undefined etc.
                                                        Module_Declaration.NError_Total += 1;
                                                        if (Module_Declaration.NError_Total <= 10000)
                                                        {
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Slab;
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(elem.Id.IntegerValue.ToString());
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                            Module_Declaration.Nerror_Slab += 1;
                                                        }
                                                    }
                                                }

                                                if (elementMaterial != null)
                                                {
                                                    var structuralAsset = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TYPE); // structural material index #
                                                    // Any type of 1 or more sets the material type to
                                                    // Concrete and copies the stiffness data. Only type
                                                    // 1 also gets a strength, and type 2 adds an error
                                                    // entry afterwards.
                                                    if (structuralAsset.AsInteger() >= 1)
                                                    {
                                                        Module_Declaration.SLABS[Module_Declaration.NSLAB].Material.Type = Module_Declaration.MaterialType.Concrete;

                                                        double[] possion;
                                                        double[] density;
                                                        double[] CharacteristicstrengthallCase;
                                                        possion = new double[3];
                                                        density = new double[3];

                                                        CharacteristicstrengthallCase = new double[3];

                                                        CharacteristicstrengthallCase[0] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD1).AsDouble();
                                                        CharacteristicstrengthallCase[1] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD2).AsDouble();
                                                        CharacteristicstrengthallCase[2] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD3).AsDouble();
                                                        // Only the first of the three directional Young's
                                                        // moduli is stored, divided by 1,000,000 ×
                                                        // factor_Foot2Meter. With factor_Foot2Meter as the
                                                        // feet-to-metres factor, dividing Revit's per-foot
                                                        // internal stress by it gives newtons per square
                                                        // metre, and the million scales that to megapascals.
                                                        Module_Declaration.SLABS[Module_Declaration.NSLAB].Material.ModulusElasticity = (float)(CharacteristicstrengthallCase[0] / (1000000 * Module_Declaration.factor_Foot2Meter));

                                                        possion[0] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD1).AsDouble();
                                                        possion[1] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD2).AsDouble();
                                                        possion[2] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD3).AsDouble();
                                                        // Poisson's ratio has no unit, so only the first
                                                        // directional value is narrowed to float without
                                                        // scaling.
                                                        Module_Declaration.SLABS[Module_Declaration.NSLAB].Material.Poisson = (float)possion[0];

                                                        density[0] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD1).AsDouble();
                                                        density[1] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD2).AsDouble();
                                                        density[2] = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD3).AsDouble();
                                                        var densityConc = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_UNIT_WEIGHT).AsDouble();

                                                        // The unit weight is divided by 1000 ×
                                                        // factor_Foot2Meter squared; the square matches the
                                                        // two foot factors in Revit's internal unit for unit
                                                        // weight.
                                                        Module_Declaration.SLABS[Module_Declaration.NSLAB].Material.UnitWeight = (float)(densityConc / (1000 * Math.Pow(Module_Declaration.factor_Foot2Meter, 2.0))); // lbs/cuft --> kg/cum 

                                                        var thermal_expansion_coefficient = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF1).AsDouble(); // for concrete 

                                                        if (structuralAsset.AsInteger() == 1) // Concrete
                                                        {
                                                            var design_strength_value = elementMaterial.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION).AsDouble(); // Design Stress        

                                                            // Strength comes from the concrete compression
                                                            // parameter and is scaled exactly like the modulus
                                                            // of elasticity above.
                                                            Module_Declaration.SLABS[Module_Declaration.NSLAB].Material.Strength = (float)(design_strength_value / (1000000 * Module_Declaration.factor_Foot2Meter));
                                                        }
                                                        else if (structuralAsset.AsInteger() == 2 )  // Others
                                                        {
                                                            // show error message for material undefined etc.
                                                            Module_Declaration.NError_Total += 1;
                                                            // Structural type 2 gets an error entry. The values
                                                            // assigned above stay on the entry, and no strength
                                                            // is set.
                                                            if (Module_Declaration.NError_Total <= 10000)
                                                            {
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Slab;
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(elem.Id.IntegerValue.ToString());
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                Module_Declaration.Nerror_Slab += 1;
                                                            }
                                                        }
                                                    }
                                                }

                                                // The next polygon starts right after the closing
                                                // vertex. nslabDone moves up so that a later failure
                                                // on this floor keeps this finished slab.
                                                StartSlabIndex = SlabPolygonNo + 1;
                                                nslabDone = Module_Declaration.NSLAB;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rolling NSLAB back drops only the slab being written when the exception
                        // occurred, and finished polygons of the same floor stay. The message box
                        // blocks until it is dismissed, once per failing floor, and the loop then
                        // continues with the next element.
                        Module_Declaration.NSLAB = nslabDone;
                        MessageBox.Show("Error reading floor element : " + elementid.ToString() + Environment.NewLine + ex.Message);
                    }
                }
            }

            // Bar
            Module_Declaration.NGEOMETRYLINEGROUP = Module_Declaration.NSLAB;
            int islab;
            // GEOMETRYLINEGROUPS mirrors SLABS one to one by index and covers every slab up to
            // NSLAB, including slabs from before this call. Its count has just been overwritten
            // with NSLAB.
            for (islab = 1; islab <= Module_Declaration.NSLAB; islab++)
            {
                int ijk;
                int ncorner = Module_Declaration.SLABS[islab].ncorner;
                // ncorner is narrowed to short. A triangle keeps its repeated closing point
                // because SLABS already stores 4 points for it.
                Module_Declaration.GEOMETRYLINEGROUPS[islab].ncorner = (short)ncorner;
                // Only x and y are copied; z stays in SLABS.
                Module_Declaration.GEOMETRYLINEGROUPS[islab].x = (float[])Utils.CopyArray(Module_Declaration.GEOMETRYLINEGROUPS[islab].x, new float[ncorner + 1]);
                Module_Declaration.GEOMETRYLINEGROUPS[islab].y = (float[])Utils.CopyArray(Module_Declaration.GEOMETRYLINEGROUPS[islab].y, new float[ncorner + 1]);
                for (ijk = 1; ijk <= ncorner; ijk++)
                {
                    Module_Declaration.GEOMETRYLINEGROUPS[islab].x[ijk] = Module_Declaration.SLABS[islab].x[ijk];
                    Module_Declaration.GEOMETRYLINEGROUPS[islab].y[ijk] = Module_Declaration.SLABS[islab].y[ijk];
                }

                // label is copied as it stands in SLABS; this method does not assign it.
                Module_Declaration.GEOMETRYLINEGROUPS[islab].label = Module_Declaration.SLABS[islab].label;
                Module_Declaration.GEOMETRYLINEGROUPS[islab].levelID = Module_Declaration.SLABS[islab].levelID;
                // Each slab becomes a single closed line group, numbered 1.
                Module_Declaration.GEOMETRYLINEGROUPS[islab].closed_line_groupNo = 1;
                Module_Declaration.GEOMETRYLINEGROUPS[islab].thickness = Module_Declaration.SLABS[islab].thickness;
                Module_Declaration.GEOMETRYLINEGROUPS[islab].offset = Module_Declaration.SLABS[islab].offset;

                for (ijk = 1; ijk <= Module_Declaration.LCASE_MAX_RCBuilding; ijk++)
                {
                    // The pressure array is resized with preservation on every pass of this loop,
                    // so values copied in earlier passes survive. When LCASE_MAX_RCBuilding is 0
                    // or less, the body never runs and pressure is not allocated.
                    Module_Declaration.GEOMETRYLINEGROUPS[islab].pressure = (float[])Utils.CopyArray(Module_Declaration.GEOMETRYLINEGROUPS[islab].pressure, new float[Module_Declaration.LCASE_MAX_RCBuilding + 1]);
                    Module_Declaration.GEOMETRYLINEGROUPS[islab].pressure[ijk] = Module_Declaration.SLABS[islab].pressure[ijk];
                }
            }
        }

    }
}
