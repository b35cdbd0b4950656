/*
 * Resets and seeds the add-in's shared model state, held in static fields of Module_Declaration
 * and Module_DrawElements, before a Revit model is exchanged. SetVariables is the entry point: it
 * clears extracted model data and writes hard-coded AS3600 material, reinforcement, soil and
 * load-combination defaults. The Read*Defaults routines then overwrite those defaults from .1st
 * text files in the startup folder. Those readers write into arrays that the matching
 * SetMaterialProperties routine allocates, so that routine must run first. Other helpers centre
 * WinForms dialogs, track paths and point lists, and query or delete Levels, load cases and column
 * families in Command.rvtDoc.
 */
#pragma warning disable RedundantUsingDirective
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;
using static RevitBranorioLink.Module_DrawElements;

namespace RevitBranorioLink
{
    /// <summary>
    /// Holds no state of its own: every method reads or writes static fields kept elsewhere, so
    /// results depend on the order in which the methods are called.
    /// </summary>
    internal static class Module_ModelSettings 
    {
        #region SETTINs


        /// <summary>
        /// Prepares global state for one model type. For RCBuilding it zeroes numeric state, clears
        /// every extracted list, re-initialises ModelInfo and forces the AS3600 code. It then
        /// applies the SLABS4 defaults, the RCBuilding defaults, grid sizes and fresh load-case
        /// arrays. For SLAB4 it only applies the SLABS4 defaults, so DCODE must already be AS3600
        /// for anything to change. Any other type goes straight to the data-directory step.
        /// </summary>
        public static void SetVariables(Module_Declaration.ExportImportType itype)
        {
            StreamReader FILE_reader;
            Exception ex;
            // UNITS is reset first, so the material routines below see 0 and apply their defaults.
            Module_Declaration.UNITS = 0;
            if (itype == Module_Declaration.ExportImportType.RCBuilding)
            {
                Module_Numeric.MakeZero();

                // Clearing runs before any defaults are written, so element lists, counters and
                // error counts from a previous model do not carry over into the new one.
                ClearExtractedModelInfo();
                Module_Declaration.ModelInfo.InitializeValue();
                // Both material routines act only when DCODE is AS3600 and UNITS is 0, so the code
                // is set before they run; without this an RCBuilding run could keep another code
                // and skip every default.
                Module_Declaration.DCODE = Module_Declaration.DesignCode.AS3600;
                // This pass allocates the load-case arrays from LCASE_MAX_SLABS4. The RCBuilding
                // pass below reallocates the same arrays from LCASE_MAX_RCBuilding, so the later
                // call decides their final sizes.
                SetMaterialProperties_SLABS4();
            }

            // SLAB4 takes only the slab defaults; grid sizes and the arrays built by
            // SetLoadCombinationAndLoadCase are left as they were.
            if (itype == Module_Declaration.ExportImportType.SLAB4)
                SetMaterialProperties_SLABS4();

            if (itype == Module_Declaration.ExportImportType.RCBuilding)
            {
                // Runs after the SLABS4 pass, so every value that both routines set ends up with
                // the RCBuilding value and the RCBuilding file overrides.
                SetMaterialProperties_RCBUILDING();
                // SetGridSize reads UNITS, which was reset to 0 at the start of this call.
                SetGridSize();

                // Runs after both material routines and allocates new Module_Declaration and
                // Material label and factor arrays sized from LCASE_MAX_RCBuilding.
                SetLoadCombinationAndLoadCase(Module_Declaration.LCASE_MAX_RCBuilding);
            }

            // UNITS ends as 0 for every model type.
            Module_Declaration.UNITS = 0;


            // The data directory is resolved only while DATA_DIR is empty; a value that is already
            // set, for example by Update_DIR_FILE_NAME, is kept.
            if ((Operators.CompareString(Module_Declaration.DATA_DIR, "", false) == 0))
            {
                try
                {
                    // data_dir.1st is expected beside the executable; if it is missing or
                    // unreadable, the constructor throws and control moves to the catch below.
                    FILE_reader = new StreamReader(System.Windows.Forms.Application.StartupPath + @"\data_dir.1st");
                    // Each line overwrites DATA_DIR, so the last line read wins: a two-line file
                    // leaves the second line. An empty file gives a single null read, and the loop
                    // then stops because EndOfStream is already true.
                    do
                    {
                        Module_Declaration.DATA_DIR = FILE_reader.ReadLine();


                    }
                    while (!(FILE_reader.EndOfStream));

                    FILE_reader.Close();
                }
                catch (Exception exc)
                {
                    ProjectData.SetProjectError(exc);
                    ex = exc;
                    // Fallback when the file can't be read: a Data folder under the startup path.
                    // ProjectData records the error and clears it straight away, so the Visual
                    // Basic Err state is left empty.
                    Module_Declaration.DATA_DIR = System.Windows.Forms.Application.StartupPath + @"\Data";
                    ProjectData.ClearProjectError();
                }
            }
        }
        #region LOAD CASES AND COMBINATIONS
        /// <summary>
        /// Allocates one-based storage for LCASE_MAX_VALUE load cases, both in Module_Declaration
        /// and in Material: case labels, combination labels and a combination factor table. The
        /// float is rounded with Math.Round, which rounds halves to even. For example, 7.4 gives 7
        /// usable slots (arrays of length 8, index 0 unused), and 6.5 gives 6. Only the Material
        /// copies are filled explicitly; the Module_Declaration copies keep the nulls and zeros of
        /// new arrays.
        /// </summary>
        public static void SetLoadCombinationAndLoadCase(float LCASE_MAX_VALUE)
        {
            int i;
            Module_Declaration.LoadCaseLabels = new string[((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            Module_Declaration.Material.LoadCaseLabels = new string[((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            int loopTo = (int)Math.Round(LCASE_MAX_VALUE);
            for (i = 1; i <= loopTo; i++)
            {
                // Material labels for cases 1..n start as empty strings rather than null.
                Module_Declaration.Material.LoadCaseLabels[i] = "";
            }

            Module_Declaration.LoadCombLabels = new string[((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            Module_Declaration.Material.LoadCombLabels = new string[((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            int loopTo1 = (int)Math.Round(LCASE_MAX_VALUE);
            for (i = 1; i <= loopTo1; i++)
            {
                Module_Declaration.Material.LoadCombLabels[i] = "";
            }

            // The factor table is square and indexed [combination, case], so n slots need (n+1)²
            // doubles: 5 slots give 36 entries, of which 25 are used.
            Module_Declaration.LoadCombFactors = new double[((int)Math.Round(LCASE_MAX_VALUE) + 1), ((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            Module_Declaration.Material.LoadCombFactors = new double[((int)Math.Round(LCASE_MAX_VALUE) + 1), ((int)Math.Round(LCASE_MAX_VALUE) + 1)];
            int loopTo2 = (int)Math.Round(LCASE_MAX_VALUE);
            for (i = 1; i <= loopTo2; i++)
            {
                int loopTo3 = (int)Math.Round(LCASE_MAX_VALUE);
                for (int ii = 1; ii <= loopTo3; ii++)
                {
                    Module_Declaration.Material.LoadCombFactors[i, ii] = 0.0d;
                }
            }
        }
        #endregion
        #region REVIT PROJECT SETTINGS
        /// <summary>
        /// Empties every list extracted from a Revit model or analysis run. Each array is cleared
        /// only when its counter is positive, and the counter is then zeroed. Array.Clear resets
        /// elements to their defaults but keeps the allocation, so the same arrays can be refilled.
        /// It also blanks the file names, drops the cached column symbols and clears the log text
        /// box on Form1.
        /// </summary>
        public static void ClearExtractedModelInfo()
        {
            // These Module_DrawElements counters track the Revit types found in the document;
            // zeroing them means the next scan starts from an empty list.
            if (nAvailableMaterialConcreteType > 0) Array.Clear(Module_DrawElements.AvailableMaterialConcreteType, 0, AvailableMaterialConcreteType.Length);
            nAvailableMaterialConcreteType = 0;
            if (nAvailableFloorType > 0) Array.Clear(Module_DrawElements.AvailableFloorType, 0, AvailableFloorType.Length);
            nAvailableFloorType = 0;
            if (nAvailableWallType > 0) Array.Clear(Module_DrawElements.AvailableWallType, 0, AvailableWallType.Length);
            nAvailableWallType = 0;
            if (nAvailableColumnType > 0) Array.Clear(Module_DrawElements.AvailableColumnType, 0, AvailableColumnType.Length);
            nAvailableColumnType = 0;
            if (nAvailableBeamType > 0) Array.Clear(Module_DrawElements.AvailableBeamType, 0, AvailableBeamType.Length);
            nAvailableBeamType = 0;
            if (nAvailableLineloadType > 0) Array.Clear(Module_DrawElements.AvailableLineloadType, 0, AvailableLineloadType.Length);
            nAvailableLineloadType = 0;
            if (nAvailablePointloadType > 0) Array.Clear(Module_DrawElements.AvailablePointloadType, 0, AvailablePointloadType.Length);
            nAvailablePointloadType = 0;
            if (nAvailableArealoadType > 0) Array.Clear(Module_DrawElements.AvailableArealoadType, 0, AvailableArealoadType.Length);
            nAvailableArealoadType = 0;
            // Setting both references to null discards the rectangular and circular column symbols
            // cached from an earlier document.
            if (iColumnSymbolType_RectangularShape != null) iColumnSymbolType_RectangularShape = null;
            if (iColumnSymbolType_CircularShape != null) iColumnSymbolType_CircularShape = null;
            Module_Declaration.NBEAM_TYPE = 0;
            Module_Declaration.NSLAB_TYPE = 0;
            Module_Declaration.NWALL_TYPE = 0;
            Module_Declaration.NCOL_TYPE = 0;
            // Error entries run from index 0 to NError_Total, hence the +1 in the clear length.
            // The per-element error counters are reset only inside this branch, so they are
            // expected to be zero whenever the total is zero.
            if (Module_Declaration.NError_Total > 0)
            {
                Array.Clear(Module_Declaration.Errorlist, 0, Module_Declaration.NError_Total + 1);
                Module_Declaration.NError_Total = 0;
                Module_Declaration.Nerror_Slab = 0;
                Module_Declaration.Nerror_Beam = 0;
                Module_Declaration.Nerror_Column = 0;
                Module_Declaration.Nerror_Wall = 0;
                Module_Declaration.Nerror_Pointload = 0;
                Module_Declaration.Nerror_Lineload = 0;
                Module_Declaration.Nerror_Areaload = 0;
            }

            if (Module_Declaration.NGEOMETRYLINEGROUP > 0) Array.Clear(Module_Declaration.GEOMETRYLINEGROUPS, 0, Module_Declaration.GEOMETRYLINEGROUPS.Length);
            Module_Declaration.NGEOMETRYLINEGROUP = 0;
            if (Module_Declaration.NSLABGEOMETRYLINEGROUP > 0) Array.Clear(Module_Declaration.SLABGEOMETRYLINEGROUP, 0, Module_Declaration.SLABGEOMETRYLINEGROUP.Length);
            Module_Declaration.NSLABGEOMETRYLINEGROUP = 0;
            if (Module_Declaration.NSLABGEOMETRYLINE > 0) Array.Clear(Module_Declaration.SLABGEOMETRYLINES, 0, Module_Declaration.SLABGEOMETRYLINES.Length);
            Module_Declaration.NSLABGEOMETRYLINE = 0;
            if (Module_Declaration.NLEVEL > 0) Array.Clear(Module_Declaration.LEVELS, 0, Module_Declaration.LEVELS.Length);
            Module_Declaration.NLEVEL = 0;
            if (Module_Declaration.NDoorWindow > 0) Array.Clear(Module_Declaration.DoorWindow, 0, Module_Declaration.DoorWindow.Length);
            Module_Declaration.NDoorWindow = 0;
            if (Module_Declaration.NSLAB > 0) Array.Clear(Module_Declaration.SLABS, 0, Module_Declaration.SLABS.Length);
            Module_Declaration.NSLAB = 0;
            if (Module_Declaration.NBEAM > 0) Array.Clear(Module_Declaration.BEAMS, 0, Module_Declaration.BEAMS.Length);
            Module_Declaration.NBEAM = 0;
            if (Module_Declaration.NWALL > 0) Array.Clear(Module_Declaration.WALLS, 0, Module_Declaration.WALLS.Length);
            Module_Declaration.NWALL = 0;
            if (Module_Declaration.NCOL > 0) Array.Clear(Module_Declaration.COLUMNS, 0, Module_Declaration.COLUMNS.Length);
            Module_Declaration.NCOL = 0;
            if (Module_Declaration.NLINELOAD > 0) Array.Clear(Module_Declaration.LINELOADS, 0, Module_Declaration.LINELOADS.Length);
            Module_Declaration.NLINELOAD = 0;
            if (Module_Declaration.NPOINTLOAD > 0) Array.Clear(Module_Declaration.POINTLOADS, 0, Module_Declaration.POINTLOADS.Length);
            Module_Declaration.NPOINTLOAD = 0;
            if (Module_Declaration.NMOMENTLOAD > 0) Array.Clear(Module_Declaration.MOMENTLOADS, 0, Module_Declaration.MOMENTLOADS.Length);
            Module_Declaration.NMOMENTLOAD = 0;
            if (Module_Declaration.NAREALOAD > 0) Array.Clear(Module_Declaration.AREALOADS, 0, Module_Declaration.AREALOADS.Length);
            Module_Declaration.NAREALOAD = 0;
            // Only FILE_NAME and DIR_FILE_NAME are blanked; DATA_DIR is left alone, so
            // SetVariables keeps the last data directory.
            Module_Declaration.FILE_NAME = "";
            Module_Declaration.DIR_FILE_NAME = "";
            if (Module_Declaration.NBuildingMaterialTypes > 0) Array.Clear(Module_Declaration.BuildingMaterialTypes, 0, Module_Declaration.BuildingMaterialTypes.Length);
            Module_Declaration.NBuildingMaterialTypes = 0;
            // Form1 and its RichTextBox1 must already exist when this runs; clearing the box
            // removes messages from the previous run.
            Module_Declaration.Form1.RichTextBox1.Clear();
        }

        /// <summary>
        /// Chooses default grid spacings for Grid[1..3] from UNITS and UNITS_LENGTH. With UNITS
        /// equal to 1, "m" gives 30, 1, 1 and any other length unit gives 30000, 1000, 1000. With
        /// any other UNITS value, "ft" gives 100, 10, 10 and anything else gives 1000, 100, 100.
        /// The comparison is binary and so case-sensitive: "M" or "Ft" falls to the else branches.
        /// </summary>
        public static void SetGridSize()
        {
            if ((Module_Declaration.UNITS == 1))
            {
                if ((Operators.CompareString(Module_Declaration.UNITS_LENGTH, "m", false) == 0))
                {
                    Module_Declaration.Grid[1] = 30;
                    Module_Declaration.Grid[2] = 1;
                    Module_Declaration.Grid[3] = 1;
                }

                else
                {
                    Module_Declaration.Grid[1] = 30000;
                    Module_Declaration.Grid[2] = 1000;
                    Module_Declaration.Grid[3] = 1000;
                }
            }

            else if ((Operators.CompareString(Module_Declaration.UNITS_LENGTH, "ft", false) == 0))
            {
                Module_Declaration.Grid[1] = 100;
                Module_Declaration.Grid[2] = 10;
                Module_Declaration.Grid[3] = 10;
            }

            else
            {
                Module_Declaration.Grid[1] = 1000;
                Module_Declaration.Grid[2] = 100;
                Module_Declaration.Grid[3] = 100;
            }

            // Slots 4 to 8 start at 0 whichever unit branch was taken.
            Module_Declaration.Grid[4] = 0;
            Module_Declaration.Grid[5] = 0;
            Module_Declaration.Grid[6] = 0; // number of x grid
            Module_Declaration.Grid[7] = 0;
            Module_Declaration.Grid[8] = 0;
        }



        #region FORM
        /// <summary>
        /// Centres frmTarget over frm, first shrinking it so it is no wider or taller than frm.
        /// Example: frm at Left 100 and Width 800 with a 300-wide target gives Left = 100 +
        /// round(500 / 2) = 350; Top follows the same rule with the heights. Math.Round rounds
        /// halves to even, so a gap of 501 gives 250.5, which becomes 250.
        /// </summary>
        public static void CentreingForm(ref Form frmTarget, Form frm)
        {
            int w0 = 0, w1 = 0;
            int h0 = 0, h1 = 0;
            if ((frmTarget.Width > frm.Width))
                frmTarget.Width = frm.Width;
            if ((frmTarget.Height > frm.Height))
                frmTarget.Height = frm.Height;
            w0 = frm.Width;
            h0 = frm.Height;
            w1 = frmTarget.Width;
            h1 = frmTarget.Height;
            frmTarget.Left = (frm.Left + (int)Math.Round((w0 - w1) / 2.0d));
            frmTarget.Top = (frm.Top + (int)Math.Round((h0 - h1) / 2.0d));
        }
        /// <summary>
        /// Centres frmTarget in the primary screen's working area, which excludes the taskbar.
        /// Unlike the overload above, it does not shrink the form, so a form larger than the area
        /// gets a Left or Top before the area's edge.
        /// </summary>
        public static void CentreingForm(ref Form frmTarget)
        {
            int w0 = 0, w1 = 0;
            int h0 = 0, h1 = 0;
            w0 = Screen.PrimaryScreen.WorkingArea.Width;
            h0 = Screen.PrimaryScreen.WorkingArea.Height;
            w1 = frmTarget.Width;
            h1 = frmTarget.Height;
            frmTarget.Left = (Screen.PrimaryScreen.WorkingArea.Left + (int)Math.Round((w0 - w1) / 2.0d));
            frmTarget.Top = (Screen.PrimaryScreen.WorkingArea.Top + (int)Math.Round((h0 - h1) / 2.0d));
        }



        /// <summary>
        /// Sets the bar to the rounded percentage done: i = 3 of iMax = 8 gives 37.5, which rounds
        /// to 38. Value is assigned directly, so the bar's Minimum and Maximum must cover 0 to 100;
        /// a value outside its range makes the setter throw.
        /// </summary>
        public static void ProgressBarUpdate(int i, int iMax, ref ProgressBar iprogressbar)
        {
            iprogressbar.Value = (int)Math.Round((double)i / (double)iMax * 100.0d);
        }
        #endregion

        #endregion
        #region OTHER USEFUL ROUTINES
        /// <summary>
        /// Appends (x0, y0) to the zero-based array Pnode, which holds nP points, unless an
        /// existing point lies within Module_Declaration.ZERO of it. On insertion the array grows
        /// to nP+1 with the old points copied, and nP rises by one, so the caller's array and count
        /// stay in step. Example: with (0,0) and (1,0) stored, inserting (1,0) changes nothing,
        /// while (2,0) gives three points and nP = 3.
        /// </summary>
        public static void InsertPoint2PointSet(ref int nP, ref System.Drawing.PointF[] Pnode, float x0, float y0)
        {
            int i;
            int isame = 0;
            float distance = 0f;
            int loopTo = nP;
            // i runs from 1 to nP but reads Pnode[i - 1], so indices 0 to nP-1 are compared;
            // entries beyond the first nP are ignored.
            for (i = 1; i <= loopTo; i++)
            {
                distance = Module_Numeric.get_distance_two_points(x0, y0, Pnode[i - 1].X, Pnode[i - 1].Y);
                if (distance <= Module_Declaration.ZERO)
                {
                    isame = 1;
                    break;
                }
            }

            if (isame == 0)
            {
                // Utils.CopyArray copies the old contents into the new, one-longer array, like
                // VB's ReDim Preserve; the new point then goes in the last slot, at index nP.
                Pnode = (System.Drawing.PointF[])Utils.CopyArray(Pnode, new System.Drawing.PointF[(nP + 1)]);
                Pnode[nP].X = x0;
                Pnode[nP].Y = y0;
                nP = nP + 1;
            }
        }
        #endregion
        /// <summary>
        /// Splits a full path at its last backslash into DATA_DIR and FILE_NAME, and stores the
        /// trimmed whole in DIR_FILE_NAME. Example: "proj\model.dat" has 14 characters with the
        /// backslash at position 5, giving DATA_DIR = Mid(1, 4) = "proj" and FILE_NAME = Mid(6, 9)
        /// = "model.dat". Only backslashes count as separators, and the path must contain at least
        /// one.
        /// </summary>
        public static void Update_DIR_FILE_NAME(string FileName)
        {
            int i = default;
            int splitindex = 0;
            FileName = Strings.LTrim(Strings.RTrim(FileName));
            int loopTo = Strings.Len(FileName);
            // Mid is one-based, and each match overwrites splitindex, so the last backslash in the
            // string wins.
            for (i = 1; i <= loopTo; i++)
            {
                if ((Operators.CompareString(Strings.Mid(FileName, i, 1), @"\", false) == 0))
                    splitindex = i;
            }

            Module_Declaration.DIR_FILE_NAME = FileName;
            Module_Declaration.DATA_DIR = Strings.Mid(FileName, 1, splitindex - 1);
            Module_Declaration.FILE_NAME = Strings.Mid(FileName, splitindex + 1, Strings.Len(FileName) - splitindex);
        }
        #endregion


        #region DEFAULT CONCRETE PROPERTIES






        #region Redsign Code Properties

        #region RCBuilding
        /// <summary>
        /// Writes the full set of AS3600 defaults for a multi-element building, then lets
        /// form3.1st, lcaselabel.1st and loadcominfac.1st override them. It does nothing unless
        /// DCODE is AS3600 and UNITS is 0. Arrays tied to load cases are sized from
        /// LCASE_MAX_RCBuilding and indexed from 1, with index 0 unused. LCASE_MAX_RCBuilding must
        /// be at least 5 because slots up to 5 are written directly.
        /// </summary>
        public static void SetMaterialProperties_RCBUILDING()
        {
            if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600 & Module_Declaration.UNITS == 0)
            {
                // Steel grades below use the same kPa scale as ConcreteFc: 500000 is 500 MPa,
                // which is what ReadMaterialDefaults produces from a file value of 500 multiplied
                // by 1000.
                Module_Declaration.Material.ConcreteFc = 32000f;  // kPa
                Module_Declaration.Material.ConcreteE = 3.0406E+7f;
                Module_Declaration.Material.ConcreteNi = 0.2f;
                Module_Declaration.Material.ConcreteDensity = 2.5f; // T/m3 or Mg/cum
                Module_Declaration.Material.ConcreteGravity = 9.81f;
                Module_Declaration.Material.WeatherExposure = 0;   // Indor
                Module_Declaration.Material.SlabSteelGrade = 500000f;
                Module_Declaration.Material.BeamSteelGrade = 500000f;
                // ReadMaterialDefaults produces this same 0.036 from a file entry of 36 divided by
                // 1000.
                Module_Declaration.Material.SlabCoverAVG = 0.036f;
                Module_Declaration.Material.SlabBarD = 12f;
                Module_Declaration.Material.BeamBarD = 24f;
                Module_Declaration.Material.SlabCoverAVG = 0.036f;
                Module_Declaration.Material.SlabAstCompress = 2;  // Artificial
                Module_Declaration.Material.BeamAstCompress = 2;  // Artificial
                Module_Declaration.Material.BeamCover = 2;   // 40 mm    || DEFAULT:2 (Bot, Top, Cl=40mm)
                Module_Declaration.Material.BasicAstTable = 0;   // No
                // A table of up to 10 rows with 4 values each, indexed from 1;
                // ReadMaterialDefaults fills its rows from the Slab Basic Reinforcement section.
                Module_Declaration.Material.BasicAstTableValues = new float[11, 5];
                #region Inisialize Basic AST Table Values
                int i;
                int j;
                int loopTo = 10;
                for (i = 1; i <= loopTo; i++)
                {
                    int loopTo1 = 4;
                    for (j = 1; j <= loopTo1; j++)
                    {
                        Module_Declaration.Material.BasicAstTableValues[i, j] = 0.0f;
                    }
                }

                #endregion
                Module_Declaration.Material.BasicAstBtm = 0.0f;
                Module_Declaration.Material.BasicAstTop = 0.0f;
                Module_Declaration.Material.BeamStiffFactorIndex = 6;  // EI=(Stiff_Factor)x(EIgross)
                // SetBeamStiffnessFactor derives BeamStiffFactor from the index just set: index 6
                // gives 4.0.
                SetBeamStiffnessFactor();
                Module_Declaration.Material.BeamTorsionInclude = 0;  // No
                Module_Declaration.Material.SlabShrinkageStrain = 0.00085f;
                Module_Declaration.Material.BeamShrinkageStrain = 0.00085f;
                Module_Declaration.Material.SlabAstMinIncluded = 1;  // Yes
                Module_Declaration.Material.SlabAstMin = 1;  // Cl 9.2.2
                Module_Declaration.Material.BeamAstMin = 0;  // Cl 9.3.5a
                Module_Declaration.Material.BeamIgross = 0;  // ignore rebars in calculation of Igross
                Module_Declaration.Material.LoadCombMs = 2;  // Presier Long Term δLT
                Module_Declaration.Material.LoadCombMs1 = 3;  // Service (Short Term δSH)
                Module_Declaration.Material.ReactionsMethod = 1;  // Include Wall
                Module_Declaration.Material.Relaxation = 2; // Symmetric
                Module_Declaration.Material.IeffUpperLimit = 0.7f;  // (Ibeam)Max/Igross
                Module_Declaration.Material.IeffMethod = 0;  // Simplified
                Module_Declaration.Material.SlabOneWayFactor = 10;  // One way if (Lshort/Llong.Ge.2.0)
                Module_Declaration.Material.BandBeamsCompensation = 1; // Yes (Enable stiffness respective to relative stiffness of poor/rich strip)
                Module_Declaration.Material.SoilContact = 0;  // Raft slab
                Module_Declaration.Material.SoilStiffness = 1000;
                Module_Declaration.Material.MxyInclude = 0;  // neglect
                // 30 rows of two factors each, indexed from 1; row 0 and column 0 are not used.
                Module_Declaration.Material.SlabStiffFactors = new float[31, 3]; // FORM 4 TABLE
                                                                                 // FORM 4 PARTIALLY OR NOT INITIALIZED YET
                int ii = 1;
                int k;
                int l;
                int loopTo2;
                // The test comes after the increment, so the body runs for ii = 1 to 30 and stops
                // once ii reaches 31.
                do
                {
                    for (k = 1; k <= 2; k++)
                    {
                        Module_Declaration.Material.SlabStiffFactors[ii, k] = 0.0f;
                    }

                    ii = ii + 1;
                    loopTo2 = 30;
                }
                while (!(ii > loopTo2));
                Module_Declaration.Material.BeamShearSteel = 500.0f;
                Module_Declaration.Material.BeamShearCover = 30.0f;
                Module_Declaration.Material.BeamShearBar = 1;
                Module_Declaration.Material.BeamShearEvenNoBars = 1;
                Module_Declaration.Material.BeamShear08spacing = 1;
                Module_Declaration.Material.PunchingShearSteel = 500.0f;
                Module_Declaration.Material.PunchingShearBar = 1;
                Module_Declaration.Material.PunchingShearTopCover = 30.0f;
                Module_Declaration.Material.PunchingShearBtmCover = 30.0f;
                Module_Declaration.Material.PunchingShearIncludeMinMoment = 0; // Use Msum_Ed = 0 for designing beam rebars under punching shear
                Module_Declaration.Material.ColumnsAsPiles = 0;  // Forget about it
                Module_Declaration.Material.nPiles = 0;  // No columns as piles
                // Room for up to 10 piles with 5 values each; ReadMaterialDefaults fills the rows
                // from the Column as Piles section when nPiles is non-zero.
                Module_Declaration.Material.Piles = new float[11, 6];  // No columns as piles
                for (ii = 1; ii <= 10; ii++)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        Module_Declaration.Material.Piles[ii, k] = 0.0f; // No columns as piles
                    }
                }

                // Indexed [layer, value, plane]: 10 layers, 5 values and 3 planes.
                // ReadMaterialDefaults fills plane 1 for every layer and fills planes 2 and 3 only
                // when SoilSlope is 1.
                Module_Declaration.Material.SoilLayers = new float[11, 6, 4]; // Forget about it
                Module_Declaration.Material.SoilLayers_Form4 = new float[11, 6, 4]; // Forget about it
                int loopTo6 = 10;
                for (ii = 1; ii <= loopTo6; ii++)
                {
                    int loopTo7 = 5;
                    for (k = 1; k <= loopTo7; k++)
                    {
                        int loopTo8 = 3;
                        for (l = 1; l <= loopTo8; l++)
                        {
                            Module_Declaration.Material.SoilLayers[ii, k, l] = 0.0f; // Forget about it
                            Module_Declaration.Material.SoilLayers_Form4[ii, k, l] = 0.0f;
                        }
                    }
                }

                Module_Declaration.Material.nSoilLayers = 0;
                // One soil stiffness for each slab type, from 1 to NSlabType_Max.
                Module_Declaration.Material.SoilStiffType = new float[(Module_Declaration.NSlabType_Max + 1)];
                int loopTo9 = Module_Declaration.NSlabType_Max;
                for (ii = 1; ii <= loopTo9; ii++)
                {
                    Module_Declaration.Material.SoilStiffType[ii] = 0.0f;
                }

                Module_Declaration.Material.SoilStiffModelling = 0; // No
                Module_Declaration.Material.SoilAutoExcludeTension = 0; // No
                Module_Declaration.Material.LoadCaseSelfWeight = 1; // Dead Load

                #region Set Load Case Label Default Values
                // Two load cases by default, Dead Load in slot 1 and Live Load in slot 2; every
                // other slot has an empty label and the nature "None".
                Module_Declaration.Material.LoadCaseLabels = new string[(Module_Declaration.LCASE_MAX_RCBuilding + 1)];
                int loopTo10 = Module_Declaration.LCASE_MAX_RCBuilding;
                for (ii = 1; ii <= loopTo10; ii++)
                {
                    Module_Declaration.Material.LoadCaseLabels[ii] = "";
                }
                Module_Declaration.Material.LoadCaseLabels[1] = "Dead Load";
                Module_Declaration.Material.LoadCaseLabels[2] = "Live Load";

                Module_Declaration.Material.LoadCaseNature = new string[(Module_Declaration.LCASE_MAX_RCBuilding + 1)];
                int loopTo11 = Module_Declaration.LCASE_MAX_RCBuilding;
                for (ii = 1; ii <= loopTo11; ii++)
                {
                    Module_Declaration.Material.LoadCaseNature[ii] = "None";
                }
                Module_Declaration.Material.LoadCaseNature[1] = "Dead";
                Module_Declaration.Material.LoadCaseNature[2] = "Live";
                #endregion
                #region Set Load Combination Label Default Values
                // Labels for combinations 1 to 5; the factor rows below give the weights each
                // label describes.
                Module_Declaration.Material.LoadCombLabels = new string[(Module_Declaration.LCASE_MAX_RCBuilding + 1)];
                int loopTo12 = Module_Declaration.LCASE_MAX_RCBuilding;
                for (ii = 1; ii <= loopTo12; ii++)
                {
                    Module_Declaration.Material.LoadCombLabels[ii] = "";
                }
                Module_Declaration.Material.LoadCombLabels[1] = "Strength: 1.2G+1.5Q";
                Module_Declaration.Material.LoadCombLabels[2] = "Long Term Deflections";
                Module_Declaration.Material.LoadCombLabels[3] = "Service Load: 1.0G+0.7Q";
                Module_Declaration.Material.LoadCombLabels[4] = "Service Load: 1.0G+1.0Q";
                Module_Declaration.Material.LoadCombLabels[5] = "Incremental Deflections";
                // Only combination 1 is flagged for the envelope; every other slot is 0.
                Module_Declaration.Material.LoadCombEnvelope = new int[(Module_Declaration.LCASE_MAX_RCBuilding + 1)];
                #region Initialise Load Combination To Zero
                int loopTo13 = Module_Declaration.LCASE_MAX_RCBuilding;
                for (ii = 1; ii <= loopTo13; ii++)
                {
                    Module_Declaration.Material.LoadCombEnvelope[ii] = 0;
                }
                Module_Declaration.Material.LoadCombEnvelope[1] = 1;
                #endregion
                // Factors are indexed [combination, load case]. Combination 1 puts 1.2 on case 1
                // (Dead) and 1.5 on case 2 (Live), matching "1.2G+1.5Q"; combination 3 puts 1.0
                // and 0.7 on them, matching "1.0G+0.7Q".
                Module_Declaration.Material.LoadCombFactors = new double[(Module_Declaration.LCASE_MAX_RCBuilding + 1), (Module_Declaration.LCASE_MAX_RCBuilding + 1)];
                #region Initialise Load Combination To Zero
                int loopTo14 = Module_Declaration.LCASE_MAX_RCBuilding;
                for (ii = 1; ii <= loopTo14; ii++)
                {
                    int loopTo15 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (k = 1; k <= loopTo15; k++)
                    {
                        Module_Declaration.Material.LoadCombFactors[ii, k] = 0.0d;
                    }
                }
                #endregion
                Module_Declaration.Material.LoadCombFactors[1, 1] = 1.2d;
                Module_Declaration.Material.LoadCombFactors[1, 2] = 1.5d;
                // The two deflection combinations, 2 and 5, weight Dead and Live at 2.4 and 1.26,
                // and at 1.4 and 1.26.
                Module_Declaration.Material.LoadCombFactors[2, 1] = 2.4d;
                Module_Declaration.Material.LoadCombFactors[2, 2] = 1.26d;
                Module_Declaration.Material.LoadCombFactors[3, 1] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[3, 2] = 0.7d;
                Module_Declaration.Material.LoadCombFactors[4, 1] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[4, 2] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[5, 1] = 1.4d;
                Module_Declaration.Material.LoadCombFactors[5, 2] = 1.26d;
                #endregion

                Module_Declaration.Material.SmoothM = 0; // Display RAW
                                                         // Read Defaults
                ReadMaterialDefaults();
                ReadLoadCaseLabelDefaults_RCBuilding();
                ReadLoadCombinationDefaults_RCBuilding();
            }
        }
        #endregion

        #region SLABS4
        /// <summary>
        /// Sets the same defaults as SetMaterialProperties_RCBUILDING, but sizes the load-case
        /// arrays from LCASE_MAX_SLABS4 and leaves unused load-case natures as empty strings
        /// instead of "None". It finishes with the SLABS4 readers. The guard is the same (AS3600
        /// and UNITS 0), and LCASE_MAX_SLABS4 must be at least 5 because slots up to 5 are written
        /// directly.
        /// </summary>
        public static void SetMaterialProperties_SLABS4()
        {
            if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600 & Module_Declaration.UNITS == 0)
            {
                Module_Declaration.Material.ConcreteFc = 32000.0f;  // kPa
                Module_Declaration.Material.ConcreteE = 3.0406E+7f;
                Module_Declaration.Material.ConcreteNi = 0.2f;
                Module_Declaration.Material.ConcreteDensity = 2.5f; // T/m3 or Mg/cum
                Module_Declaration.Material.ConcreteGravity = 9.81f;
                Module_Declaration.Material.WeatherExposure = 0;   // Indor
                Module_Declaration.Material.SlabSteelGrade = 500000.0f;
                Module_Declaration.Material.BeamSteelGrade = 500000.0f;
                Module_Declaration.Material.SlabCoverAVG = 0.036f;
                Module_Declaration.Material.SlabBarD = 12.0f;
                Module_Declaration.Material.BeamBarD = 24.0f;
                Module_Declaration.Material.SlabCoverAVG = 0.036f;
                Module_Declaration.Material.SlabAstCompress = 2; // Artificial
                Module_Declaration.Material.BeamAstCompress = 2; // Artificial
                Module_Declaration.Material.BeamCover = 2; // 40 mm    || DEFAULT:2 (Bot, Top, Cl=40mm)
                Module_Declaration.Material.BasicAstTable = 0; // No
                Module_Declaration.Material.BasicAstTableValues = new float[11, 5];
                #region Inisialize Basic AST Table Values
                int i;
                int j;
                int loopTo16 = 10;
                for (i = 1; i <= loopTo16; i++)
                {
                    int loopTo17 = 4;
                    for (j = 1; j <= loopTo17; j++)
                    {
                        Module_Declaration.Material.BasicAstTableValues[i, j] = 0.0f;
                    }
                }

                #endregion
                Module_Declaration.Material.BasicAstBtm = 0.0f;
                Module_Declaration.Material.BasicAstTop = 0.0f;
                Module_Declaration.Material.BeamStiffFactorIndex = 6; // EI=(Stiff_Factor)x(EIgross)
                // Index 6 maps to a beam stiffness factor of 4.0.
                SetBeamStiffnessFactor();
                Module_Declaration.Material.BeamTorsionInclude = 0; // No
                Module_Declaration.Material.SlabShrinkageStrain = 0.00085f;
                Module_Declaration.Material.BeamShrinkageStrain = 0.00085f;
                Module_Declaration.Material.SlabAstMinIncluded = 1; // Yes
                Module_Declaration.Material.SlabAstMin = 1; // Cl 9.2.2
                Module_Declaration.Material.BeamAstMin = 0; // Cl 9.3.5a
                Module_Declaration.Material.BeamIgross = 0; // ignore rebars in calculation of Igross
                Module_Declaration.Material.LoadCombMs = 2; // Presier Long Term δLT
                Module_Declaration.Material.LoadCombMs1 = 3; // Service (Short Term δSH)
                Module_Declaration.Material.ReactionsMethod = 1; // Include Wall
                Module_Declaration.Material.Relaxation = 2; // Symmetric
                Module_Declaration.Material.IeffUpperLimit = 0.7f; // (Ibeam)Max/Igross
                Module_Declaration.Material.IeffMethod = 0; // Simplified
                Module_Declaration.Material.SlabOneWayFactor = 10; // One way if (Lshort/Llong.Ge.2.0)
                Module_Declaration.Material.BandBeamsCompensation = 1; // Yes (Enable stiffness respective to relative stiffness of poor/rich strip)
                Module_Declaration.Material.SoilContact = 0; // Raft slab
                Module_Declaration.Material.SoilStiffness = 1000;
                Module_Declaration.Material.MxyInclude = 0; // neglect
                // 30 rows of two factors each, indexed from 1.
                Module_Declaration.Material.SlabStiffFactors = new float[31, 3]; // FORM 4 TABLE
                                                                                 // FORM 4 PARTIALLY OR NOT INITIALIZED YET
                int ii = 1;
                int k;
                int l;
                int loopTo18;
                do
                {
                    for (k = 1; k <= 2; k++)
                    {
                        Module_Declaration.Material.SlabStiffFactors[ii, k] = 0.0f;
                    }

                    ii = ii + 1;
                    loopTo18 = 30;
                }
                while (!(ii > loopTo18));
                Module_Declaration.Material.BeamShearSteel = 500.0f;
                Module_Declaration.Material.BeamShearCover = 30.0f;
                Module_Declaration.Material.BeamShearBar = 1;
                Module_Declaration.Material.BeamShearEvenNoBars = 1;
                Module_Declaration.Material.BeamShear08spacing = 1;
                Module_Declaration.Material.PunchingShearSteel = 500.0f;
                Module_Declaration.Material.PunchingShearBar = 1;
                Module_Declaration.Material.PunchingShearTopCover = 30.0f;
                Module_Declaration.Material.PunchingShearBtmCover = 30.0f;
                Module_Declaration.Material.PunchingShearIncludeMinMoment = 0; // Use Msum_Ed = 0 for designing beam rebars under punching shear
                Module_Declaration.Material.ColumnsAsPiles = 0; // Forget about it
                Module_Declaration.Material.nPiles = 0; // No columns as piles
                Module_Declaration.Material.Piles = new float[11, 6]; // No columns as piles
                for (ii = 1; ii <= 10; ii++)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        Module_Declaration.Material.Piles[ii, k] = 0.0f; // No columns as piles
                    }
                }

                // Indexed [layer, value, plane]; plane 1 is filled for every layer read, and
                // planes 2 and 3 only when SoilSlope is 1.
                Module_Declaration.Material.SoilLayers = new float[11, 6, 4]; // Forget about it
                Module_Declaration.Material.SoilLayers_Form4 = new float[11, 6, 4]; // Forget about it
                int loopTo22 = 10;
                for (ii = 1; ii <= loopTo22; ii++)
                {
                    int loopTo23 = 5;
                    for (k = 1; k <= loopTo23; k++)
                    {
                        int loopTo24 = 3;
                        for (l = 1; l <= loopTo24; l++)
                        {
                            Module_Declaration.Material.SoilLayers[ii, k, l] = 0.0f; // Forget about it
                            Module_Declaration.Material.SoilLayers_Form4[ii, k, l] = 0.0f;
                        }
                    }
                }

                Module_Declaration.Material.nSoilLayers = 0;
                Module_Declaration.Material.SoilStiffType = new float[(Module_Declaration.NSlabType_Max + 1)];
                int loopTo25 = Module_Declaration.NSlabType_Max;
                for (ii = 1; ii <= loopTo25; ii++)
                {
                    Module_Declaration.Material.SoilStiffType[ii] = 0.0f;
                }

                Module_Declaration.Material.SoilStiffModelling = 0; // No
                Module_Declaration.Material.SoilAutoExcludeTension = 0; // No
                Module_Declaration.Material.LoadCaseSelfWeight = 1; // Dead Load

                #region Set Load Case Label Default Values
                // Sized from LCASE_MAX_SLABS4, the same bound that the SLABS4 readers loop to when
                // they fill these arrays.
                Module_Declaration.Material.LoadCaseLabels = new string[(Module_Declaration.LCASE_MAX_SLABS4 + 1)];
                int loopTo26 = Module_Declaration.LCASE_MAX_SLABS4;
                for (ii = 1; ii <= loopTo26; ii++)
                {
                    Module_Declaration.Material.LoadCaseLabels[ii] = "";
                }
                Module_Declaration.Material.LoadCaseLabels[1] = "Dead Load";
                Module_Declaration.Material.LoadCaseLabels[2] = "Live Load";

                Module_Declaration.Material.LoadCaseNature = new string[(Module_Declaration.LCASE_MAX_SLABS4 + 1)];
                int loopTo27 = Module_Declaration.LCASE_MAX_SLABS4;
                for (ii = 1; ii <= loopTo27; ii++)
                {
                    // Unused natures are empty strings here, whereas the RCBuilding routine uses
                    // "None".
                    Module_Declaration.Material.LoadCaseNature[ii] = "";
                }
                Module_Declaration.Material.LoadCaseNature[1] = "Dead";
                Module_Declaration.Material.LoadCaseNature[2] = "Live";
                #endregion
                #region Set Load Combination Label Default Values
                Module_Declaration.Material.LoadCombLabels = new string[(Module_Declaration.LCASE_MAX_SLABS4 + 1)];
                int loopTo28 = Module_Declaration.LCASE_MAX_SLABS4;
                for (ii = 1; ii <= loopTo28; ii++)
                {
                    Module_Declaration.Material.LoadCombLabels[ii] = "";
                }
                Module_Declaration.Material.LoadCombLabels[1] = "Strength: 1.2G+1.5Q";
                Module_Declaration.Material.LoadCombLabels[2] = "Long Term Deflections";
                Module_Declaration.Material.LoadCombLabels[3] = "Service Load: 1.0G+0.7Q";
                Module_Declaration.Material.LoadCombLabels[4] = "Service Load: 1.0G+1.0Q";
                Module_Declaration.Material.LoadCombLabels[5] = "Incremental Deflections";
                Module_Declaration.Material.LoadCombEnvelope = new int[(Module_Declaration.LCASE_MAX_SLABS4 + 1)];
                #region Initialise Load Combination To Zero
                int loopTo29 = Module_Declaration.LCASE_MAX_SLABS4;
                for (ii = 1; ii <= loopTo29; ii++)
                {
                    Module_Declaration.Material.LoadCombEnvelope[ii] = 0;
                }
                Module_Declaration.Material.LoadCombEnvelope[1] = 1;
                #endregion
                // Indexed [combination, load case], as in the RCBuilding table; the rows below
                // encode the same five default combinations.
                Module_Declaration.Material.LoadCombFactors = new double[(Module_Declaration.LCASE_MAX_SLABS4 + 1), (Module_Declaration.LCASE_MAX_SLABS4 + 1)];
                #region Initialise Load Combination To Zero
                int loopTo30 = Module_Declaration.LCASE_MAX_SLABS4;
                for (ii = 1; ii <= loopTo30; ii++)
                {
                    int loopTo31 = Module_Declaration.LCASE_MAX_SLABS4;
                    for (k = 1; k <= loopTo31; k++)
                    {
                        Module_Declaration.Material.LoadCombFactors[ii, k] = 0.0d;
                    }
                }
                #endregion
                Module_Declaration.Material.LoadCombFactors[1, 1] = 1.2d;
                Module_Declaration.Material.LoadCombFactors[1, 2] = 1.5d;
                Module_Declaration.Material.LoadCombFactors[2, 1] = 2.4d;
                Module_Declaration.Material.LoadCombFactors[2, 2] = 1.26d;
                Module_Declaration.Material.LoadCombFactors[3, 1] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[3, 2] = 0.7d;
                Module_Declaration.Material.LoadCombFactors[4, 1] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[4, 2] = 1.0d;
                Module_Declaration.Material.LoadCombFactors[5, 1] = 1.4d;
                Module_Declaration.Material.LoadCombFactors[5, 2] = 1.26d;
                #endregion

                Module_Declaration.Material.SmoothM = 0; // Display RAW
                                                         // Read Defaults
                ReadMaterialDefaults();
                ReadLoadCaseLabelDefaults_SLABS4();
                ReadLoadCombinationDefaults_SLABS4();
            }
        }
        #endregion

        #region Read Defaults
        /// <summary>
        /// Overrides Material defaults from form3.1st in the startup folder, but only when the file
        /// exists and DCODE is AS3600. The file is read as named sections. For each block it is
        /// reopened and scanned from the top for a line whose left-trimmed text exactly equals the
        /// section header. A fixed sequence of lines is then read. Sections can therefore appear in
        /// any order, and a missing section leaves its fields at their defaults.
        /// </summary>
        public static void ReadMaterialDefaults()
        {
            string FILE2read = System.Windows.Forms.Application.StartupPath + @"\form3.1st";
            int i = default;
            int iEXITi = 0;
            string recordi = null;
            float readValue = 0.0f;
            string[] splitString = null;
            StreamReader FILE_reader;
            int iEXITi1 = default;
            StreamReader FILE_reader1;
            int iEXITi2 = default;
            StreamReader FILE_reader2;
            string cValue = null;
            string tempStr = null;
            int n = default;
            int ii = default;
            int jj = default;
            int ll = default;
            int nn = default;
            int ll1 = default;
            int jj1 = default;
            StreamReader FILE_reader3;
            int iEXITi3 = default;
            StreamReader FILE_reader4;
            int iEXITi4 = default;
            StreamReader FILE_reader5;
            int iEXITi5 = default;
            char[] delimiterChars;
            StreamReader FILE_reader6;
            int iEXITi6 = default;
            StreamReader FILE_reader7;
            int iEXITi7 = default;
            int iEXITi8 = default;
            int nn1 = default;
            int jj2 = default;
            int ll2 = default;
            int nn2 = default;
            int nn3 = default;
            bool argexpression = false;
            bool nn1result = false;

            // Without the file, every field keeps the literal default written before this call.
            if ((System.IO.File.Exists(FILE2read) == false))
            {
                //// Still default predifined in DEFAULT FORM
            }

            else
            {
                if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600)
                {
                    FILE_reader = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi = 0;
                        // Header scan: if the stream runs out first, the section counts as absent.
                        // A header on the very last line also counts as absent, because
                        // EndOfStream is already true right after that line is read.
                        do
                        {
                            recordi = Strings.LTrim(FILE_reader.ReadLine());
                            if ((FILE_reader.EndOfStream))
                            {
                                iEXITi = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(recordi, "Text Box", false) == 0));
                        if ((iEXITi == 0))
                        {
                            // Text Box values follow the header one per line, in this fixed order.
                            // E is scaled by 10^6: a line of 30.406 gives 3.0406E+7, the built-in
                            // default.
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.ConcreteE = readValue * 1.0E+06f;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.ConcreteNi = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.ConcreteDensity = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            // Steel grade is scaled by 1000, so a line of 500 gives 500000.
                            Module_Declaration.Material.SlabSteelGrade = readValue * 1000.0f;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.BasicAstBtm = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.SlabShrinkageStrain = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.SlabBarD = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            // Cover is divided by 1000, so a line of 36 gives 0.036.
                            Module_Declaration.Material.SlabCoverAVG = readValue / 1000.0f;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.BeamSteelGrade = readValue * 1000.0f;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.BeamBarD = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.BeamShrinkageStrain = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                            Module_Declaration.Material.IeffUpperLimit = readValue;
                            readValue = Conversions.ToSingle(FILE_reader.ReadLine());
                Module_Declaration.Material.BasicAstTop = readValue;
                        }

                        else
                        {
                        }
                    }
                    finally
                    {
                        if (FILE_reader is object)
                            FILE_reader.Dispose();
                    }

                    FILE_reader1 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi1 = 0;
                        do
                        {
                            recordi = Strings.LTrim(FILE_reader1.ReadLine());
                            if ((FILE_reader1.EndOfStream))
                            {
                                iEXITi1 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(recordi, "Combo Box", false) == 0));
                        if ((iEXITi1 == 0))
                        {
                            // The first Combo Box line is a selection index mapped to concrete
                            // strength: 0→20000, 1→25000, 2→32000, 3→40000, 4→50000, 5→65000. Any
                            // other value leaves ConcreteFc unchanged.
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());

                            if (readValue == 0.0f)
                                Module_Declaration.Material.ConcreteFc = 20000.0f;
                            if (readValue == 1.0f)
                                Module_Declaration.Material.ConcreteFc = 25000.0f;
                            if (readValue == 2.0f)
                                Module_Declaration.Material.ConcreteFc = 32000.0f;
                            if (readValue == 3.0f)
                                Module_Declaration.Material.ConcreteFc = 40000.0f;
                            if (readValue == 4.0f)
                                Module_Declaration.Material.ConcreteFc = 50000.0f;
                            if (readValue == 5.0f)
                                Module_Declaration.Material.ConcreteFc = 65000.0f;

                            // The remaining combo lines are rounded to integers, with halves
                            // rounded to even, so 2.5 becomes 2.
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.SlabAstCompress = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.BeamCover = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.BeamAstCompress = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            // Only the raw index is stored here; SetBeamStiffnessFactor maps an
                            // index to a factor and resets values outside 0..8.
                            Module_Declaration.Material.BeamStiffFactorIndex = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.LoadCombMs = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.LoadCombMs1 = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.IeffMethod = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.Relaxation = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.WeatherExposure = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.SlabAstMin = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.BeamAstMin = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader1.ReadLine());
                            Module_Declaration.Material.SlabOneWayFactor = (int)Math.Round(readValue);
                        }

                        else
                        {
                        }
                    }
                    finally
                    {
                        if (FILE_reader1 is object)
                            FILE_reader1.Dispose();
                    }

                    FILE_reader2 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi2 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader2.ReadLine());
                            if ((FILE_reader2.EndOfStream))
                            {
                                iEXITi2 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Checked Box", false) == 0));
                        if ((iEXITi2 == 0))
                        {
                            // Checked Box lines are integer flags, each rounded, in this fixed
                            // order: basic table, torsion, soil contact, Igross, piles, minimum
                            // Ast, band beams, Mxy.
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.BasicAstTable = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.BeamTorsionInclude = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.SoilContact = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.BeamIgross = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.ColumnsAsPiles = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.SlabAstMinIncluded = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.BandBeamsCompensation = (int)Math.Round(readValue);
                            readValue = Conversions.ToSingle(FILE_reader2.ReadLine());
                            Module_Declaration.Material.MxyInclude = (int)Math.Round(readValue);
                        }

                        else
                        {
                        }
                    }
                    finally
                    {
                        if (FILE_reader2 is object)
                            FILE_reader2.Dispose();
                    }

                    FILE_reader3 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi3 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader3.ReadLine());
                            if ((FILE_reader3.EndOfStream))
                            {
                                iEXITi3 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Punching Shear Parameters", false) == 0));
                        if ((iEXITi3 == 0))
                        {
                            // Five lines follow: steel, bar choice (rounded), top cover, bottom
                            // cover, and an integer read with Conversions.ToInteger.
                            Module_Declaration.Material.PunchingShearSteel = Conversions.ToSingle(FILE_reader3.ReadLine());
                            Module_Declaration.Material.PunchingShearBar = (int)Math.Round(Conversions.ToSingle(FILE_reader3.ReadLine()));
                            Module_Declaration.Material.PunchingShearTopCover = Conversions.ToSingle(FILE_reader3.ReadLine());
                            Module_Declaration.Material.PunchingShearBtmCover = Conversions.ToSingle(FILE_reader3.ReadLine());
                            Module_Declaration.Material.PunchingShearIncludeMinMoment = Conversions.ToInteger(FILE_reader3.ReadLine());
                        }
                    }
                    finally
                    {
                        if (FILE_reader3 is object)
                            FILE_reader3.Dispose();
                    }

                    FILE_reader4 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi4 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader4.ReadLine());
                            if ((FILE_reader4.EndOfStream))
                            {
                                iEXITi4 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Beam Shear Design Parameters", false) == 0));
                        if ((iEXITi4 == 0))
                        {
                            // Each field is first given a fixed value and then overwritten by the
                            // next file line, so once the read succeeds only the file value
                            // remains.
                            Module_Declaration.Material.BeamShearSteel = 500.0f; // IGNORE PREVIOUS
                            Module_Declaration.Material.BeamShearSteel = Conversions.ToSingle(FILE_reader4.ReadLine());
                            Module_Declaration.Material.BeamShearCover = Conversions.ToSingle("60"); // IGNORE PREVIOUS
                            Module_Declaration.Material.BeamShearCover = Conversions.ToSingle(FILE_reader4.ReadLine());
                            Module_Declaration.Material.BeamShearBar = 0; // IGNORE PREVIOUS
                            Module_Declaration.Material.BeamShearBar = (int)Math.Round(Conversions.ToSingle(FILE_reader4.ReadLine()));
                            Module_Declaration.Material.BeamShearEvenNoBars = 0; // IGNORE PREVIOUS
                            Module_Declaration.Material.BeamShearEvenNoBars = (int)Math.Round(Conversions.ToSingle(FILE_reader4.ReadLine()));
                        }
                    }
                    finally
                    {
                        if (FILE_reader4 is object)
                            FILE_reader4.Dispose();
                    }

                    FILE_reader5 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi5 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader5.ReadLine());
                            if ((FILE_reader5.EndOfStream))
                            {
                                iEXITi5 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Column as Piles Parameters", false) == 0));
                        if ((iEXITi5 == 0))
                        {
                            // The line after the header is skipped, then the pile count is read;
                            // each pile line holds five comma-separated numbers. Example:
                            // "1,2,3,4,5" fills Piles[n,1] through Piles[n,5]. Piles has rows 1 to
                            // 10, so the count must not exceed 10.
                            tempStr = FILE_reader5.ReadLine();
                            Module_Declaration.Material.nPiles = (int)Math.Round(Conversions.ToSingle(FILE_reader5.ReadLine()));
                            if ((Module_Declaration.Material.nPiles != 0))
                            {
                                int loopTo = Module_Declaration.Material.nPiles;
                                for (n = 1; n <= loopTo; n++)
                                {
                                    delimiterChars = new[] { ',' };
                                    splitString = Strings.Trim(FILE_reader5.ReadLine()).Split(delimiterChars);
                                    Module_Declaration.Material.Piles[n, 1] = Conversions.ToSingle(splitString[0]);
                                    Module_Declaration.Material.Piles[n, 2] = Conversions.ToSingle(splitString[1]);
                                    Module_Declaration.Material.Piles[n, 3] = Conversions.ToSingle(splitString[2]);
                                    Module_Declaration.Material.Piles[n, 4] = Conversions.ToSingle(splitString[3]);
                                    Module_Declaration.Material.Piles[n, 5] = Conversions.ToSingle(splitString[4]);
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (FILE_reader5 is object)
                            FILE_reader5.Dispose();
                    }

                    FILE_reader6 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi6 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader6.ReadLine());
                            if ((FILE_reader6.EndOfStream))
                            {
                                iEXITi6 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Slab on Ground Parameters", false) == 0));
                        if ((iEXITi6 == 0))
                        {
                            // Two lines after the header are skipped. Then come the slope flag,
                            // the gradient and the layer count, then a line of six values stored
                            // in SoilX1slp, SoilY1slp to SoilY3slp in that order, and a line of
                            // three equivalent stiffnesses.
                            tempStr = FILE_reader6.ReadLine();
                            tempStr = FILE_reader6.ReadLine();
                            Module_Declaration.Material.SoilSlope = (int)Math.Round(Conversions.ToSingle(FILE_reader6.ReadLine()));
                            Module_Declaration.Material.SoilGradient = Conversions.ToSingle(FILE_reader6.ReadLine());
                            Module_Declaration.Material.nSoilLayers = (int)Math.Round(Conversions.ToSingle(FILE_reader6.ReadLine()));
                            delimiterChars = new[] { ',' };
                            splitString = Strings.Trim(FILE_reader6.ReadLine()).Split(delimiterChars);
                            Module_Declaration.Material.SoilX1slp = Conversions.ToSingle(splitString[0]);
                            Module_Declaration.Material.SoilY1slp = Conversions.ToSingle(splitString[1]);
                            Module_Declaration.Material.SoilX2slp = Conversions.ToSingle(splitString[2]);
                            Module_Declaration.Material.SoilY2slp = Conversions.ToSingle(splitString[3]);
                            Module_Declaration.Material.SoilX3slp = Conversions.ToSingle(splitString[4]);
                            Module_Declaration.Material.SoilY3slp = Conversions.ToSingle(splitString[5]);
                            delimiterChars = new[] { ',' };
                            splitString = Strings.Trim(FILE_reader6.ReadLine()).Split(delimiterChars);
                            Module_Declaration.Material.SoilEqstiff1 = Conversions.ToSingle(splitString[0]);
                            Module_Declaration.Material.SoilEqstiff2 = Conversions.ToSingle(splitString[1]);
                            Module_Declaration.Material.SoilEqstiff3 = Conversions.ToSingle(splitString[2]);
                            // Each layer line carries five values for plane 1. When SoilSlope is
                            // 1, two more blocks of nSoilLayers lines follow for planes 2 and 3,
                            // so the file needs 3 × nSoilLayers layer lines; otherwise it needs
                            // nSoilLayers. At most 10 layers fit.
                            if ((Module_Declaration.Material.nSoilLayers != 0))
                            {
                                int loopTo1 = Module_Declaration.Material.nSoilLayers;
                                for (n = 1; n <= loopTo1; n++)
                                {
                                    delimiterChars = new[] { ',' };
                                    splitString = Strings.Trim(FILE_reader6.ReadLine()).Split(delimiterChars);
                                    Module_Declaration.Material.SoilLayers[n, 1, 1] = Conversions.ToSingle(splitString[0]);
                                    Module_Declaration.Material.SoilLayers[n, 2, 1] = Conversions.ToSingle(splitString[1]);
                                    Module_Declaration.Material.SoilLayers[n, 3, 1] = Conversions.ToSingle(splitString[2]);
                                    Module_Declaration.Material.SoilLayers[n, 4, 1] = Conversions.ToSingle(splitString[3]);
                                    Module_Declaration.Material.SoilLayers[n, 5, 1] = Conversions.ToSingle(splitString[4]);
                                }

                                if ((Module_Declaration.Material.SoilSlope == 1))
                                {
                                    int loopTo2 = Module_Declaration.Material.nSoilLayers;
                                    for (n = 1; n <= loopTo2; n++)
                                    {
                                        delimiterChars = new[] { ',' };
                                        splitString = Strings.Trim(FILE_reader6.ReadLine()).Split(delimiterChars);
                                        Module_Declaration.Material.SoilLayers[n, 1, 2] = Conversions.ToSingle(splitString[0]);
                                        Module_Declaration.Material.SoilLayers[n, 2, 2] = Conversions.ToSingle(splitString[1]);
                                        Module_Declaration.Material.SoilLayers[n, 3, 2] = Conversions.ToSingle(splitString[2]);
                                        Module_Declaration.Material.SoilLayers[n, 4, 2] = Conversions.ToSingle(splitString[3]);
                                        Module_Declaration.Material.SoilLayers[n, 5, 2] = Conversions.ToSingle(splitString[4]);
                                    }

                                    int loopTo3 = Module_Declaration.Material.nSoilLayers;
                                    for (n = 1; n <= loopTo3; n++)
                                    {
                                        delimiterChars = new[] { ',' };
                                        splitString = Strings.Trim(FILE_reader6.ReadLine()).Split(delimiterChars);
                                        Module_Declaration.Material.SoilLayers[n, 1, 3] = Conversions.ToSingle(splitString[0]);
                                        Module_Declaration.Material.SoilLayers[n, 2, 3] = Conversions.ToSingle(splitString[1]);
                                        Module_Declaration.Material.SoilLayers[n, 3, 3] = Conversions.ToSingle(splitString[2]);
                                        Module_Declaration.Material.SoilLayers[n, 4, 3] = Conversions.ToSingle(splitString[3]);
                                        Module_Declaration.Material.SoilLayers[n, 5, 3] = Conversions.ToSingle(splitString[4]);
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (FILE_reader6 is object)
                            FILE_reader6.Dispose();
                    }

                    FILE_reader7 = new StreamReader(FILE2read);
                    try
                    {
                        iEXITi7 = 0;
                        do
                        {
                            cValue = Strings.LTrim(FILE_reader7.ReadLine());
                            if ((FILE_reader7.EndOfStream))
                            {
                                iEXITi7 = 1;
                                break;
                            }
                        }
                        while (!(Operators.CompareString(cValue, "Slab Basic Reinforcement Parameters", false) == 0));
                        if ((iEXITi7 == 0))
                        {
                            // One line after the header is skipped, then rows are read until a
                            // line exactly equal to "#", which ends the loop without being stored.
                            // Each row's numbers come after its first colon: "r1: 10,20,30,40"
                            // puts 10, 20, 30 and 40 into row 1. The table holds 10 rows, so "#"
                            // must appear within the next 11 lines.
                            cValue = FILE_reader7.ReadLine();
                            tempStr = "";
                            nn = 0;
                            do
                            {
                                cValue = FILE_reader7.ReadLine();
                                nn = nn + 1;
                                if (Operators.CompareString(cValue, "#", false) != 0)
                                {
                                    jj1 = 1;
                                    iEXITi8 = Strings.Len(cValue);
                                    for (jj2 = jj1; jj2 <= iEXITi8; jj2++)
                                    {
                                        // Only the first colon counts; everything after it,
                                        // including any further colons, is kept as the value text.
                                        // A line without a colon reuses the previous row's text.
                                        nn1result = Operators.CompareString(Strings.Mid(cValue, jj2, 1), ":", false) == 0;
                                        if ((nn1result))
                                        {
                                            tempStr = Strings.Mid(cValue, jj2 + 1, Strings.Len(cValue));
                                            break;
                                        }
                                    }

                                    delimiterChars = new[] { ',' };
                                    splitString = Strings.LTrim(tempStr).Split(delimiterChars);
                                    Module_Declaration.Material.BasicAstTableValues[nn, 1] = Conversions.ToSingle(splitString[0]);
                                    Module_Declaration.Material.BasicAstTableValues[nn, 2] = Conversions.ToSingle(splitString[1]);
                                    Module_Declaration.Material.BasicAstTableValues[nn, 3] = Conversions.ToSingle(splitString[2]);
                                    Module_Declaration.Material.BasicAstTableValues[nn, 4] = Conversions.ToSingle(splitString[3]);
                                }

                                argexpression = Operators.CompareString(cValue, "#", false) == 0;
                            }
                            while (!(argexpression));
                        }
                    }
                    finally
                    {
                        if (FILE_reader7 is object)
                            FILE_reader7.Dispose();
                    }
                }
            }
        }

        #region RCBuilding
        /// <summary>
        /// Reads lcaselabel.1st: a skipped header line, the self-weight load case number, then
        /// LCASE_MAX_RCBuilding label lines into LoadCaseLabels[1..]. The array must already have
        /// LCASE_MAX_RCBuilding + 1 slots, as SetMaterialProperties_RCBUILDING allocates. Past the
        /// end of the file ReadLine returns null, and that null is stored as the label.
        /// </summary>
        public static void ReadLoadCaseLabelDefaults_RCBuilding()
        {
            string FILE2read = System.Windows.Forms.Application.StartupPath + @"\lcaselabel.1st";
            StreamReader FILE_reader;
            string record = null;
            int n = default;
            int i = default;

            if ((System.IO.File.Exists(FILE2read) == false))
            {
                //// Still default predifined in DEFAULT FORM
            }

            else
            {
                if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600)
                {
                    FILE_reader = new StreamReader(FILE2read);
                    try
                    {
                        record = FILE_reader.ReadLine();
                        // This replaces the default self-weight case of 1 with the number on the
                        // file's second line.
                        Module_Declaration.Material.LoadCaseSelfWeight = Conversions.ToInteger(FILE_reader.ReadLine());
                        int loopTo = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (n = 1; n <= loopTo; n++)
                        {
                            record = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCaseLabels[n] = record;
                        }
                    }
                    finally
                    {
                        if (FILE_reader is object)
                            FILE_reader.Dispose();
                    }
                }
            }
        }
        #endregion
        #region SLABS4
        /// <summary>
        /// Same layout and the same file as the RCBuilding reader, but it reads LCASE_MAX_SLABS4
        /// labels, so when the two limits differ the two readers consume different numbers of
        /// lines.
        /// </summary>
        public static void ReadLoadCaseLabelDefaults_SLABS4()
        {
            string FILE2read = System.Windows.Forms.Application.StartupPath + @"\lcaselabel.1st";
            StreamReader FILE_reader;
            string record = null;
            int n = default;
            int i = default;

            if ((System.IO.File.Exists(FILE2read) == false))
            {
                //// Still default predifined in DEFAULT FORM
            }

            else
            {
                if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600)
                {
                    FILE_reader = new StreamReader(FILE2read);
                    try
                    {
                        record = FILE_reader.ReadLine();
                        Module_Declaration.Material.LoadCaseSelfWeight = Conversions.ToInteger(FILE_reader.ReadLine());
                        int loopTo = Module_Declaration.LCASE_MAX_SLABS4;
                        for (n = 1; n <= loopTo; n++)
                        {
                            record = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCaseLabels[n] = record;
                        }
                    }
                    finally
                    {
                        if (FILE_reader is object)
                            FILE_reader.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Reads loadcominfac.1st: a skipped header, LCASE_MAX_SLABS4 combination labels, the same
        /// number of envelope integers, then LCASE_MAX_SLABS4² factors. With a limit of 5 that is 1
        /// + 5 + 5 + 25 = 36 lines. The arrays must come from SetMaterialProperties_SLABS4, which
        /// sizes them to the same limit.
        /// </summary>
        public static void ReadLoadCombinationDefaults_SLABS4()
        {
            string FILE2read = System.Windows.Forms.Application.StartupPath + @"\loadcominfac.1st";
            StreamReader FILE_reader;
            string record = null;
            int m = default;
            int n = default;
            string readValue = null;
            int n1 = default;
            int n2 = default;
            int n3 = default;
            int m2 = default;
            int n1me = default;
            int n2me = default;
            int n3me = default;

            if ((System.IO.File.Exists(FILE2read) == false))
            {
                //// Still default predifined in DEFAULT FORM
            }

            else
            {
                if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600)
                {
                    FILE_reader = new StreamReader(FILE2read);
                    try
                    {
                        record = FILE_reader.ReadLine();
                        int loopTo = Module_Declaration.LCASE_MAX_SLABS4;
                        for (m = 1; m <= loopTo; m++)
                        {
                            record = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCombLabels[m] = record;
                        }

                        int loopTo1 = Module_Declaration.LCASE_MAX_SLABS4;
                        for (n1 = 1; n1 <= loopTo1; n1++)
                        {
                            readValue = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCombEnvelope[n1] = Conversions.ToInteger(readValue);
                        }

                        int loopTo2 = Module_Declaration.LCASE_MAX_SLABS4;
                        for (n3me = 1; n3me <= loopTo2; n3me++)
                        {
                            int loopTo3 = Module_Declaration.LCASE_MAX_SLABS4;
                            for (n2me = 1; n2me <= loopTo3; n2me++)
                            {
                                readValue = FILE_reader.ReadLine();
                                // Each value is parsed as a Single and widened to double, so a
                                // factor such as 1.26 is kept only to single precision.
                                Module_Declaration.Material.LoadCombFactors[n2me, n3me] = Conversions.ToSingle(readValue);
                            }
                        }
                    }
                    finally
                    {
                        if (FILE_reader is object)
                            FILE_reader.Dispose();
                    }
                }
            }
        }


        #endregion
        #region RCBuilding
        /// <summary>
        /// Same layout and factor order as the SLABS4 reader, but bounded by LCASE_MAX_RCBuilding;
        /// the arrays it fills must be the ones SetMaterialProperties_RCBUILDING allocated with
        /// that limit.
        /// </summary>
        public static void ReadLoadCombinationDefaults_RCBuilding()
        {
            string FILE2read = System.Windows.Forms.Application.StartupPath + @"\loadcominfac.1st";
            StreamReader FILE_reader;
            string record = null;
            int m = default;
            int n = default;
            string readValue = null;
            int n1 = default;
            int n2 = default;
            int n3 = default;
            int m2 = default;
            int n1me = default;
            int n2me = default;
            int n3me = default;

            if ((System.IO.File.Exists(FILE2read) == false))
            {
                //// Still default predifined in DEFAULT FORM
            }

            else
            {
                if (Module_Declaration.DCODE == Module_Declaration.DesignCode.AS3600)
                {
                    FILE_reader = new StreamReader(FILE2read);
                    try
                    {
                        record = FILE_reader.ReadLine();
                        int loopTo = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (m = 1; m <= loopTo; m++)
                        {
                            record = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCombLabels[m] = record;
                        }

                        int loopTo1 = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (n1 = 1; n1 <= loopTo1; n1++)
                        {
                            readValue = FILE_reader.ReadLine();
                            Module_Declaration.Material.LoadCombEnvelope[n1] = Conversions.ToInteger(readValue);
                        }

                        // With a limit of n, the factors start after the 1 + 2n header, label and
                        // envelope lines, and each block of n lines gives one load case's column.
                        int loopTo2 = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (n3me = 1; n3me <= loopTo2; n3me++)
                        {
                            int loopTo3 = Module_Declaration.LCASE_MAX_RCBuilding;
                            for (n2me = 1; n2me <= loopTo3; n2me++)
                            {
                                readValue = FILE_reader.ReadLine();
                                Module_Declaration.Material.LoadCombFactors[n2me, n3me] = Conversions.ToSingle(readValue);
                            }
                        }
                    }
                    finally
                    {
                        if (FILE_reader is object)
                            FILE_reader.Dispose();
                    }
                }
            }
        }
        #endregion
        #endregion

        #endregion

        #region Others

        /// <summary>
        /// Maps BeamStiffFactorIndex 0..8 onto the factors 1.0, 1.25, 1.5, 1.75, 2.0, 3.0, 4.0, 5.0
        /// and 10.0. An index outside 0..8 is first reset in place to 6 and so yields 4.0. For
        /// example, index 5 gives 3.0, and index 12 becomes 6 with a factor of 4.0.
        /// </summary>
        public static void SetBeamStiffnessFactor()
        {
            if (Module_Declaration.Material.BeamStiffFactorIndex < 0 | Module_Declaration.Material.BeamStiffFactorIndex > 8)
                Module_Declaration.Material.BeamStiffFactorIndex = 6;
            // DEFAULT EI=(4.0)*(EIgross)
            if (Module_Declaration.Material.BeamStiffFactorIndex == 0)
                Module_Declaration.Material.BeamStiffFactor = 1.0f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 1)
                Module_Declaration.Material.BeamStiffFactor = 1.25f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 2)
                Module_Declaration.Material.BeamStiffFactor = 1.5f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 3)
                Module_Declaration.Material.BeamStiffFactor = 1.75f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 4)
                Module_Declaration.Material.BeamStiffFactor = 2.0f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 5)
                Module_Declaration.Material.BeamStiffFactor = 3.0f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 6)
                Module_Declaration.Material.BeamStiffFactor = 4.0f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 7)
                Module_Declaration.Material.BeamStiffFactor = 5.0f;
            if (Module_Declaration.Material.BeamStiffFactorIndex == 8)
                Module_Declaration.Material.BeamStiffFactor = 10.0f;
        }
        #endregion
        #endregion


        /// <summary>
        /// Deletes every Level in the active document except those named exactly "Level 1" and
        /// "Level 2"; the name match is case-sensitive. Document.Delete changes the model, so a
        /// Revit transaction must be open. Any exception ends the loop and is swallowed: levels
        /// handled before it stay deleted, and the rest remain.
        /// </summary>
        public static void deleteAllLevels()
        {
            // DELETE ALL LEVELS FIRST
            IList<Element> lvs = null;
            bool flag = false;
            Level lvv = default;
            Exception ex;

            var collector = new Autodesk.Revit.DB.FilteredElementCollector(Command.rvtDoc.Document);
            // ToElements returns a list built in advance, so deleting elements inside the loop
            // does not disturb the iteration.
            lvs = collector.OfClass(typeof(Level)).ToElements();
            try
            {
                foreach (Element element2 in lvs)
                {
                    lvv = (Level)element2;
                    if ((lvv == null))
                    {
                    }

                    else if ((Operators.CompareString(element2.Name, "Level 2", false) == 0)) // SPECIAL
                    {
                    }
                    else if ((Operators.CompareString(element2.Name, "Level 1", false) == 0)) // SPECIAL
                    {
                    }
                    else
                    {
                        Command.rvtDoc.Document.Delete(element2); // Revit 2012-2014
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ex = exc;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Returns the Id of the first Level whose Elevation is within Module_Declaration.ZERO of
        /// hh, or null when none matches. Elevation is in Revit's internal feet, so hh must be in
        /// feet too: a level at 3 m needs hh ≈ 9.843.
        /// </summary>
        public static ElementId GetLevelIDValue(float hh)
        {
            IEnumerator enumerator = default;
            FilteredElementCollector collector;
            IList<Element> lvs;
            ElementId LevelID = null;

            collector = new FilteredElementCollector(Command.rvtDoc.Document);
            lvs = collector.OfClass(typeof(Level)).ToElements();
            try
            {
                // The foreach casts each element to Level; the class filter on the collector means
                // only Level elements are listed.
                foreach (Level elem in lvs)
                {
                    if ((elem == null))
                    {
                    }

                    else if ((Math.Abs(elem.Elevation - hh) <= Module_Declaration.ZERO))
                    {
                        LevelID = elem.Id;
                        break;
                    }
                }
            }
            finally
            {
            }
            return LevelID;
        }

        public static void SetupProjectLoadCases()
        {
        }






        #region Safety Net Routines
        /// <summary>
        /// Deletes every non-type element in the category passed to the filter; a Revit transaction
        /// must be open. Unlike deleteAllLevels there is no catch, so a failed Delete ends the loop
        /// and the exception reaches the caller.
        /// </summary>
        public static void deleteAllloadcase_category()
        {
            IList<Element> familys = null;
            bool flag = false;
            Element eltype = default;
            ElementCategoryFilter categoryfilter = new ElementCategoryFilter(unchecked((BuiltInCategory)(-2005210))); // twicks  OST_LoadCase = -2005210
            FilteredElementCollector collector;
            collector = new FilteredElementCollector(Command.rvtDoc.Document);
            familys = collector.WherePasses(categoryfilter).WhereElementIsNotElementType().ToElements();

            try
            {
                foreach (Element eltype1 in familys)
                    Command.rvtDoc.Document.Delete(eltype1);
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// True when the extracted model holds at least one slab, column, beam or wall; loads alone
        /// do not count. The sum is checked, so an overflow throws OverflowException instead of
        /// wrapping to a negative total.
        /// </summary>
        public static bool isAnymodelSucceffulyRead()
        {
            if ((checked(Module_Declaration.NSLAB + Module_Declaration.NCOL + Module_Declaration.NBEAM + Module_Declaration.NWALL) <= 0))
                return false;
            else
                return true;
        }

        /// <summary>
        /// True only when the active document's path ends in ".rvt" in any letter case; family
        /// documents and never-saved documents, whose PathName is empty, give false.
        /// </summary>
        public static bool isAnyREVITModelsOpened()
        {
            bool isRvtProject = false;
            if (Command.rvtDoc.Document.PathName.EndsWith(".rvt", StringComparison.OrdinalIgnoreCase) == true)
                isRvtProject = true;
            return isRvtProject;
        }

        public static void detectRvtLinkings(ref int NLinks)
        {
            FilteredElementCollector collector;
            bool flag = false;
        }

        #region ROUND COLUMN ACCESS
        /// <summary>
        /// Loads the Concrete-Round-Column family from the add-in's folder when the document has no
        /// column symbol from that family. If the .rfa is absent the method returns silently; if
        /// loading fails it shows a critical message box.
        /// </summary>
        public static void CheckRoundColumnFamilyTypeExistorNot()
        {
            string familyFileName;
            int iflagroundfamily = 0;

            getroundcolumn(Command.rvtDoc, ref iflagroundfamily);
            if ((iflagroundfamily == 0))
            {
                // Changing CurrentDirectory to the assembly folder lets GetFullPath resolve the
                // bare file name there; the change applies to the whole process and remains after
                // this method returns.
                System.Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                familyFileName = "Concrete-Round-Column.rfa";
                familyFileName = System.IO.Path.GetFullPath(familyFileName);
                if ((System.IO.File.Exists(familyFileName) == false))
                {
                    return;
                }

                // LoadFamilySymbol modifies the document, so it needs an open transaction; a false
                // result is what triggers the message box.
                if (!Command.rvtDoc.Document.LoadFamilySymbol(familyFileName, ""))
                    Interaction.MsgBox("Loading round column family symbol failed.", Microsoft.VisualBasic.MsgBoxStyle.Critical);
            }
        }

        /// <summary>
        /// Sets iflagroundfamily to 1 when any element passing the column-usage filter is a
        /// FamilySymbol with a category and a family named exactly "Concrete-Round-Column". It
        /// never sets the flag back to 0, so the caller must start it at 0.
        /// </summary>
        private static void getroundcolumn(Autodesk.Revit.UI.UIDocument project, ref int iflagroundfamily)
        {
            var filter1 = new Autodesk.Revit.DB.Structure.StructuralInstanceUsageFilter(Autodesk.Revit.DB.Structure.StructuralInstanceUsage.Column);
            var collector = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
            collector.WherePasses(filter1);
            // 
            Autodesk.Revit.DB.FamilySymbol fs_object_section_rect;
            Autodesk.Revit.DB.FilteredElementIterator iter = collector.GetElementIterator();
            fs_object_section_rect = null;

            // Reset places the iterator before the first element, so the first MoveNext lands on
            // it.
            iter.Reset();
            while ((iter.MoveNext()))
            {
                // Elements that are not FamilySymbols come back as null from the as-cast and are
                // skipped, as are symbols with no category.
                var fs_column = iter.Current as Autodesk.Revit.DB.FamilySymbol;
                if ((fs_column == null || fs_column.Category == null))
                {
                }
                else if ((Operators.CompareString(fs_column.Family.Name, "Concrete-Round-Column", false) == 0))
                {
                    iflagroundfamily = 1;
                    break;
                }
            }
        }

        #endregion


    }
}
