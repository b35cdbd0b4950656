/*
 * Holds the program's shared model state as static fields, so any form or command reads and writes
 * the same data. Slabs, beams, walls, columns, levels, loads and geometry line groups each live in
 * a fixed-capacity array allocated when the class is first used, and most arrays are paired with a
 * count field that starts at zero. Alongside them sit unit labels, material and load-combination
 * settings, error-tracking records and the enums these structures use. Polygon-style structures
 * store corners in float arrays, and the helpers in ClosedLine_Structure read them from index 1 up
 * to ncorner. A few small methods turn load natures and error codes into display text and back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;
using System.Drawing;

namespace RevitBranorioLink
{
    /// <summary>
    /// The StandardModule attribute marks this class as a Visual Basic module, so Visual Basic code
    /// can use its members without qualifying them, while C# callers must write
    /// Module_Declaration.Member.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class Module_Declaration
    {
        /// <summary>
        /// This array is not allocated in this class and stays null until something assigns it; its
        /// count is NDoorWindow, declared further down.
        /// </summary>
        public static Wall_DoorWindow_structure[] DoorWindow;
        public static int SLAB_ON_GROUND;

        //supports
        public const int NWALL_MAX = 25000;
        /// <summary>
        /// These caps size WALLS and COLUMNS below with one extra slot. For example, NWALL_MAX =
        /// 25000 gives 25001 elements, indexed 0 to 25000; the count fields do not enforce these
        /// caps.
        /// </summary>
        public const int NCOL_MAX = 30000;

        //structural load
        public const int NLineLoad_MAX = 5000;
        public const int NPOINTLOAD_MAX = 4000; 
        public const int NMOMENTLOAD_MAX = 10000;

        /// <summary>
        /// These module-level load-combination fields are separate storage from the same-named
        /// fields inside Material_structure, so writing one does not update the other.
        /// </summary>
        public static double[,] LoadCombFactors;

        public static int[] LoadCombEnvelope;
        public static string[] LoadCaseLabels;
        public static string[] LoadCombLabels;

        public static int LoadCaseSelfWeight;
        public const int NAREALOAD_MAX = 4000;

        public static int UNITS_SECT_FACTOR;
        public static int UNITS_DEFLECTION_FACTOR;
        public static int UNITS_STRESS_FACTOR;
        public static int UNITS_1a;
        public static int UNITS_2a;
        public static int UNITS_3a;
        public static int UNITS_4a;
        public static int UNITS_5a;
        public static int UNITS_1b;
        public static int UNITS_2b;
        public static int UNITS_3b;
        public static int UNITS_4b;
        public static int UNITS_5b;
        public static string UNITS_LENGTH;
        public static string UNITS_SECTION;
        public static string UNITS_DEFLECTION;
        public static string UNITS_FORCE;
        public static string UNITS_MASS;
        public static string UNITS_M_BEAM;
        public static string UNITS_M_SLAB;
        public static string UNITS_LINE_LOAD;
        public static string UNITS_FLOOR_PRESSURE;
        public static string UNITS_STRESS;
        public static string UNITS_DENSITY;
        public static string UNITS_SELF_WEIGHT;
        public static float ZERO;
        public static int UNITS;
        public static int FRACTION;

        public static string FILE_NAME;
        public static String DIR_FILE_NAME;
        public enum DesignCode : short
        {
            AS3600,
            ACI318,
            CSA_A23_3,
            BS8110
        }
        /// <summary>
        /// Because this is a static struct field, Module_Declaration.Material.X = v changes the
        /// stored value in place. Copying it into a local first and editing the copy does not, and
        /// its array fields stay null until assigned.
        /// </summary>
        public static Material_structure Material;
        public static DesignCode DCODE;

        /// <summary>
        /// Its string fields are null until InitializeValue is called on this field itself, not on
        /// a copy.
        /// </summary>
        public static Model_Info ModelInfo;

        public struct Polyline_Structure
        {
            public int ncorner;
            public float[] x;
            public float[] y;

        }
        public enum SuppType : short
        {
            notFooting = 0,
            Footing = 1
        }

        //supports
        public struct XYZ_structure
        {
            public float x;
            public float y;
            public float z;
            public float xr;
            public float yr;
            public float zr;
        }
        /// <summary>
        /// Sorting an array of these with Array.Sort orders openings by their x0 coordinate,
        /// ascending.
        /// </summary>
        public struct Wall_DoorWindow_structure : IComparable
        {
            public float x0;
            public float y0;
            public Door_Window type;
            public int hostID;
            public float width;
            public float height;
            /// <summary>
            /// Profile uses Revit's XYZ class, unlike the local XYZ_structure; nPointProfile is a
            /// separate count that must be kept in step with the array by whoever fills it.
            /// </summary>
            public XYZ[] Profile;
            public int nPointProfile;
            public int iflag;   //0=inside, 1 edge

            /// <summary>
            /// A null argument is compared as a default struct, so it acts like an opening at x0 =
            /// 0. An argument of any other type makes the unboxing cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                Wall_DoorWindow_structure tempLoopVar_d;
                if (obj == null) { tempLoopVar_d = new Wall_DoorWindow_structure() { }; }
                else { tempLoopVar_d = (Wall_DoorWindow_structure)obj; }
                var d = tempLoopVar_d;

                return x0.CompareTo(d.x0);
            }
        }
        public static int NDoorWindow = 0;
        public enum Door_Window : short
        {
            door = 0,
            window = 1
        }

        /// <summary>
        /// PointF comes from System.Drawing, so both ends are single-precision plan points.
        /// </summary>
        public struct Segment
        {
            public PointF P0;
            public PointF P1;
            public int Flag1;
            float dd;

            /// <summary>
            /// The getter recomputes the value on every read from the current P0 and P1 and stores
            /// it in dd, so dd never holds a stale length after the points change.
            /// </summary>
            public float distance
            {
                get
                {
                    dd = Module_Numeric.get_distance_two_points((P0).X, P0.Y, P1.X, P1.Y);
                    return dd;
                }
                // The empty setter accepts and discards any assigned value; only moving P0 or P1
                // changes distance.
                set { }
            }
        }
        public struct SlabGeometryLine_Structure
        {
            public int Hwd;   //  hiding=0, unhiding=1,recovery=2
            public string label;
            public Int16 ncorner;
            public float[] x;
            public float[] y;
            public int level; //1 to 9999
            public int levelID;
            public int closed_line_groupNo;   //0 if not a closed loop otherwise a number
        }

        /// <summary>
        /// form11_loadmaker
        /// </summary>
        public struct Line_Structure
        {
            public float x1;
            public float y1;
            public float x2;
            public float y2;

            public Int32 nTem;
            public Int32[] temList;
        }

        public struct GeometryLineGroup_Structure
        {
            public int Hwd;
            public string label;
            public Int16 ncorner;
            public int level;
            public int levelID;
            public float[] x;
            public float[] y;
            public int closed_line_groupNo;   //0 if not a closed loop otherwise a number
            public int fromRevit;   //0 if drawn manual 1 if imported from revit
            public float thickness;

            public int type;
            public float offset; //mm
            public YesNo soilContact;
            public float[] pressure;  //kPa
            public OneWay OneTwoWay;
            public int temValue;
            public float stiffnessFactor;
            public float xmark;
            public float ymark;
        }

        public struct SLABGEOMETRYLINEGROUP_Structure
        {
            public int level;
            public string elementList;
            public int levelID;
        }

        /// <summary>
        /// Levels compare by Elevation only, so sorting an array of these puts the lowest elevation
        /// first. Two levels at the same height keep no guaranteed order, because Array.Sort is not
        /// stable.
        /// </summary>
        public struct Level_Structure : IComparable
        {
            public int ID;
            public string Name;      // 1001 - 1009 for rc and 'T00'-99
            public float Elevation;
            /// <summary>
            /// This holds a reference to the live Revit Level object, so the struct stays tied to
            /// the document that level came from.
            /// </summary>
            public Autodesk.Revit.DB.Level Level;

            /// <summary>
            /// A null argument is treated as a level at elevation 0, so it sorts after negative
            /// elevations and before positive ones.
            /// </summary>
            public int CompareTo(object obj)
            {
                Level_Structure tempLoopVar_d;
                if (obj == null) { tempLoopVar_d = new Level_Structure() { }; }
                else { tempLoopVar_d = (Level_Structure)obj; }
                var d = tempLoopVar_d;


                return Elevation.CompareTo(d.Elevation);
            }
        }

        /// <summary>
        /// Corners sit in x, y and z with ncorner as their count. Profile holds nProfile closed
        /// loops, each of which can answer its own area, centroid and bounding box.
        /// </summary>
        public struct Slabs_Structure
        {
            public int Hwd;  //0 = unhiding=1, hiding=2
            public string label;
            public int ncorner;
            public float[] x;
            public float[] y;
            public float[] z;
            public float thickness;

            public int type;
            public float offset; //mm
            public YesNo soilContact;
            public float[] pressure;  //kPa
            public OneWay OneTwoWay;
            public float stiffnessFactor;
            public int levelID;

            public string objectType;
            public float elevation;
            public int RevitElementID;
            public Material_Properties Material;
            public Int32 nProfile;
            public ClosedLine_Structure[] Profile;
            public float xmark;
            public float ymark;

            /// <summary>
            /// This stays null until a Revit Floor is created for this slab and stored back into
            /// the SLABS element.
            /// </summary>
            public Autodesk.Revit.DB.Floor CreatedRevitElement;
        }
        public struct Beams_Structure
        {
            public int Hwd;  //0 = unhiding=1, hiding=2
            public string label;
            public float x1;
            public float y1;
            public float z1;
            public float x2;
            public float y2;
            public float z2;
            public float width;
            public float depth;
            public BeamEndFixity EndFixity;
            public int type;
            public float offset; //mm
            public int levelID;

            public string objectType;
            public float elevation;
            public Material_Properties Material;
        }
        public struct Cols_Structure
        {
            public int Hwd;  //0 = unhiding=1, hiding=2
            public string label;
            public float x;
            public float y;
            public Shape Shape;
            public float A;
            public float B;
            public float Angle;
            public EndFixity EndFixity;
            public int type;
            public float Height;
            public string PartialFixity;
            public int levelID;
            public String objectType;
            public sLocation BelowAbove;
            public SuppType Support;
            public Material_Properties Material;

            public int NoCurves;
            public ClosedLine_Structure[] CurveArray;
        }
        /// <summary>
        /// The end coordinates describe the wall's base line in plan. nDoorWindows counts the
        /// entries used in DoorWindows, and nBoundadryCorner counts those in BoundaryCorners.
        /// </summary>
        public struct Walls_Structure
        {
            public int Hwd;  //0 = unhiding=1, hiding=2
            public string label;
            public float x1;
            public float y1;
            public float z1;
            public float x2;
            public float y2;
            public float z2;
            public float thickness;
            public EndFixity EndFixity;
            public int type;
            public float Height;
            public string PartialFixity;
            public int levelID;

            public string objectType;
            public sLocation BelowAbove;
            public SuppType Support;
            public Material_Properties Material;

            public int hasDoorWindow; //0 or 1

            public int nDoorWindows;
            public Wall_DoorWindow_structure[] DoorWindows;

            public int nBoundadryCorner;

            public PointF[] BoundaryCorners;

            /// <summary>
            /// ProfilePoints uses the local six-float XYZ_structure, not Revit's XYZ, so values
            /// moving between the two must be copied field by field.
            /// </summary>
            public XYZ_structure[] ProfilePoints;

            public int GroupNumber;
            public int levelID_END;
            public int RevitElementNo;

            /// <summary>
            /// Only x1, y1, x2 and y2 are passed, so the result is the plan length, and any
            /// difference between z1 and z2 is ignored.
            /// </summary>
            public float length()
            {
                return Module_Numeric.get_distance_two_points(x1, y1, x2, y2);
            }
        }
        public struct PointLoad_Structure
        {
            public int Hwd;
            public string label;
            public float x;
            public float y;
            public float z;
            public float magnitute;
            public Basic_Load_Cases loadcase;
            public int levelID;
            public LoadNature nature;
        }

        public struct LineLoad_Structure
        {
            public int Hwd;
            public string label;
            public float x1;
            public float y1;
            public float z1;
            public float x2;
            public float y2;
            public float z2;
            public float magnitute;
            public Basic_Load_Cases loadcase;
            public int levelID;
            public LoadNature nature;
        }

        /// <summary>
        /// The geometry helpers below read corners from index 1 to ncorner, so x and y need at
        /// least ncorner + 1 elements, and index 0 is never read.
        /// </summary>
        public struct ClosedLine_Structure
        {
            public int ncorner;
            public float[] x;
            public float[] y;
            public float xc;
            public float yc;
            public float xmin;
            public float xmax;
            public float ymin;
            public float ymax;
            public float Area;
            public float[] xrelative;
            public float[] yrelative;
            public int FootingShapeNumber;
            /// <summary>
            /// The parameters xc and yc hide the struct's own xc and yc fields. The centroid goes
            /// only to the caller's variables and the stored fields are left unchanged.
            /// </summary>
            public void GetCentroid(ref float xc, ref float yc)
            {
                // Row i holds corner i, with x in column 1 and y in column 2. Row 0 and column 0
                // stay zero, so for ncorner = 4 the array is 5 by 3. The checked addition throws
                // OverflowException instead of wrapping if ncorner is int.MaxValue.
                var coords = new float[checked(ncorner + 1), 3];
                var loopTo = ncorner;
                for (var i = 1; i <= loopTo; i++)
                {
                    coords[i, 1] = x[i];
                    coords[i, 2] = y[i];
                }

                var numVert = ncorner;
                var vert = coords;
                var axis = 0f;
                var aa = 0f;
                var ay = 0f;

                // Axis 0 is passed, and the values written to aa and ay are thrown away; only the
                // centroid outputs reach the caller.
                Module_Numeric.AreaPolygon(numVert, vert, axis, ref aa, ref ay, ref xc, ref yc);
            }
            /// <summary>
            /// This builds the same coordinate array as GetCentroid and returns the first output of
            /// AreaPolygon as the area.
            /// </summary>
            public float GetArea()
            {
                float carea = default;
                var coords = new float[checked(ncorner + 1), 3];
                var loopTo = ncorner;
                for (var i = 1; i <= loopTo; i++)
                {
                    coords[i, 1] = x[i];
                    coords[i, 2] = y[i];
                }

                var numVert = ncorner;
                var vert = coords;
                var axis = 0f;
                var ay = 0f;

                // Here xc and yc are the struct's own fields, passed by reference, so whatever
                // AreaPolygon writes to them lands in this instance; calling GetArea on a copy
                // updates only the copy.
                Module_Numeric.AreaPolygon(numVert, vert, axis, ref carea, ref ay, ref xc, ref yc);
                return carea;

            }
            /// <summary>
            /// The ref parameters hide the fields of the same names, so the stored xmin, xmax, ymin
            /// and ymax fields are not updated by this method.
            /// </summary>
            public void GetBoundary(ref float xmin, ref float ymin, ref float xmax, ref float ymax)
            {

                var xlist = new List<float>();

                {
                    var loopTo = ncorner;
                    for (var j = 1; j <= loopTo; j++)
                        xlist.Add(x[j]);
                    xmin = Module_Numeric.MinValue(xlist);
                    xmax = Module_Numeric.MaxValue(xlist);

                    // The list is cleared and reused for the y values, so the x results must
                    // already be taken from it before this point.
                    xlist.Clear();
                    var loopTo1 = ncorner;
                    for (var j = 1; j <= loopTo1; j++)
                        xlist.Add(y[j]);
                    ymin = Module_Numeric.MinValue(xlist);
                    ymax = Module_Numeric.MaxValue(xlist);
                }
            }
        }

        public struct MomentLoad_Structure
        {
            public int Hwd;
            public string label;
            public float x;
            public float y;
            public float z;
            public float magnitute;
            public Basic_Load_Cases loadcase;
            public Moment_Direction direction;
            public int levelID;
            public LoadNature nature;
        }
        public struct AreaLoad_Structure
        {
            public int Hwd;
            public string label;
            public short ncorner;
            public float[] x;
            public float[] y;
            public float[] z;
            public float[] pressure;
            public int levelID;
            public LoadNature nature;
            public Basic_Load_Cases loadcase;
        }

        /// <summary>
        /// Each value is the case number minus one, so LC1 is 0 and LC20 is 19, giving 20 cases in
        /// all.
        /// </summary>
        public enum Basic_Load_Cases : short
        {
            LC1 = 0,
            LC2 = 1,

            LC3 = 2,
            LC4 = 3,
            LC5 = 4,
            LC6 = 5,
            LC7 = 6,
            LC8 = 7,
            LC9 = 8,
            LC10 = 9,
            LC11 = 10,
            LC12 = 11,
            LC13 = 12,
            LC14 = 13,
            LC15 = 14,
            LC16 = 15,
            LC17 = 16,
            LC18 = 17,
            LC19 = 18,
            LC20 = 19
        }
        /// <summary>
        /// This lists the same nine categories in the same order as LoadNature, so both enums share
        /// integer values; for example, Wind_Loads and Wind are both 2.
        /// </summary>
        public enum Loadcategory : short
        {
            Dead_Loads,
            Live_Loads,
            Wind_Loads,
            Seismic_Loads,
            Snow_Loads,
            RoofLive_Loads,
            Accidental_Loads,
            Temperature_Loads,
            None
        }
        public enum LoadNature : short
        {
            Dead,
            Live,
            Wind,
            Seismic,
            Snow,
            RoofLive,
            Accidental,
            Temperature,
            None
        }
        public enum Shape : short
        {
            Rectangular = 0,
            Circular = 1,
            Complex = 2
        }
        public enum sLocation : short
        {
            Below = 0,
            Above = 1
        }
        public enum BeamEndFixity : short
        {
            Fix_Fix = 0,
            Fix_Pin = 1,
            Pin_Fix = 2,
            Pin_Pin = 3
        }
        public enum EndFixity : short
        {
            FixTop_FixBottom,
            FixTop_PinBottom,
            PinTop_FixBottom,
            PinTop_PinBottom
        }
        public enum OneWay : short
        {
            TwoWay,
            OneWayX,
            OneWayY
        }
        public enum Moment_Direction : short
        {
            X,
            Y
        }

        /// <summary>
        /// All eight fields are strings, and a default instance holds null in each of them.
        /// </summary>
        public struct Model_Info
        {
            public string CompanyName;
            public string ProjectName;
            public string Location;
            public string JobName;
            public string ClientName;
            public string Notes1;
            public string Notes2;
            public string Notes3;

            /// <summary>
            /// Setting every field to an empty string lets callers concatenate or display them
            /// without null checks.
            /// </summary>
            public void InitializeValue()
            {
                CompanyName = "";
                ProjectName = "";
                Location = "";
                JobName = "";
                ClientName = "";
                Notes1 = "";
                Notes2 = "";
                Notes3 = "";
            }
        }

        public static int SHOW_FORM_TYPE = default;
        public static int NSLABGEOMETRYLINEGROUP;
        public static int NGEOMETRYLINEGROUP;
        public const int NSlabGeometryLine_MAX = 50000;
        public static int NSLABGEOMETRYLINEGROUP_Max = 20000;
        /// <summary>
        /// Static field initializers run in the order they are written, so
        /// NSLABGEOMETRYLINEGROUP_Max is already 20000 when this array is built. Changing the _Max
        /// field later does not resize the array.
        /// </summary>
        public static SLABGEOMETRYLINEGROUP_Structure[] SLABGEOMETRYLINEGROUP = new SLABGEOMETRYLINEGROUP_Structure[NSLABGEOMETRYLINEGROUP_Max + 1];
        public static int NGEOMETRYLINEGROUPS_Max = 20000;
        public static GeometryLineGroup_Structure[] GEOMETRYLINEGROUPS = new GeometryLineGroup_Structure[NGEOMETRYLINEGROUPS_Max + 1];

        public const int NLEVEL_MAX = 100;
        public const int NSLAB_MAX = 20000;

        public static SlabGeometryLine_Structure[] SLABGEOMETRYLINES = new SlabGeometryLine_Structure[NSlabGeometryLine_MAX + 1];
        public static int NSLABGEOMETRYLINE = 0;
        public static Level_Structure[] LEVELS = new Level_Structure[NLEVEL_MAX + 1];
        /// <summary>
        /// This has the same length as LEVELS, so a full copy of LEVELS fits into it for sorting
        /// without touching the original order.
        /// </summary>
        public static Level_Structure[] rlevels_sort = new Level_Structure[NLEVEL_MAX + 1];
        public static int NLEVEL = 0;
        /// <summary>
        /// These are arrays of structs, so SLABS[i].field = v edits the stored element directly,
        /// while var s = SLABS[i] makes a copy. Array fields inside a copy still point to the same
        /// arrays as the original.
        /// </summary>
        public static Slabs_Structure[] SLABS = new Slabs_Structure[NSLAB_MAX + 1];
        public static int NSLAB = 0;
        public const int NBEAM_MAX = 5000;
        public static Beams_Structure[] BEAMS = new Beams_Structure[NBEAM_MAX + 1];
        public static int NBEAM = 0;
        public static Walls_Structure[] WALLS = new Walls_Structure[NWALL_MAX + 1];
        public static int NWALL = 0;
        public static Cols_Structure[] COLUMNS = new Cols_Structure[NCOL_MAX + 1];
        public static int NCOL = 0;
        public static LineLoad_Structure[] LINELOADS = new LineLoad_Structure[NLineLoad_MAX + 1];
        public static int NLINELOAD = 0;

        public static PointLoad_Structure[] POINTLOADS = new PointLoad_Structure[NPOINTLOAD_MAX + 1];
        public static int NPOINTLOAD = 0;
        public static MomentLoad_Structure[] MOMENTLOADS = new MomentLoad_Structure[NMOMENTLOAD_MAX + 1];
        public static int NMOMENTLOAD = 0;
        public static AreaLoad_Structure[] AREALOADS = new AreaLoad_Structure[NAREALOAD_MAX + 1];
        public static int NAREALOAD = 0;

        /// <summary>
        /// This has 11 elements, indexed 0 to 10.
        /// </summary>
        public static int[] Grid = new int[11];
        public static string DATA_DIR = "";
        public static int NSlabType_Max = 20;
        public static int LCASE_MAX_SLABS4 = 10;
        public static int LCASE_MAX_RCBuilding = 20;
        /// <summary>
        /// Multiplying a length in feet by this factor gives metres; for example, 10 ft × 0.3048 =
        /// 3.048 m. It is a static field, not a constant, so code can change it at runtime.
        /// </summary>
        public static float factor_Foot2Meter = 0.3048f;
        /// <summary>
        /// These objects are created during type initialization. An exception thrown by either
        /// constructor would show up as a TypeInitializationException on the first use of any
        /// member of this class.
        /// </summary>
        public static ModelInformation Form1 = new ModelInformation();
        #region ExportSlabs4
        //COMMON TO FORM1,FORM2 SLAB GENERATER
        public static LoadCaseArray iloadcasearray = new LoadCaseArray();

        #endregion
        public static int SELECTED_LEVELINDEX = 0;

        //Form3(Import Data)
        #region  Declare Beam Types
        public static float[,] iConcreteMaterialTypes = new float[21, 4];//21-> 0 to 20
        /// <summary>
        /// Its 21 slots match NBuildingMaterialTypes_Max + 1, so indices 0 to 20 are valid.
        /// </summary>
        public static ModelMaterialTypes_Structure[] BuildingMaterialTypes = new ModelMaterialTypes_Structure[21];     //-(NBuildingMaterialTypes+1)
        public static int NBuildingMaterialTypes = 0;

        public static int NBEAM_TYPE = 0;
        public static int NSLAB_TYPE = 0;
        public static int NWALL_TYPE = 0;
        public static int NCOL_TYPE = 0;
        /// <summary>
        /// Each of these tables has 101 rows and 3 columns, indexed [0..100, 0..2]; NSLAB_TYPE,
        /// NWALL_TYPE, NCOL_TYPE and NBEAM_TYPE are the separate counts kept beside them.
        /// </summary>
        public static string[,] SLABS_TYPE = new string[101, 3],
            WALLS_TYPE = new string[101, 3],
            COLUMNS_TYPE = new string[101, 3],
            BEAMS_TYPE = new string[101, 3];

        //Form4(modelProperties)
        public static bool CreatedFromBuilding = false;
        #endregion

        //form4 finalization==================
        #region Error Detection

        public const int NBuildingMaterialTypes_Max = 20;
        /// <summary>
        /// This matches the five members of ErrorDescription.
        /// </summary>
        public const int NErrorDescription = 5;
        public const int NErrorlist_Max = 10000;

        public enum Enum_StructureType : short
        {
            Slab,
            Column,
            Wall,
            Beam,
            Lineload,
            Brace,
            Pointload,
            Areaload
        }
        public enum ErrorDescription : short
        {
            NotImported_SlabAnalyticalModelDoesNotExist,
            NotImported_MaterialIsNotConcrete,
            NotImported_BeamNotDefinedOnLevel,
            NotImported_ColumnIrregularShape,
            Imported_butMaterialIsNotConcrete
        }



        /// <summary>
        /// Each entry records the kind of element, its id and why it was flagged, so one list can
        /// hold problems for every element type.
        /// </summary>
        public struct ErrorList_Structure
        {
            public Enum_StructureType elementtype;
            public int elmentId;
            public ErrorDescription ErrorType;
        }

        /// <summary>
        /// The list has NErrorlist_Max + 1 slots. NError_Total and the per-type counters below are
        /// updated separately, so adding an entry means bumping both.
        /// </summary>
        public static ErrorList_Structure[] Errorlist = new ErrorList_Structure[NErrorlist_Max + 1];
        public static int NError_Total = 0;
        public static int Nerror_Slab = 0;
        public static int Nerror_Beam = 0;
        public static int Nerror_Column = 0;
        public static int Nerror_Wall = 0;
        public static int Nerror_Pointload = 0;
        public static int Nerror_Lineload = 0;
        public static int Nerror_Areaload = 0;
        #endregion

        /// <summary>
        /// This maps a LoadNature integer value to its label through a chain of equality checks.
        /// For example, 2 gives "Wind", and any value outside 0 to 8 falls through and returns an
        /// empty string.
        /// </summary>
        public static String getLoadNatureString(int i)
        {
            string str = "";
            if (i == (int)LoadNature.Dead)
                str = "Dead";
            if (i == (int)LoadNature.Live)
                str = "Live";
            if (i == (int)LoadNature.Wind)
                str = "Wind";
            if (i == (int)LoadNature.Seismic)
                str = "Seismic";
            if (i == (int)LoadNature.Snow)
                str = "Snow";
            if (i == (int)LoadNature.RoofLive)
                str = "RoofLive";
            if (i == (int)LoadNature.Accidental)
                str = "Accidental";
            if (i == (int)LoadNature.Temperature)
                str = "Temperature";
            // None, value 8, is shown as "Not Set" rather than its enum name. That text is also
            // what getLoadnatureIndex maps back to None.
            if (i == (int)LoadNature.None)
                str = "Not Set";
            return str;
        }
        /// <summary>
        /// This is the reverse of getLoadNatureString. Matching is exact and case-sensitive, so
        /// "dead", a null string or any unknown text keeps the starting value, LoadNature.None (8).
        /// </summary>
        public static int getLoadnatureIndex(String str)
        {
            int i = (int)LoadNature.None;
            // An empty string maps to None in the same way as "Not Set". A null string fails every
            // == test here and also ends as None.
            if (str == "")
                i = (int)LoadNature.None;
            if (str == "Dead")
                i = (int)LoadNature.Dead;
            if (str == "Live")
                i = (int)LoadNature.Live;
            if (str == "Wind")
                i = (int)LoadNature.Wind;
            if (str == "Seismic")
                i = (int)LoadNature.Seismic;
            if (str == "Snow")
                i = (int)LoadNature.Snow;
            if (str == "RoofLive")
                i = (int)LoadNature.RoofLive;
            if (str == "Accidental")
                i = (int)LoadNature.Accidental;
            if (str == "Temperature")
                i = (int)LoadNature.Temperature;
            if (str == "Not Set")
                i = (int)LoadNature.None;
            return i;
        }
        /// <summary>
        /// This returns the enum member's name as text for values 0 to 4; for example, 3 gives
        /// "NotImported_ColumnIrregularShape". Any other value returns an empty string.
        /// </summary>
        public static String getErrorDescription(int i)
        {
            string str = "";
            if (i == (int)ErrorDescription.NotImported_SlabAnalyticalModelDoesNotExist)
                str = "NotImported_SlabAnalyticalModelDoesNotExist";
            if (i == (int)ErrorDescription.NotImported_MaterialIsNotConcrete)
                str = "NotImported_MaterialIsNotConcrete";
            if (i == (int)ErrorDescription.NotImported_BeamNotDefinedOnLevel)
                str = "NotImported_BeamNotDefinedOnLevel";
            if (i == (int)ErrorDescription.NotImported_ColumnIrregularShape)
                str = "NotImported_ColumnIrregularShape";
            if (i == (int)ErrorDescription.Imported_butMaterialIsNotConcrete)
                str = "Imported_butMaterialIsNotConcrete";
            return str;
        }

        public enum YesNo : short
        {
            No = 0,
            Yes = 1
        }
        public enum MaterialType : short
        {
            NotKnown = 0,
            Concrete = 1
        }
        /// <summary>
        /// This gives each element its own material values, and Type lets code tell concrete apart
        /// from a material that is not known.
        /// </summary>
        public struct Material_Properties
        {
            public float Strength;
            public float Poisson;
            public float UnitWeight;
            public float ModulusElasticity;
            public MaterialType Type;
        }

        public enum ExportImportType : short
        {
            SLAB4,
            RCBuilding
        }

        /// <summary>
        /// Every array field in this struct, such as LoadCombFactors, SoilLayers and Piles, stays
        /// null until assigned, so sizes must be set before writing to them.
        /// </summary>
        public struct Material_structure
        {
            public float ConcreteFc;
            public float ConcreteE;
            public float ConcreteNi;
            public float ConcreteDensity;
            public float ConcreteGravity;

            public int WeatherExposure;
            public float SlabSteelGrade;
            public float SlabBarD;
            public float SlabCoverAVG;
            public int SlabAstCompress;
            public float SlabShrinkageStrain;
            public int SlabAstMinIncluded;
            public int SlabAstMin;
            public int SlabOneWayFactor;
            public float BeamSteelGrade;
            public float BeamBarD;
            public int BeamAstCompress;
            public int BeamCover;
            public int BeamStiffFactorIndex;
            public float BeamStiffFactor;
            public int BeamTorsionInclude;
            public float BeamShrinkageStrain;
            public int BeamAstMin;
            public int BeamIgross;
            public int BasicAstTable;
            public float[,] BasicAstTableValues;
            public float BasicAstBtm;
            public float BasicAstTop;
            public float BeamShearSteel;
            public float BeamShearCover;
            public int BeamShearBar;
            public int BeamShearEvenNoBars;
            public int BeamShear08spacing;
            public float PunchingShearSteel;
            public int PunchingShearBar;
            public float PunchingShearTopCover;
            public float PunchingShearBtmCover;
            public int PunchingShearIncludeMinMoment;
            public int NPunchingShearBarSize;
            public int SoilContact;
            public float SoilStiffness;
            public float SoilGradient;
            public float[] SoilStiffType;
            public int SoilStiffModelling;
            public int SoilAutoExcludeTension;
            public double[,] LoadCombFactors;
            public int[] LoadCombEnvelope;
            public string[] LoadCaseLabels;
            public string[] LoadCaseNature;
            public string[] LoadCombLabels;
            public int LoadCaseSelfWeight;
            public int LoadCombMs;
            public int LoadCombMs1;
            public int IeffMethod;
            public int ReactionsMethod;
            public int Relaxation;
            public float IeffUpperLimit;
            public int BandBeamsCompensation;
            public int MxyInclude;
            public float[,] SlabStiffFactors;
            public float[,,] SoilLayers;
            public float[,,] SoilLayers_Form4;
            public int Cobo3_Form4;
            public int nSoilLayers;
            public int SoilSlope;
            public float SoilX1slp;
            public float SoilY1slp;
            public float SoilX2slp;
            public float SoilY2slp;
            public float SoilX3slp;
            public float SoilY3slp;
            public float SoilX1slp_F4;
            public float SoilY1slp_F4;
            public float SoilX2slp_F4;
            public float SoilY2slp_F4;
            public float SoilX3slp_F4;
            public float SoilY3slp_F4;
            public float SoilEqstiff1;
            public float SoilEqstiff2;
            public float SoilEqstiff3;
            public int ColumnsAsPiles;
            public int nPiles;
            public float[,] Piles;
            public int SmoothM;
        }

        public struct ModelMaterialTypes_Structure
        {
            public string label;
            public float E;
            public float PoissonRatio;
            public float Weight;
            public float Strength;
        }
    }


}
