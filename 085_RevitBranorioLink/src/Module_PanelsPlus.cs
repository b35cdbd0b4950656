/*
 * Holds the panel program's settings as static fields, fills them with defaults and writes the
 * walls and openings held in Module_Declaration out as a sectioned text design file.
 * Set_up_PanelsPlus builds the defaults in a fixed order: it sets UNITS, calls get_units for the
 * unit labels and set_grid_size for the grid, assigns its own values, and ends with opt1 or opt2,
 * so any field those also assign keeps their value. file_save_PanelsPlus reads these fields
 * together with Module_Declaration's grid, walls and openings. It also overwrites NPANEL,
 * NELEVATIONS and the first elevation row while saving, so each save changes that shared state.
 * Most tables are filled from row 1, and index 0 holds header values in some of them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace RevitBranorioLink
{
    static partial class Module_PanelsPlus
    {



        /// <summary>
        /// Panel count used by the per-panel loops of the save; file_save_PanelsPlus sets it to
        /// NWALL before writing any per-panel section.
        /// </summary>
        public static int NPANEL;
        /// <summary>
        /// Written with DeltaY_DXF as one "x,y" line in the "DeltaX_DXF  DeltaY_DXF" section;
        /// Set_up_PanelsPlus resets both to 0.
        /// </summary>
        public static float DeltaX_DXF;
        public static float DeltaY_DXF;
        public static float GLOBAL_n_angle;
        /// <summary>
        /// Written with GLOBAL_Bound_Y0 into the "PANEL Elevation" header line as "0,X0,Y0,0";
        /// Set_up_PanelsPlus resets both to 0, so that line defaults to four zeros.
        /// </summary>
        public static float GLOBAL_Bound_X0;
        public static float GLOBAL_Bound_Y0;

        /// <summary>
        /// Matches the row bound of DIMENSIONS, which is declared with 13001 rows so that rows 1 to
        /// 13000 can be used.
        /// </summary>
        public const int NDIMENSION_MAX = 13000;

        public static int CURRENT_RIG_CONFIGURATION;


        /// <summary>
        /// Count of plan-view lines; the save writes only this count and none of the
        /// Lines_in_PlanView rows.
        /// </summary>
        public static int n_LinesInPlanView;

        /// <summary>
        /// Saved as the fourth value on the face-lift ratio line of "Lifting Point Parameter 2";
        /// set to 0 by Set_up_PanelsPlus.
        /// </summary>
        public static float Face_Lift_Equal_Spacing;
        public static float Face_Lift_Match_Centroid_Vertical;
        public static float Face_Lift_Match_Centroid_Horizontal;
        public static int BlockOut_200x50Dia_On;
        public static int N_BlockOut_200x50Dia;
        public static int BlockOut_200x50DiaTop_On;
        public static int N_BlockOut_200x50DiaTop;
        public static int NELEVATIONS;

        /// <summary>
        /// Saved first on the "Proppings" header line, ahead of the angle, edge distance, count and
        /// position; Set_up_PanelsPlus gives 0.67.
        /// </summary>
        public static float Propping_Height_Ratio;
        public static float Propping_Height_Ratio1;
        public static float Propping_Height_Ratio2;
        public static float Cable_Length_Ratio_01;   //Offset cable length from midpoint
        public static float Cable_Length_Ratio_02;   //Offset cable length from equal spacing
        public static float Cable_Length_Ratio_03;   //Offset cable length from midpoint


        public static float Face_Lift_Ini_Value_X_01;
        public static float Face_Lift_Ini_Value_X_02;
        public static float Face_Lift_Ini_Value_X_03;

        /// <summary>
        /// Saved alone in the "Anchor Size" section; Set_up_PanelsPlus sets it to 0.
        /// </summary>
        public static int ANCHOR_SIZE;
        public static int IUSERIT;
        public static int CP_Position_Type;
        public static int N_CASTINGPLATE_Type;
        public static int NPANEL_CASTINGPLATE;


        public static float Face_Lift_Ini_Value_08;       //this is for 3x2 lifter ratio1
        public static float Face_Lift_Ini_Value_09;       //this is for 3x2 lifter ratio2
        public static float Face_Lift_Ini_Value_10;       //this is for 3x2 lifter ratio3

        public static float Face_Lift_Ini_Value_01;
        public static float Face_Lift_Ini_Value_02;
        public static float Face_Lift_Ini_Value_03;
        public static float Face_Lift_Ini_Value_04;
        public static float Face_Lift_Ini_Value_05;
        public static float Face_Lift_Ini_Value_06;
        public static float Face_Lift_Ini_Value_07;
        /// <summary>
        /// Saved in the "Evenly Spread Dowels" section; Set_up_PanelsPlus starts it at 0, with
        /// Dowel_Number at 1.
        /// </summary>
        public static int EVEN_SPREAD_DOWELS;
        public static int Dowel_Number;

        /// <summary>
        /// One row per design record, with columns 0 to 60 all used: the save joins those 61
        /// left-trimmed values with 60 commas on one line for each of rows 1 to
        /// N_PANEL_DESIGN_FORM33.
        /// </summary>
        public static string[,] PANEL_DESIGN_FORM33 = new string[1501, 61];
        public static int N_PANEL_DESIGN_FORM33 = 0;

        /// <summary>
        /// Held as object and read through Convert.ToSingle only when ConcreteTensile_formula is
        /// 11; opt1 stores 2.
        /// </summary>
        public static object Fct_USER_DEFINED;
        public static int TOP_EDGE_DOWEL;


        /// <summary>
        /// Dimension table sized for rows up to NDIMENSION_MAX; the save writes only NDIMENSION,
        /// not the rows.
        /// </summary>
        public static string[,] DIMENSIONS = new string[13001, 9];
        public static int NDIMENSION = 0;


        public static int PANEL_DXF_LAYER = -1;  //NEW
        /// <summary>
        /// Saved on its own line in the "PANEL Elevation" header right after the bound line,
        /// followed by PANEL_DXF_LAYER, which starts at -1.
        /// </summary>
        public static float SAVE_ROTATION = 0;    //angle of rotation relative to X-axis
        public static int MeshLayerNo = 0;        //Separate additonal mesh layer
        public static int DXF_FONT_LIMIT;

        public static int LIFT_TYPE = 0;                  //default set to 0 - 4 pts; 1 - 3 pts;  2 - 2pts ; 3 - UserDefined
        public static int FACELIFT_RIG_CONFIGURATION = 0; //default set to 0 - 4 pts; 1 - 3 pts;  2 - 2pts ; 3 - UserDefined

        public static int ANGLE_V_OPTION = 1;

        public static int A3_LANDSCAPE_VIEW = 0;        //default: 0: FALSE; 1 : TRUE
        public static int SHOW_DIMENSION_LABEL;         //default: 0: FALSE; 1 : TRUE
        public static int DIMENSION_LABEL_UPPERCASE;    //default: 0: FALSE; 1 : TRUE

        public static int D_Label_Left;                 //default: 0: FALSE; 1 : TRUE
        public static int D_Label_Right;                //default: 0: FALSE; 1 : TRUE
        public static int D_Label_Top;                  //default: 0: FALSE; 1 : TRUE
        public static int D_Label_Btm;                  //default: 0: FALSE; 1 : TRUE



        /// <summary>
        /// Row bound of 2001 allows rows 1 to 2000; the rows are not written by the save, only
        /// n_LinesInPlanView is.
        /// </summary>
        public static float[,] Lines_in_PlanView = new float[2001, 5];

/// <summary>
/// Third index has six slots per feature; the save writes a zero feature count per panel rather
/// than these values.
/// </summary>
public static float[,,] PANEL_FEATURES = new float[1501, 201, 6];


        public static int MESH_SIZE = 1;    //default 1 

        /// <summary>
        /// Each panel row allows 200 items with up to three values each; the save writes only a
        /// zero count per panel under the matching item names.
        /// </summary>
        public static object[,,] BlockOut_200x50Dia = new object[1501, 201, 3];
        public static object[,,] BlockOut_200x50DiaTop = new object[1501, 201, 3];

        /// <summary>
        /// Row per elevation, columns 1 to 20 saved as one comma-joined line; the save puts zeros
        /// in columns 1 to 3 of row 1 and leaves the rest as they are.
        /// </summary>
        public static float[,] ELEVATIONS = new float[151, 21];
        /// <summary>
        /// Label per elevation, written on the line after the elevation index; the save sets row 1
        /// to "Elevation 1".
        /// </summary>
        public static string[] ELEVATIONS_LABEL = new string[151];
        /// <summary>
        /// Written one per line in the "RLs" section for rows 1 to NELEVATIONS; the save sets row 1
        /// to 0.
        /// </summary>
        public static float[] ELEVATIONS_RL = new float[151];

        public static float MAX_BAR_SPACING_30;
        public static int Propping_Distance_to_Edge;
        public static float Total_Wind_Pressure;

        /// <summary>
        /// Row per recess: [r,0,0] and [r,0,1] hold two header values and [r,1..4,1..2] hold four
        /// x,y corner pairs, which is the layout the "PANEL Recesses" section writes.
        /// </summary>
        public static object[,,] PANEL_RECESSES = new object[2501, 51, 3];
        public static int NPANEL_RECESSES = 0;
        /// <summary>
        /// Same shape as PANEL_RECESSES; the save writes only NPANEL_CASTINGPLATE, not these rows.
        /// </summary>
        public static object[,,] PANEL_CASTINGPLATE = new object[2501, 51, 3];
        public static string[] CASTINGPLATE_Type = new string[1501];





        /// <summary>
        /// Up to ten props per panel with six values each; the save writes "0,0" per panel instead
        /// of reading this table.
        /// </summary>
        public static object[,,] Propping_in_Panel = new object[1501, 11, 6];

        /// <summary>
        /// Rows 1 to 20, column 2, are written one per line in "Report Properties";
        /// Set_up_PanelsPlus blanks that column.
        /// </summary>
        public static string[,] Report_labels = new string[21, 3];

        /// <summary>
        /// Saved on the "Proppings" header line; the later "Proppings_Angle" section writes a fixed
        /// 60 per panel and does not read this field.
        /// </summary>
        public static int Propping_Angle_to_Ground = 60;
        public static int Propping_Number = 2;
        public static int Propping_Position = 0;
        /// <summary>
        /// Up to 50 strong-back entries per panel with ten text fields each; the "StrongBack"
        /// section writes a count of zero per panel instead.
        /// </summary>
        public static string[,,] PANEL_StrongBacks = new string[1501, 51, 10];
        public static string Propping_Default_Type;
        public static int Dowel_SIZE;


        public static float CONCRETE_COVER_30;
        public static string Panel_Initial_Thickness;
        public static string Panel_Initial_Thickness_FORM10;
        public static string PanelRecess_Initial_Thickness;
        public static string Panel_Unit_Weight;

        public static int Dimension_Automation_01;
        public static int Dimension_Automation_02;
        public static int Dimension_Automation_03;
        public static int Dimension_Automation_04;
        public static int Dimension_Automation_05;
        public static int Dimension_Automation_06;
        public static int Dimension_Automation_07;
        public static int Dimension_Automation_08;
        public static int Dimension_Automation_09;
        public static int Dimension_D1;
        public static int Dimension_D2;
        public static int Dimension_D3;
        public static int Gap_frames;

        public static int Blockout_Pnt_EdgeLimit;
        public static int Lifting_Pnt_EdgeLimitMin;
        public static int Lifting_Pnt_EdgeLimitMax;
        public static int Lifting_Pnt_SpacingLimitMin;
        public static int Lifting_Pnt_SpacingLimitMax;

        /// <summary>
        /// Rows 1 to 6 are used; opt1 copies each ferrule's definition string into column 3, and
        /// the save writes columns 1, 2 and 3 for each row.
        /// </summary>
        public static string[,] FERRULE_ICON = new string[7, 4];
        public static string[,] FERRULE_ICON2_Default = new string[7, 4];
        public static int REACTIONS;   //default 0: none; 1: option1 = on; option2 = off
        public static bool SMOOTH_M;
        public static bool EIGEN;
        public static int RELAX;
        public static int Edge_layer_temp;
        public static int Dimension_layer_temp;


        public static int FeatureLayer_NearFace_CAD2;
        public static int FeatureLayer_FarFace_CAD2;

        public static int DetailItems_layer2;
        public static int Ast_bars_layer2;
        public static int Dimension_layer2;
        public static int Panel_layer_CAD2;

        public static int RecessLayer_NF_CAD2;
        public static int RecessLayer_FF_CAD2;
        public static int CP_Layer_NF_CAD2;
        public static int CP_Layer_FF_CAD2;
        public static int CORNER_HIGHLIGHT;
        public static int PREVIOUS_MODE_SLAB_CORNER;



        public static int Reo_size;
        public static int ConcreteTensile_formula;
        /// <summary>
        /// Derived from Fc_concrete in opt1 by the factor that ConcreteTensile_formula selects.
        /// </summary>
        public static float Fct;
        public static float Suction_Factor;
        public static float Fc_concrete;
        public static float Dyn_Factor;
        public static float Safty_Factor;

        public static float LiftPnt_Ini_Value_TwoPnts_01;       //this is for 2 lifting points ratio
        public static float LiftPnt_Ini_Value_FourPnts_01;      //this is for 4 lifting points ratio1
        public static float LiftPnt_Ini_Value_FourPnts_02;      //this is for 4 lifting points ratio2
        public static float LiftPnt_Ini_Value_FourPnts_03;      //this is for 4 lifting points ratio3


        public static int MouseOver_Panel;

        public static int Auto_Panel_Labelling01;
        public static string Auto_Panel_Labelling_str02;
        public static string Auto_Panel_Labelling_str03;
        public static string Auto_Panel_Labelling_str04;

        public static int NSymbol;

        public static int Unit_Loaded;




        /// <summary>
        /// Rows 1 to 6 are filled by opt1: column 1 holds a display name and column 2 a
        /// ";"-separated list of three-number groups.
        /// </summary>
        public static string[,] FERRULE_SYMBOL = new string[201, 3];



        /// <summary>
        /// Sets the unit flags and metric defaults for panel, concrete, lifting and dimension
        /// settings, derives Fct and the six ferrule definitions. Set_up_PanelsPlus calls it last,
        /// so any field it shares with that method ends with this method's value.
        /// </summary>
        public static void opt1()
        {
            // UNITS_4a is not touched here, so it keeps whatever get_units or earlier code set.
            Module_Declaration.UNITS_1a = 1;
            Module_Declaration.UNITS_2a = 1;
            Module_Declaration.UNITS_3a = 1;
            Module_Declaration.UNITS_5a = 1;

            // Thickness, recess thickness and unit weight are kept as strings and written to the
            // file unchanged by the save.
            Panel_Initial_Thickness = Convert.ToString(150);
            PanelRecess_Initial_Thickness = Convert.ToString(20);
            Panel_Unit_Weight = Convert.ToString(2.4);

            Fc_concrete = 25;
            // Only read when ConcreteTensile_formula is 11, so with the formula of 6 set here this
            // value has no effect on Fct.
            Fct_USER_DEFINED = 2;
            ConcreteTensile_formula = 6;
            MAX_BAR_SPACING_30 = 3;
            CONCRETE_COVER_30 = 20;
            Total_Wind_Pressure = (float)0.7;
            Propping_Distance_to_Edge = 600;
            Dyn_Factor = (float)1.2;
            Safty_Factor = 1;
            Suction_Factor = (float)1.5;
            Reo_size = 1;
            ConcreteTensile_formula = 6;
            Lifting_Pnt_EdgeLimitMin = 300;
            Lifting_Pnt_EdgeLimitMax = 1500;
            Lifting_Pnt_SpacingLimitMax = 4000;
            Lifting_Pnt_SpacingLimitMin = 500;
            Blockout_Pnt_EdgeLimit = 300;
            // Saved together on the "Auto Dimension" line; D1 to D3 go to "Auto Dimension-2", and
            // 04 to 08 each have their own section.
            Dimension_Automation_01 = 2500;
            Dimension_Automation_02 = 2000;
            Dimension_Automation_03 = 1400;

            Dimension_Automation_04 = 0;
            Dimension_Automation_05 = 1;
            Dimension_Automation_06 = 1;
            Dimension_Automation_07 = 1;
            Dimension_Automation_08 = 1;
            Dimension_D1 = 1500;
            Dimension_D2 = 1000;
            Dimension_D3 = 500;
            Gap_frames = 500;

            // Only the branch matching ConcreteTensile_formula assigns Fct; with formula 6 and
            // Fc_concrete 25, Fct = 0.4 × √25 = 2.0. A formula outside 0 to 11 leaves Fct
            // unchanged.
            if (ConcreteTensile_formula == 0) Fct = (float)(0.1 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 1) Fct = (float)(0.15 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 2) Fct = (float)(0.2 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 3) Fct = (float)(0.25 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 4) Fct = (float)(0.3 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 5) Fct = (float)(0.35 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 6) Fct = (float)(0.4 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 7) Fct = (float)(0.45 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 8) Fct = (float)(0.5 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 9) Fct = (float)(0.6 * System.Math.Sqrt(Fc_concrete));
            if (ConcreteTensile_formula == 10) Fct = (float)(0.7 * System.Math.Sqrt(Fc_concrete));
            // Formula 11 uses the user value directly instead of a multiple of √Fc_concrete.
            if (ConcreteTensile_formula == 11) Fct = Convert.ToSingle(Fct_USER_DEFINED);

            // Rows 1 and 2 hold single groups, and rows 3 to 6 hold several groups separated by
            // ";"; the meaning of the numbers is not interpreted anywhere in this code.
            FERRULE_SYMBOL[1, 1] = "Default Brace Ferrule 1";
            FERRULE_SYMBOL[1, 2] = "2, 50, 0";
            FERRULE_SYMBOL[2, 1] = "Default Brace Ferrule 2";
            FERRULE_SYMBOL[2, 2] = "1, 50, 0";

            FERRULE_SYMBOL[3, 1] = "Default Ferrule 1";
            FERRULE_SYMBOL[3, 2] = "8, 200, 0; 7, 200, 0; 6, 170, 0; 5, 170, 0; 2, 40, 0";
            FERRULE_SYMBOL[4, 1] = "Default Ferrule 2";
            FERRULE_SYMBOL[4, 2] = "8, 200, 0; 7, 200, 0; 6, 170, 0; 5, 170, 0; 1, 40, 0";
            FERRULE_SYMBOL[5, 1] = "Default Ferrule 3";
            FERRULE_SYMBOL[5, 2] = "8, 150, 0; 7, 150, 0; 2, 40, 0";
            FERRULE_SYMBOL[6, 1] = "Default Ferrule 4";
            FERRULE_SYMBOL[6, 2] = "8, 150, 0; 7, 150, 0; 1, 40, 0";

            // Copies each definition into FERRULE_ICON column 3, which is what the "Ferrule Icon"
            // section of the save writes.
            for (int i = 1; i <= 6; i++)
            {

                FERRULE_ICON[i, 3] = FERRULE_SYMBOL[i, 2];

            }


        }


        /// <summary>
        /// Sets the defaults for the other unit settings. The code gives no imperial defaults, so
        /// opt1's metric numbers are kept; only the unit flags get_units gives for imperial are put back.
        /// </summary>
        public static void opt2()
        {
            // opt1 runs in full first, so every default, Fct and the ferrule tables come from it;
            // only the three unit flags are then set back to 0.
            opt1();
            Module_Declaration.UNITS_1a = Module_Declaration.UNITS_2a = Module_Declaration.UNITS_3a = 0;
        }

        /// <summary>
        /// Sets the unit labels, factors and flags for UNITS 1 or 2. Any other UNITS value leaves
        /// every label and factor as it was.
        /// </summary>
        public static void get_units()
        {

            // UNITS 1 gives mm, kN and kPa labels.
            if (Module_Declaration.UNITS == 1)
            {
                Module_Declaration.UNITS_SECT_FACTOR = 1;
                Module_Declaration.UNITS_DEFLECTION_FACTOR = 1000;
                Module_Declaration.UNITS_LENGTH = "mm";
                Module_Declaration.UNITS_SECTION = "mm";
                Module_Declaration.UNITS_DEFLECTION = "mm";
                Module_Declaration.UNITS_FORCE = "kN";
                Module_Declaration.UNITS_MASS = "t";
                Module_Declaration.UNITS_M_BEAM = "kNm";
                Module_Declaration.UNITS_M_SLAB = "kNm/m";
                Module_Declaration.UNITS_LINE_LOAD = "kN/m";

                Module_Declaration.UNITS_FLOOR_PRESSURE = "kPa";
                Module_Declaration.UNITS_STRESS = "kPa";
                Module_Declaration.UNITS_DENSITY = "t/m^3";
                Module_Declaration.UNITS_SELF_WEIGHT = "kN/m^3";

                // These flags are written to the UNITS section of the save in order 1a to 5a, then
                // 1b to 5b.
                Module_Declaration.UNITS_1a = 0;
                Module_Declaration.UNITS_2a = 0;
                Module_Declaration.UNITS_3a = 0;
                Module_Declaration.UNITS_4a = 1;
                Module_Declaration.UNITS_5a = 1;
                Module_Declaration.UNITS_1b = 0;
                Module_Declaration.UNITS_2b = 0;
                Module_Declaration.UNITS_3b = 0;
                Module_Declaration.UNITS_4b = 1;
                Module_Declaration.UNITS_5b = 1;

                Module_Declaration.UNITS_STRESS_FACTOR = 1;

            }
            else
            {

                // UNITS 2 gives in, lb and psi labels, with the same factors and flags as the
                // metric branch.
                if (Module_Declaration.UNITS == 2)
                {
                    Module_Declaration.UNITS_SECT_FACTOR = 1;
                    Module_Declaration.UNITS_DEFLECTION_FACTOR = 1000;
                    Module_Declaration.UNITS_LENGTH = "in";
                    Module_Declaration.UNITS_SECTION = "in";
                    Module_Declaration.UNITS_DEFLECTION = "in";
                    Module_Declaration.UNITS_FORCE = "lb";
                    Module_Declaration.UNITS_MASS = "lb";
                    Module_Declaration.UNITS_M_BEAM = "in-lb";
                    Module_Declaration.UNITS_M_SLAB = "in-lb/ft";
                    Module_Declaration.UNITS_LINE_LOAD = "lb/in";

                    Module_Declaration.UNITS_FLOOR_PRESSURE = "psf";
                    Module_Declaration.UNITS_STRESS = "psi";
                    Module_Declaration.UNITS_DENSITY = "lb/ft^3";
                    Module_Declaration.UNITS_SELF_WEIGHT = "lb/ft^3";

                    Module_Declaration.UNITS_1a = 0;
                    Module_Declaration.UNITS_2a = 0;
                    Module_Declaration.UNITS_3a = 0;
                    Module_Declaration.UNITS_4a = 1;
                    Module_Declaration.UNITS_5a = 1;
                    Module_Declaration.UNITS_1b = 0;
                    Module_Declaration.UNITS_2b = 0;
                    Module_Declaration.UNITS_3b = 0;
                    Module_Declaration.UNITS_4b = 1;
                    Module_Declaration.UNITS_5b = 1;
                    Module_Declaration.UNITS_STRESS_FACTOR = 1;
                }

            }



        }


        /// <summary>
        /// Loads the full default state. Its order matters: get_units must run before
        /// set_grid_size, which tests UNITS_LENGTH, and opt1 or opt2 runs last.
        /// </summary>
        public static void Set_up_PanelsPlus()
        {

            // UNITS is fixed at 2 here, so get_units picks the imperial labels and the final step
            // calls opt2.
            Module_Declaration.UNITS = 2;  //For now
            get_units();

            // FRACTION is only written by the save when UNITS is 2, which is the same case set
            // here.
            if (Module_Declaration.UNITS == 2) Module_Declaration.FRACTION = 1;

            // With UNITS 2 and UNITS_LENGTH "in", set_grid_size takes its inch branch and sets
            // Grid 1 to 3 to 1000, 100 and 100.
            set_grid_size();

            // Saved on the second line of "Lifting Point Parameter" in this order.
            LiftPnt_Ini_Value_TwoPnts_01 = (float)0.58;      //this is for 2 lifting points ratio
            LiftPnt_Ini_Value_FourPnts_01 = (float)0.26;     //this is for 4 lifting points ratio1
            LiftPnt_Ini_Value_FourPnts_02 = (float)0.54;     //this is for 4 lifting points ratio2
            LiftPnt_Ini_Value_FourPnts_03 = (float)0;     //this is for 4 lifting points ratio3

            Auto_Panel_Labelling01 = 1;
            Auto_Panel_Labelling_str02 = "P";
            Auto_Panel_Labelling_str03 = "";
            Auto_Panel_Labelling_str04 = "1";
            GLOBAL_Bound_X0 = 0;
            GLOBAL_Bound_Y0 = 0;
            DeltaX_DXF = 0;
            DeltaY_DXF = 0;
            // opt1 runs at the end and sets Total_Wind_Pressure to 0.7 whichever branch ran here,
            // so with UNITS 2 the 15 set on the next line ends as 0.7.
            if (Module_Declaration.UNITS == 1) Total_Wind_Pressure = (float)0.7;
            if (Module_Declaration.UNITS == 2) Total_Wind_Pressure = 15;
            NPANEL_RECESSES = 0;
            Face_Lift_Equal_Spacing = 0;
            Face_Lift_Match_Centroid_Vertical = 0;
            Face_Lift_Match_Centroid_Horizontal = 0;
            NPANEL_RECESSES = 0;
            Face_Lift_Ini_Value_X_01 = (float)0.58;
            Face_Lift_Ini_Value_X_02 = (float)0.26;
            Face_Lift_Ini_Value_X_03 = (float)0.54;
            Cable_Length_Ratio_01 = (float)0.5;    //Offset cable length from midpoint
            Cable_Length_Ratio_02 = (float)1;      //Offset cable length from equal spacing
            Cable_Length_Ratio_03 = (float)0.7;    //Offset cable length from midpoint
            Propping_Height_Ratio = (float)0.67;
            Propping_Angle_to_Ground = 60;

            // In the same way, opt1 later sets Propping_Distance_to_Edge to 600, so the 24 set
            // here for UNITS 2 does not last.
            if (Module_Declaration.UNITS == 1) Propping_Distance_to_Edge = 600; else if (Module_Declaration.UNITS == 2) Propping_Distance_to_Edge = 24;
            Propping_Height_Ratio1 = (float)0.42;
            Propping_Height_Ratio2 = (float)0.82;
            NPANEL_CASTINGPLATE = 0;
            N_CASTINGPLATE_Type = 0;


            DXF_FONT_LIMIT = 2;
            ANCHOR_SIZE = 0;
            Face_Lift_Ini_Value_01 = (float)0.71;     //this is for 4x2 lifter ratio1
            Face_Lift_Ini_Value_02 = (float)0.42;
            Face_Lift_Ini_Value_03 = (float)0.82;
            Face_Lift_Ini_Value_04 = (float)0.23;
            Face_Lift_Ini_Value_05 = (float)0.45;
            Face_Lift_Ini_Value_06 = (float)0.67;
            Face_Lift_Ini_Value_07 = (float)0.89;
            Face_Lift_Ini_Value_08 = (float)0.45;
            Face_Lift_Ini_Value_09 = (float)0.67;
            Face_Lift_Ini_Value_10 = (float)0.89;
            Propping_Default_Type = "";

            // Blanks column 2 of rows 1 to 20, the cells the "Report Properties" section writes
            // one per line.
            for (int j = 1; j <= 20; j++)
            {
                Report_labels[j, 2] = "";
            }
            Dimension_Automation_09 = 0;
            EVEN_SPREAD_DOWELS = 0;
            Dowel_Number = 1;

            n_LinesInPlanView = 0;

            // Any UNITS other than 1 goes to opt2, which keeps opt1's numbers and clears only
            // three unit flags.
            if (Module_Declaration.UNITS == 1) opt1();
            else opt2();


        }

        /// <summary>
        /// Writes the whole design file as "#"-separated sections in a fixed order that a reader
        /// parses by position. Sections must not be added, removed or reordered on their own. Wall
        /// geometry is read in metres, scaled to mm or inches by UNITS, and each panel is
        /// laid out in a row along X. UNITS values other than 1 or 2 write no panel geometry at
        /// all.
        /// </summary>
        public static void file_save_PanelsPlus(string FileName, ref int ierr)
        {
            // ierr is only set to 0 here; a failure to open or write the file comes out as an
            // exception, not through ierr.
            ierr = 0;

            // Opened before the try, so if FileName cannot be opened, the exception is raised
            // before any content is written and the finally block does not run.
            StreamWriter fo = new StreamWriter(FileName);

            // From here on, each section starts after a "#" line with a title line, and the title
            // strings are part of the format the reader expects.
            try
            {

                // Header block: the title, the save date as dd/MM/yyyy, the time of day, the file
                // path and three blank lines.
                fo.WriteLine("PANELS");
                fo.WriteLine(Strings.Format(DateAndTime.Now, "dd/MM/yyyy"));
                fo.WriteLine(DateAndTime.Now.TimeOfDay);
                fo.WriteLine(FileName);
                fo.WriteLine();
                fo.WriteLine();
                fo.WriteLine();


                fo.WriteLine("#");

                fo.WriteLine("UNITS");
                fo.WriteLine(Module_Declaration.UNITS);
                // The FRACTION line is present only for UNITS 2, so a reader must know UNITS
                // before it can count the lines that follow.
                if (Module_Declaration.UNITS == 2)  //Imperial
                    fo.WriteLine(Module_Declaration.FRACTION);
                fo.WriteLine(Module_Declaration.UNITS_SECT_FACTOR);
                fo.WriteLine(Module_Declaration.UNITS_DEFLECTION_FACTOR);
                fo.WriteLine(Module_Declaration.UNITS_LENGTH);
                fo.WriteLine(Module_Declaration.UNITS_SECTION);
                fo.WriteLine(Module_Declaration.UNITS_DEFLECTION);
                fo.WriteLine(Module_Declaration.UNITS_FORCE);
                fo.WriteLine(Module_Declaration.UNITS_MASS);
                fo.WriteLine(Module_Declaration.UNITS_M_BEAM);
                fo.WriteLine(Module_Declaration.UNITS_M_SLAB);
                fo.WriteLine(Module_Declaration.UNITS_LINE_LOAD);
                fo.WriteLine(Module_Declaration.UNITS_FLOOR_PRESSURE);
                fo.WriteLine(Module_Declaration.UNITS_STRESS);
                fo.WriteLine(Module_Declaration.UNITS_DENSITY);
                fo.WriteLine(Module_Declaration.UNITS_1a);
                fo.WriteLine(Module_Declaration.UNITS_2a);
                fo.WriteLine(Module_Declaration.UNITS_3a);
                fo.WriteLine(Module_Declaration.UNITS_4a);
                fo.WriteLine(Module_Declaration.UNITS_5a);
                fo.WriteLine(Module_Declaration.UNITS_1b);
                fo.WriteLine(Module_Declaration.UNITS_2b);
                fo.WriteLine(Module_Declaration.UNITS_3b);
                fo.WriteLine(Module_Declaration.UNITS_4b);
                fo.WriteLine(Module_Declaration.UNITS_5b);
                fo.WriteLine(Module_Declaration.UNITS_SELF_WEIGHT);
                fo.WriteLine(Module_Declaration.UNITS_STRESS_FACTOR);

                fo.WriteLine("#");
                fo.WriteLine("GRID DATA");

                // Eight grid values as one comma-joined line; Grid[1] is joined through string
                // concatenation and the rest through Conversions.ToString.
                fo.WriteLine(Module_Declaration.Grid[1] + "," +
                 Conversions.ToString(Module_Declaration.Grid[2]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[3]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[4]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[5]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[6]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[7]) + "," +
                 Conversions.ToString(Module_Declaration.Grid[8]));

                fo.WriteLine("#");
                fo.WriteLine("REPORT TITLES");
                // Six empty lines are written as the report title placeholders.
                for (int j = 1; j <= 6; j++)
                {
                    fo.WriteLine("");
                }

                fo.WriteLine("#");
                fo.WriteLine("PANELS");
                // NWALL is written even when UNITS is neither 1 nor 2, in which case no wall
                // records follow.
                fo.WriteLine(Module_Declaration.NWALL.ToString());

                // Running X offset that lays the walls out one after another; it is reset to 0
                // before the openings so each opening gets the same offset as its wall.
                float deltaX = 0;


                if (Module_Declaration.UNITS == 1)
                {


                    for (int i = 1; i <= Module_Declaration.NWALL; i++)
                    {
                        fo.WriteLine(i.ToString());

                        // Corner count for this wall, which sets how many "x,y" lines follow the
                        // record header.
                        int nBoundaryCorner = Module_Declaration.WALLS[i].nBoundadryCorner;

                        fo.WriteLine(nBoundaryCorner.ToString());
                        // Wall record: index, corner count, thickness converted from metres to mm,
                        // label and a constant 1, then the corners.
                        fo.WriteLine((Module_Declaration.WALLS[i].thickness * 1000).ToString());
                        fo.WriteLine(Module_Declaration.WALLS[i].label);
                        fo.WriteLine("1");
                        for (int j = 1; j <= nBoundaryCorner; j++)
                        {
                            // Corner coordinates are scaled to millimetres in locals, so WALLS
                            // keeps its values in metres after the save.
                            var cx = Module_Declaration.WALLS[i].BoundaryCorners[j].X * 1000;
                            var cy = Module_Declaration.WALLS[i].BoundaryCorners[j].Y * 1000;


                            // Only X gets the wall offset; Y is written as stored after conversion
                            // to mm.
                            fo.WriteLine((cx + deltaX).ToString() + "," +
                                      Conversions.ToString(cy));
                        }
                        // The next wall starts 50 mm past this wall's length. For walls of 3 m and
                        // 4 m, the offsets are 0, 3050 and 7100.
                        deltaX += Module_Declaration.WALLS[i].length() * 1000 + 50;
                    }


                    fo.WriteLine("#");
                    fo.WriteLine("PANEL VOIDS");
                    // First pass: counts the openings whose iflag is not 2, because the count must
                    // come before the records and has to match the filter in the second pass.
                    int nDoorWindow = 0;
                    for (int i = 1; i <= Module_Declaration.NWALL; i++)
                    {
                        for (int j = 1; j <= Module_Declaration.WALLS[i].nDoorWindows; j++)
                        {
                            if (Module_Declaration.WALLS[i].DoorWindows[j].iflag != 2) nDoorWindow += 1;
                        }

                    }
                    fo.WriteLine(nDoorWindow.ToString());
                    // Both the counter and the offset restart so that openings are numbered from 1
                    // and shifted by their wall's offset.
                    nDoorWindow = 0;
                    deltaX = 0;
                    for (int k = 1; k <= Module_Declaration.NWALL; k++)
                    {


                        for (int l = 1; l <= Module_Declaration.WALLS[k].nDoorWindows; l++)
                        {
                            // Each opening is scaled to millimetres in locals, so the stored
                            // openings stay in the same units as the corners.
                            var wx0 = Module_Declaration.WALLS[k].DoorWindows[l].x0 * 1000;
                            var wy0 = Module_Declaration.WALLS[k].DoorWindows[l].y0 * 1000;
                            var ww = Module_Declaration.WALLS[k].DoorWindows[l].width * 1000;
                            var wh = Module_Declaration.WALLS[k].DoorWindows[l].height * 1000;

                            // Same filter as the counting pass; changing one without the other
                            // makes the written count disagree with the records.
                            if (Module_Declaration.WALLS[k].DoorWindows[l].iflag != 2)
                            {
                                nDoorWindow += 1;
                                fo.WriteLine(nDoorWindow.ToString());
                                fo.WriteLine(k.ToString());

                                int nPointProfile = Module_Declaration.WALLS[k].DoorWindows[l].nPointProfile;
                                fo.WriteLine(nPointProfile.ToString());
                                // Four corners built from origin, width and height: origin,
                                // origin+width, origin+width+height, origin+height. For x0 1 m, y0
                                // 0.5 m, width 0.9 m and height 2.1 m on a wall at offset 3050,
                                // the corners are 4050,500; 4950,500; 4950,2600; 4050,2600.
                                fo.WriteLine(Conversions.ToString((wx0 + deltaX)) + "," + Conversions.ToString(wy0));
                                fo.WriteLine((wx0 + deltaX + ww).ToString() + "," + Conversions.ToString(wy0));
                                fo.WriteLine((wx0 + deltaX + ww).ToString() + "," + (wy0 + wh).ToString());
                                fo.WriteLine(Conversions.ToString((wx0 + deltaX)) + "," + (wy0 + wh).ToString());
                            }
                        }
                        // Advances by the same length+50 step as the wall loop so each opening
                        // lines up with its wall.
                        deltaX = deltaX + Module_Declaration.WALLS[k].length() * 1000 + 50;
                    }
                    fo.WriteLine("#");
                }
                // Same records as the metric branch, with each millimetre value multiplied by
                // inch, the inches-per-millimetre factor.
                if (Module_Declaration.UNITS == 2)    //Imperial - the values have to be converted into inches
                {
                    // 1 m becomes 1000 × 0.03937008 ≈ 39.37 in.
                    const float inch = (float)0.03937008;
                    for (int i = 1; i <= Module_Declaration.NWALL; i++)
                    {
                        fo.WriteLine(i.ToString());

                        int nBoundaryCorner = Module_Declaration.WALLS[i].nBoundadryCorner;

                        fo.WriteLine(nBoundaryCorner.ToString());
                        fo.WriteLine((Module_Declaration.WALLS[i].thickness * 1000 * inch).ToString());
                        // Only the imperial branch adds the "P" prefix to the label.
                        fo.WriteLine("P" + Module_Declaration.WALLS[i].label);
                        fo.WriteLine("1");
                        for (int j = 1; j <= nBoundaryCorner; j++)
                        {
                            // The corners are converted to inches in locals, so WALLS keeps its
                            // values in metres after the save.
                            var cx = Module_Declaration.WALLS[i].BoundaryCorners[j].X * (1000 * inch);
                            var cy = Module_Declaration.WALLS[i].BoundaryCorners[j].Y * (1000 * inch);


                            fo.WriteLine((cx + deltaX).ToString() + "," + Conversions.ToString(cy));
                        }
                        // The 50 mm gap becomes 50 × inch ≈ 1.97 in, so a 3 m wall moves the next
                        // one by about 118.11 + 1.97 in.
                        deltaX += Module_Declaration.WALLS[i].length() * 1000 * inch + 50 * inch;
                    }


                    fo.WriteLine("#");
                    fo.WriteLine("PANEL VOIDS");
                    int nDoorWindow = 0;
                    for (int i = 1; i <= Module_Declaration.NWALL; i++)
                    {
                        for (int j = 1; j <= Module_Declaration.WALLS[i].nDoorWindows; j++)
                        {
                            if (Module_Declaration.WALLS[i].DoorWindows[j].iflag != 2) nDoorWindow += 1;

                        }

                    }
                    fo.WriteLine(nDoorWindow.ToString());
                    nDoorWindow = 0;
                    deltaX = 0;
                    for (int k = 1; k <= Module_Declaration.NWALL; k++)
                    {


                        for (int l = 1; l <= Module_Declaration.WALLS[k].nDoorWindows; l++)
                        {
                            var wx0 = Module_Declaration.WALLS[k].DoorWindows[l].x0 * (1000 * inch);
                            var wy0 = Module_Declaration.WALLS[k].DoorWindows[l].y0 * (1000 * inch);
                            var ww = Module_Declaration.WALLS[k].DoorWindows[l].width * (1000 * inch);
                            var wh = Module_Declaration.WALLS[k].DoorWindows[l].height * (1000 * inch);

                            if (Module_Declaration.WALLS[k].DoorWindows[l].iflag != 2)
                            {
                                nDoorWindow += 1;
                                fo.WriteLine(nDoorWindow.ToString());  //number of door/window which has 4 corners at least for now
                                fo.WriteLine(k.ToString());            //panel number

                                int nPointProfile = Module_Declaration.WALLS[k].DoorWindows[l].nPointProfile;
                                fo.WriteLine(nPointProfile.ToString());
                                fo.WriteLine(Conversions.ToString((wx0 + deltaX)) + "," + Conversions.ToString(wy0));
                                fo.WriteLine((wx0 + deltaX + ww).ToString() + "," + Conversions.ToString(wy0));
                                fo.WriteLine((wx0 + deltaX + ww).ToString() + "," + (wy0 + wh));
                                fo.WriteLine(Conversions.ToString((wx0 + deltaX)) + "," + (wy0 + wh));
                            }
                        }
                        deltaX = deltaX + Module_Declaration.WALLS[k].length() * 1000 * inch + 50 * inch;
                    }
                    fo.WriteLine("#");
                }
                //Detail Items
                NPANEL = Module_Declaration.NWALL;   //No real  objects except profiles for now
                // The save resets the elevation state to a single zero elevation before writing
                // "PANEL Elevation" and "RLs".
                NELEVATIONS = 1;  //default; objects except profiles
                ELEVATIONS[1, 1] = 0;
                ELEVATIONS[1, 2] = 0;
                ELEVATIONS[1, 3] = 0;
                ELEVATIONS_LABEL[1] = "Elevation 1";
                ELEVATIONS_RL[1] = 0;
                
                // kount stays 0 throughout, so every per-panel item count written below is zero.
                int kount = 0;
                fo.WriteLine("DETAIL ITEMS");
                // Each panel gets its index, then nine item names, each followed by a count of 0.
                for (int i = 1; i <= NPANEL; i++)
                {
                    fo.WriteLine(i);
                    fo.WriteLine("M20BraceFarFaceFerrule");
                    fo.WriteLine(kount);  //0
                    fo.WriteLine("M20BraceNearFaceFerrule");
                    fo.WriteLine(kount);
                    fo.WriteLine("M20FarFaceFerrule");
                    fo.WriteLine(kount);
                    fo.WriteLine("M20NearFaceFerrule");
                    fo.WriteLine(kount);
                    fo.WriteLine("M16FarFaceFerrule");
                    fo.WriteLine(kount);
                    fo.WriteLine("M16NearFaceFerrule");
                    fo.WriteLine(kount);
                    fo.WriteLine("BlockOut_200x50Dia");
                    fo.WriteLine(kount);
                    fo.WriteLine("Ramset_10TedgeLiftAnchor");  //apoligogies for the wrong name - for older format
                    fo.WriteLine(kount);
                    fo.WriteLine("PANEL_FEATURES");
                    fo.WriteLine(kount);
                }
                fo.WriteLine("#");
                fo.WriteLine("DIMENSION");
                // Only the count is written, with no dimension rows after it.
                fo.WriteLine(NDIMENSION);   //Numer of dimension lines - include inital value

                fo.WriteLine("#");

                fo.WriteLine("Lifting Point Parameter");
                // Edge and spacing limits and the blockout edge limit, in that order; opt1 sets
                // them to 300, 1500, 500, 4000 and 300.
                fo.WriteLine(Conversions.ToString(Lifting_Pnt_EdgeLimitMin) + "," + Conversions.ToString(Lifting_Pnt_EdgeLimitMax) + "," + Conversions.ToString(Lifting_Pnt_SpacingLimitMin) + "," + Conversions.ToString(Lifting_Pnt_SpacingLimitMax) + "," + Conversions.ToString(Blockout_Pnt_EdgeLimit));
                fo.WriteLine(Conversions.ToString(LiftPnt_Ini_Value_TwoPnts_01) + "," + Conversions.ToString(LiftPnt_Ini_Value_FourPnts_01) + "," + Conversions.ToString(LiftPnt_Ini_Value_FourPnts_02) + "," + Conversions.ToString(LiftPnt_Ini_Value_FourPnts_03));
                fo.WriteLine("#");

                fo.WriteLine("Auto Dimension");
                // Only Dimension_Automation_01 to 03 go here; the others are saved in later
                // sections.
                fo.WriteLine(Conversions.ToString(Dimension_Automation_01) + "," + Conversions.ToString(Dimension_Automation_02) + "," + Conversions.ToString(Dimension_Automation_03));

                fo.WriteLine("#");


                // Labelling switch, then the three labelling strings, one per line; the third
                // string defaults to empty, which writes a blank line.
                fo.WriteLine("Auto Labeling");
                fo.WriteLine(Auto_Panel_Labelling01);
                fo.WriteLine(Auto_Panel_Labelling_str02);
                fo.WriteLine(Auto_Panel_Labelling_str03);
                fo.WriteLine(Auto_Panel_Labelling_str04);

                fo.WriteLine("#");
                fo.WriteLine("Panel Parameters");
                // The string settings are written as stored, followed by Fc_concrete and the
                // "dynamic,safety" factor pair.
                fo.WriteLine(Panel_Initial_Thickness);
                fo.WriteLine(PanelRecess_Initial_Thickness);
                fo.WriteLine(Panel_Unit_Weight);
                fo.WriteLine(Fc_concrete);
                fo.WriteLine(Conversions.ToString(Dyn_Factor) + "," + Conversions.ToString(Safty_Factor));

                fo.WriteLine(Suction_Factor);
                fo.WriteLine(Reo_size);
                fo.WriteLine(ConcreteTensile_formula);
                // Ends the parameters block after the tensile formula number, so a reader takes
                // these nine lines by position.
                fo.WriteLine(MeshLayerNo);   //Save mesh Layer for future use 

                fo.WriteLine("#");

                // Each recess record is its index, two header values and four "x,y" corner lines.
                fo.WriteLine("PANEL Recesses");                   //ALWAYS start with ZERO - Close the flag
                fo.WriteLine(NPANEL_RECESSES);

                for (int Int = 1; Int <= NPANEL_RECESSES; Int++)
                {
                    fo.WriteLine(Int);
                    // Written through WriteLine(object), so a null cell becomes an empty line.
                    fo.WriteLine(PANEL_RECESSES[Int, 0, 0]);
                    // The second header value goes through Conversions.ToSingle before being
                    // written, unlike the first.
                    float SngV = Conversions.ToSingle(PANEL_RECESSES[Int, 0, 1]);
                    fo.WriteLine(SngV);      // Width (Y axis) is the second value
                    // Exactly four corner pairs are written per recess, from columns 1 and 2.
                    for (int J = 1; J <= 4; J++)
                        fo.WriteLine(Conversions.ToString(PANEL_RECESSES[Int, J, 1]) + "," + Conversions.ToString(PANEL_RECESSES[Int, J, 2]));
                }


                fo.WriteLine("#");

                fo.WriteLine("PANEL DESIGN Parameter-Form33");
                fo.WriteLine(N_PANEL_DESIGN_FORM33);

                // One comma-joined line per record, from rows 1 to N_PANEL_DESIGN_FORM33.
                for (int Int = 1; Int <= N_PANEL_DESIGN_FORM33; Int++)
                {
                    string strO = "";
                    // J from 0 to 60 gives 61 fields; only the last has no trailing comma.
                    for (int J = 0; J <= 60; J++)
                    {
                        if (J < 60)
                            strO = strO + Strings.LTrim(PANEL_DESIGN_FORM33[Int, J]) + ",";
                        if (J == 60)
                            strO += Strings.LTrim(PANEL_DESIGN_FORM33[Int, J]);
                    }
                    fo.WriteLine(strO);

                }


                fo.WriteLine("#");

                // Elevation count, the bound line, rotation and DXF layer come before the
                // per-elevation records.
                fo.WriteLine("PANEL Elevation");
                fo.WriteLine(NELEVATIONS);
                // The two outer values on this line are always written as 0.
                fo.WriteLine(Conversions.ToString(0) + "," + Conversions.ToString(GLOBAL_Bound_X0) + "," + Conversions.ToString(GLOBAL_Bound_Y0) + "," + Conversions.ToString(0));
                fo.WriteLine(SAVE_ROTATION);  //For DXF only - astandard at 0 degree - set as 0 by default NO CHANGE
                //Save DXF Layer - for test , default; no change
                fo.WriteLine(PANEL_DXF_LAYER);

                // Each elevation is its index, its label and one line of 20 values.
                for (int Int = 1; Int <= NELEVATIONS; Int++)
                {
                    fo.WriteLine(Int);
                    fo.WriteLine(ELEVATIONS_LABEL[Int]);
                    string strO = "";
                    // Columns 1 to 20 are joined; column 0 is not saved.
                    for (int J = 1; J <= 20; J++)
                    {
                        if (J < 20)
                            strO = strO + Conversion.Str(ELEVATIONS[Int, J]) + ",";
                        if (J == 20)
                            strO = strO + Conversion.Str(ELEVATIONS[Int, J]);
                    }
                    fo.WriteLine(strO);

                }

                fo.WriteLine("#");


                fo.WriteLine("DeltaX_DXF  DeltaY_DXF");
                // Both offsets share one comma-separated line.
                fo.WriteLine(Conversions.ToString(DeltaX_DXF) + "," + Conversions.ToString(DeltaY_DXF));


                fo.WriteLine("#");
                fo.WriteLine("Lifting Point Parameter 2");
                // The lift type and rig configuration, then the three X ratios with equal spacing,
                // then seven face-lift ratios.
                fo.WriteLine(Conversions.ToString(LIFT_TYPE) + "," + Conversions.ToString(FACELIFT_RIG_CONFIGURATION));
                fo.WriteLine(Conversions.ToString(Face_Lift_Ini_Value_X_01) + "," + Conversions.ToString(Face_Lift_Ini_Value_X_02) + "," + Conversions.ToString(Face_Lift_Ini_Value_X_03) + "," + Conversions.ToString(Face_Lift_Equal_Spacing));
                fo.WriteLine(Conversions.ToString(Face_Lift_Ini_Value_01) + "," + Conversions.ToString(Face_Lift_Ini_Value_02) + "," + Conversions.ToString(Face_Lift_Ini_Value_03) + "," + Conversions.ToString(Face_Lift_Ini_Value_04) + "," + Conversions.ToString(Face_Lift_Ini_Value_05) + "," + Conversions.ToString(Face_Lift_Ini_Value_06) + "," + Conversions.ToString(Face_Lift_Ini_Value_07));

                fo.WriteLine("#");
                fo.WriteLine("Cable Length Ratio");
                fo.WriteLine(Conversions.ToString(Cable_Length_Ratio_01) + "," + Conversions.ToString(Cable_Length_Ratio_02) + "," + Conversions.ToString(Cable_Length_Ratio_03));

                fo.WriteLine("#");
                fo.WriteLine("Panel Ast Box");
                // Each panel writes its index and a zero count.
                for (int i = 1; i <= NPANEL; i++)
                {
                    fo.WriteLine(i);
                    kount = 0;
                    fo.WriteLine(kount);
                }


                fo.WriteLine("#");
                fo.WriteLine("A3_LANDSCAPE_VIEW");
                fo.WriteLine(A3_LANDSCAPE_VIEW);

                fo.WriteLine("#");
                fo.WriteLine("Proppings");
                // Five values on one line, with floats and ints joined through string
                // concatenation.
                fo.WriteLine(Propping_Height_Ratio + "," + Propping_Angle_to_Ground + "," + Propping_Distance_to_Edge + "," + Propping_Number + "," + Conversions.ToString(Propping_Position));  //0 - on2 - in
                // Writes "0,0" once for each panel.
                for (int i = 1; i <= NPANEL; i++)
                {
                    kount = 0;
                    int dkount = 0;
                    fo.WriteLine(Conversions.ToString(kount) + "," + Conversions.ToString(dkount));
                }



                fo.WriteLine("#");
                fo.WriteLine("Auto Ferrule Dimension");
                fo.WriteLine(Dimension_Automation_04);

                fo.WriteLine("#");
                fo.WriteLine("ANGLE_V_OPTION");
                fo.WriteLine(ANGLE_V_OPTION);

                fo.WriteLine("#");
                fo.WriteLine("Plan View Lines");
                // Only the line count is written; no line coordinates follow.
                fo.WriteLine(n_LinesInPlanView);

                fo.WriteLine("#");
                fo.WriteLine("PANEL_FEATURES LOCATION");
                // Writes "index,0" once for each panel.
                for (int i = 1; i <= NPANEL; i++)
                {
                    kount = 0;
                    fo.WriteLine(i.ToString() + "," + Conversions.ToString(kount));
                }
                fo.WriteLine("#");

                fo.WriteLine("PANEL Recesses Location");
                // Count followed by a single 0 for each recess.
                fo.WriteLine(NPANEL_RECESSES);
                for (int i = 1; i <= NPANEL_RECESSES; i++)
                {
                    fo.WriteLine(0);
                }
                fo.WriteLine("#");

                fo.WriteLine("Total_Wind_Pressure");
                // The wind pressure paired with a fixed 0.
                fo.WriteLine(Conversions.ToString(Total_Wind_Pressure) + "," + Conversions.ToString(0));

                fo.WriteLine("#");
                fo.WriteLine("Proppings_Angle");
                // Writes a fixed 60 for every panel, not Propping_Angle_to_Ground.
                for (int i = 1; i <= NPANEL; i++)
                {
                    fo.WriteLine(60);
                }

                fo.WriteLine("#");
                fo.WriteLine("Lifting Point Parameter 3");
                // Parameter 3 and parameter 4 each hold one centroid-matching value.
                fo.WriteLine(Face_Lift_Match_Centroid_Vertical);

                fo.WriteLine("#");
                fo.WriteLine("Lifting Point Parameter 4");
                fo.WriteLine(Face_Lift_Match_Centroid_Horizontal);
                fo.WriteLine("#");


                fo.WriteLine("DETAIL ITEMS- Lifter offset");

                // Each panel writes its index, the lift anchor name and a zero count.
                for (int i = 1; i <= NPANEL; i++)
                {

                    fo.WriteLine(i);
                    fo.WriteLine("Ramset_10TedgeLiftAnchor");
                    kount = 0;
                    fo.WriteLine(kount);
                }
                fo.WriteLine("#");



                fo.WriteLine("MESH_SIZE");
                // Set_up_PanelsPlus does not reset MESH_SIZE, so the field starts at 1 unless
                // other code changes it.
                fo.WriteLine(MESH_SIZE);
                fo.WriteLine("#");


                fo.WriteLine("Ferrule Icon");
                // Four lines per icon for rows 1 to 6: index, then columns 1, 2 and 3; opt1 only
                // fills column 3.
                for (int Int = 1; Int <= 6; Int++)
                {
                    fo.WriteLine(Int);
                    fo.WriteLine(FERRULE_ICON[Int, 1]);
                    fo.WriteLine(FERRULE_ICON[Int, 2]);
                    fo.WriteLine(FERRULE_ICON[Int, 3]);
                }


                fo.WriteLine("#");
                fo.WriteLine("Auto Dimension-2");
                // The three dimension steps, which opt1 sets to 1500, 1000 and 500.
                fo.WriteLine(Conversions.ToString(Dimension_D1) + "," + Conversions.ToString(Dimension_D2) + "," + Conversions.ToString(Dimension_D3));


                fo.WriteLine("#");
                fo.WriteLine("DETAIL ITEMS- Dimension Labelling");

                // Each panel writes its index, the top blockout name and a zero count.
                for (int Int = 1; Int <= NPANEL; Int++)
                {

                    fo.WriteLine(Int);
                    fo.WriteLine("BlockOut_200x50DiaTop");
                    kount = 0;
                    fo.WriteLine(kount);
                }
                fo.WriteLine("#");

                fo.WriteLine("Auto Groove Dimension"); //Save Auto_Groove_Dimension
                fo.WriteLine(Dimension_Automation_05);

                fo.WriteLine("#");
                fo.WriteLine("RLs");  //Save ELEVATIONS_RL
                // Writes one reduced level per elevation; after the reset above this is a single
                // 0.
                for (int i = 1; i <= NELEVATIONS; i++)
                {
                    fo.WriteLine(ELEVATIONS_RL[i]);
                }
                fo.WriteLine("#");
                // Repeats the recess count by itself, with no records after it.
                fo.WriteLine("PANEL Recesses-Again");          //we need to place this section here for Open version applicaion files
                fo.WriteLine(NPANEL_RECESSES);

                fo.WriteLine("#");
                fo.WriteLine("Propping Parameter-Additonal");
                fo.WriteLine(Propping_Height_Ratio1 + "," + Conversions.ToString(Propping_Height_Ratio2));

                fo.WriteLine("#");

                fo.WriteLine("PANEL Casting Plate");
                // The casting plate and plate label sections each write only a count, which
                // Set_up_PanelsPlus sets to 0.
                fo.WriteLine(NPANEL_CASTINGPLATE);

                fo.WriteLine("#");
                fo.WriteLine("Cast-in Plate Label");
                fo.WriteLine(N_CASTINGPLATE_Type);

                fo.WriteLine("#");
                fo.WriteLine("Auto Recess Dimension");
                fo.WriteLine(Dimension_Automation_06);

                fo.WriteLine("#");
                fo.WriteLine("Auto Cast-in Dimension");
                fo.WriteLine(Dimension_Automation_07);

                fo.WriteLine("#");
                fo.WriteLine("DXF_FONT_LIMIT");
                fo.WriteLine(DXF_FONT_LIMIT);

                fo.WriteLine("#");
                fo.WriteLine("Anchor Size");
                fo.WriteLine(ANCHOR_SIZE);  //ramset
                fo.WriteLine("#");

                fo.WriteLine("Auto Grout Tube Dimension");
                fo.WriteLine(Dimension_Automation_08);

                fo.WriteLine("#");
                fo.WriteLine("3X2 lifter intial value");
                // The three 3x2 lifter ratios, which Set_up_PanelsPlus sets to 0.45, 0.67 and
                // 0.89.
                fo.WriteLine(Face_Lift_Ini_Value_08 + "," + Face_Lift_Ini_Value_09 + "," + Conversions.ToString(Face_Lift_Ini_Value_10));

                fo.WriteLine("#");
                fo.WriteLine("Grout Tube");

                // Writes a 0 for each panel.
                for (int i = 1; i <= NPANEL; i++)

                {
                    fo.WriteLine(0);
                }
                fo.WriteLine("#");

                fo.WriteLine("DETAIL ITEMS- Prop offset");
                for (int i = 1; i <= NPANEL; i++)
                {

                    fo.WriteLine(i);
                    fo.WriteLine("Propping");
                    kount = 0;
                    fo.WriteLine(kount);
                }
                fo.WriteLine("#");

                // The default type line, which Set_up_PanelsPlus sets to empty, then "1" for each
                // panel.
                fo.WriteLine("Propping Type");
                fo.WriteLine(Propping_Default_Type);
                for (int i = 1; i <= NPANEL; i++)
                {
                    fo.WriteLine("1");
                }
                fo.WriteLine("#");

                fo.WriteLine("Report Properties");
                // Always exactly 20 lines, blank unless column 2 of Report_labels was filled.
                for (int i = 1; i <= 20; i++)
                {
                    fo.WriteLine(Report_labels[i, 2]);
                }

                fo.WriteLine("#");

                fo.WriteLine("Auto C.G. Dimension");
                fo.WriteLine(Dimension_Automation_09);

                fo.WriteLine("#");
                fo.WriteLine("Dowel default number");
                fo.WriteLine(Dowel_Number);

                fo.WriteLine("#");
                fo.WriteLine("Evenly Spread Dowels");
                fo.WriteLine(EVEN_SPREAD_DOWELS);

                fo.WriteLine("#");
                fo.WriteLine("CONCRETE_COVER_30");
                fo.WriteLine(CONCRETE_COVER_30);

                fo.WriteLine("#");
                fo.WriteLine("StrongBack");
                // kount is still 0 from the prop offset loop, so each panel gets a 0.
                for (int i = 1; i <= NPANEL; i++)
                {
                    fo.WriteLine(kount);
                }
                fo.WriteLine("#");

                fo.WriteLine("Dowel Size");
                // Dowel_SIZE is not set by Set_up_PanelsPlus, so it is saved as whatever value it
                // already holds.
                fo.WriteLine(Dowel_SIZE);


                fo.WriteLine("#");

            }
            finally
            {
                // Disposing the writer flushes and closes the file even if a write throws, so a
                // failed save can leave a file that ends partway through a section.
                if (!(fo == null))
                    ((IDisposable)fo).Dispose();

            }
        }


        /// <summary>
        /// Sets grid values 1 to 3 from the unit system and length label, and zeroes values 4 to 8;
        /// it must run after get_units, which sets UNITS_LENGTH.
        /// </summary>
        public static void set_grid_size()
        {

            if (Module_Declaration.UNITS == 1)
            {

                // Compare mode 0 is a binary, case-sensitive match, so only exactly "m" gives 30,
                // 1, 1; the "mm" set by get_units takes the else branch and gives 30000, 1000,
                // 1000.
                if (Strings.StrComp(Module_Declaration.UNITS_LENGTH, "m", 0) == 0)
                {
                    Module_Declaration.Grid[1] = 30; Module_Declaration.Grid[2] = 1; Module_Declaration.Grid[3] = 1;
                }
                else
                {
                    Module_Declaration.Grid[1] = 30000; Module_Declaration.Grid[2] = 1000; Module_Declaration.Grid[3] = 1000;
                }
            }
            else
            {
                // Any UNITS other than 1 comes here; only exactly "ft" gives 100, 10, 10, and the
                // "in" from get_units gives 1000, 100, 100.
                if (Strings.StrComp(Module_Declaration.UNITS_LENGTH, "ft", 0) == 0)
                {
                    Module_Declaration.Grid[1] = 100; Module_Declaration.Grid[2] = 10; Module_Declaration.Grid[3] = 10;
                }
                else
                {
                    Module_Declaration.Grid[1] = 1000; Module_Declaration.Grid[2] = 100; Module_Declaration.Grid[3] = 100;
                }
            }
            // Grid values 4 to 8 are reset to 0 in every case and are saved with the first three
            // on the grid line.
            Module_Declaration.Grid[4] = 0; Module_Declaration.Grid[5] = 0; Module_Declaration.Grid[6] = 0; Module_Declaration.Grid[7] = 0; Module_Declaration.Grid[8] = 0;

        }

    }
}
