/*
 * Builds a Revit model from imported RC building data held in Module_Declaration's 1-based arrays.
 * SetUpBuildingLevels maps each imported level to a Revit Level, reusing one named "Level 1" where
 * it can, and stores that Level and the level's index as its ID in LEVELS.
 * CreateElements_fromRCBuilding then creates load cases, combinations and materials. It next walks
 * walls, beams, columns, slabs, line loads, point loads and slab pressure loads in that order,
 * finding each item's Level by matching its levelID against LEVELS[].ID. Progress is reported on
 * Form1's bar and label through UpdateProgressBar, with one step counter shared by all passes.
 */
using System.Collections.Generic;
using System.Drawing;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace RevitBranorioLink
{
    internal sealed partial class Module_RCBuilding
    {
        /// <summary>
        /// Passes the form's progress bar to ProgressBarUpdate by reference and assigns the result
        /// back to the form, so if the callee replaces the instance, the form ends up holding the
        /// new one.
        /// </summary>
        private static void UpdateProgressBar(int value, int maximum)
        {
            System.Windows.Forms.ProgressBar progressBar = Module_Declaration.Form1.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(value, maximum, ref progressBar);
            Module_Declaration.Form1.ProgressBar1 = progressBar;
        }

        /// <summary>
        /// Runs the import as a fixed sequence of passes. Each pass first asks Module_DrawElements
        /// to look up the matching Revit types and runs only when at least one is available;
        /// otherwise its items are neither created nor counted. Every pass reads LEVELS[i].Level
        /// and LEVELS[i].ID, which SetUpBuildingLevels fills, so those entries must be set before
        /// this is called.
        /// </summary>
        public static void CreateElements_fromRCBuilding()
        {
            Module_Declaration.Form1.ProgressBar1.Visible = true;
            Module_Declaration.Form1.ProgressBar1.Value = 0;
            Module_Declaration.Form1.Label4.Text = " Importing structural elements...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_Declaration.Form1.Button5.Refresh();
            Module_Declaration.Form1.Refresh();
            Module_Declaration.CreatedFromBuilding = true;
            // Existing load case categories are cleared before load cases 1..LCASE_MAX_RCBuilding
            // are recreated, and load combinations are built over the same range.
            Module_ModelSettings.deleteAllloadcase_category();
            int loadcase_max_RCBuilding = Module_Declaration.LCASE_MAX_RCBuilding;
            for (int lcase = 1; lcase <= loadcase_max_RCBuilding; lcase++)
                Module_DrawElements.create_Newloadcase(lcase, Command.rvtApp);
            int loadcase_max_RCBuilding2 = Module_Declaration.LCASE_MAX_RCBuilding;
            for (int i = 1; i <= loadcase_max_RCBuilding2; i++)
                Module_DrawElements.create_Newloadcombination_RCBuilding(i, Command.rvtApp);
            // Materials are created only when getMaterialType reports at least one concrete type.
            Module_DrawElements.getMaterialType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableMaterialConcreteType > 0)
                Module_DrawElements.CreateMaterialsInRevit();

            // level1 and level2 keep their values between items and between passes; a lookup that
            // finds no match leaves the previous value in place.
            Level level1 = null;
            Level level2 = null;
            // NSLAB is counted twice on purpose: once for the slab pass and once for the area-load
            // pass, which also loops over every slab. Line loads, point loads and area loads each
            // add one step per item, so x reaches totalSteps only when every type is available.
            int totalSteps = Module_Declaration.NWALL + Module_Declaration.NBEAM + Module_Declaration.NCOL + Module_Declaration.NSLAB + Module_Declaration.NPOINTLOAD + Module_Declaration.NLINELOAD + Module_Declaration.NSLAB;
            int x = 0;
            // value is used only at the end, where passing it as both value and maximum fills the
            // bar before it is reset.
            int value = 8;

            //DRAW WALLS
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: wall...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getWallType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableWallType > 0)
            {
                int nWALL = Module_Declaration.NWALL;
                for (int iWALL = 1; iWALL <= nWALL; iWALL++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int iLEVEL = 0;
                    int nLEVEL = Module_Declaration.NLEVEL;
                    // iLEVEL is declared outside the loop because the height calculation below
                    // reuses the index of the matching level after break.
                    for (iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        if (Module_Declaration.WALLS[iWALL].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            level1 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            // A wall spans from its own level to the next entry in LEVELS, so the
                            // matched level needs an entry at iLEVEL + 1.
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL + 1].Level;
                            break;
                        }
                    }
                    // Height is the storey height, e.g. levels at 0.0 and 3.2 give 3.2. It is
                    // stored on the WALLS entry that CreateWall receives by index.
                    Module_Declaration.WALLS[iWALL].Height = Module_Declaration.LEVELS[iLEVEL + 1].Elevation - Module_Declaration.LEVELS[iLEVEL].Elevation;
                    Module_DrawElements.CreateWall(level1, level2, iWALL, Command.rvtDoc);
                }
            }



            //DRAW BEAMS
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: beam...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getBeamType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableBeamType > 0)
            {
                int nBEAM = Module_Declaration.NBEAM;
                for (int iBEAM = 1; iBEAM <= nBEAM; iBEAM++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int nLEVEL = Module_Declaration.NLEVEL;
                    for (int iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        if (Module_Declaration.BEAMS[iBEAM].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            // Beams, slabs and loads use only the level their levelID names, held
                            // in level2, with no upper level.
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            break;
                        }
                    }
                    Module_DrawElements.CreateBeam(level2, iBEAM, Command.rvtDoc);
                }
            }


            //DRAW COLUMNS
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: column...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getColumnType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableColumnType > 0)
            {
                int nCOL = Module_Declaration.NCOL;
                for (int iCOL = 1; iCOL <= nCOL; iCOL++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    // Columns whose shape has no loaded family symbol are skipped, but they still
                    // advance the progress bar so the step count stays aligned with totalSteps.
                    if (Module_Declaration.COLUMNS[iCOL].Shape == Module_Declaration.Shape.Circular && Module_DrawElements.iColumnSymbolType_CircularShape == null)
                        continue;
                    // Only the Circular and Rectangular shapes are checked against missing
                    // symbols; a column of any other shape goes on to CreateColumn.
                    if (Module_Declaration.COLUMNS[iCOL].Shape == Module_Declaration.Shape.Rectangular && Module_DrawElements.iColumnSymbolType_RectangularShape == null)
                        continue;
                    int iLEVEL = 0;
                    int nLEVEL = Module_Declaration.NLEVEL;
                    for (iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        if (Module_Declaration.COLUMNS[iCOL].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            level1 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL + 1].Level;
                            break;
                        }

                    }
                    // Columns follow the same storey-height rule as walls: the column runs from
                    // the matched level to the entry above it.
                    Module_Declaration.COLUMNS[iCOL].Height = Module_Declaration.LEVELS[iLEVEL + 1].Elevation - Module_Declaration.LEVELS[iLEVEL].Elevation;
                    Module_DrawElements.CreateColumn(level1, level2, iCOL, Command.rvtDoc);
                }
            }

            //DRAW SLAB
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: slab...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getFloorType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableFloorType > 0)
            {
                int nSLAB = Module_Declaration.NSLAB;
                for (int iSLAB = 1; iSLAB <= nSLAB; iSLAB++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int nLEVEL = Module_Declaration.NLEVEL;
                    for (int iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        if (Module_Declaration.SLABS[iSLAB].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            break;
                        }
                    }
                    // Each slab is created from its index; the pressure values on the same SLABS
                    // entry are read again later by the area-load pass.
                    Module_DrawElements.CreateSlab_SLABMeshGroups(Command.rvtDoc, level2, iSLAB);
                }
            }

            //DRAW LINELOAD
            Module_Declaration.Form1.Label4.Text = " Importing elements: line loads...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getLineloadType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableLineloadType > 0)
            {
                int nLINELOAD = Module_Declaration.NLINELOAD;
                for (int iLINELOAD = 1; iLINELOAD <= nLINELOAD; iLINELOAD++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int nLEVEL = Module_Declaration.NLEVEL;
                    for (int iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        // Unlike the other passes, level2 is set on every iteration, so a line
                        // load whose levelID matches nothing falls back to LEVELS[NLEVEL], the
                        // last level checked.
                        level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                        if (Module_Declaration.LINELOADS[iLINELOAD].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            break;
                        }
                    }
                    Module_DrawElements.CreateLineload(level2, iLINELOAD, Command.rvtDoc);
                }
            }


            //CREATE POINTLOAD
            Module_Declaration.Form1.Label4.Text = " Importing elements: Point loads...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getPointloadType(Command.rvtDoc);
            if (Module_DrawElements.nAvailablePointloadType > 0)
            {
                int nPOINTLOAD = Module_Declaration.NPOINTLOAD;
                for (int iPOINTLOAD = 1; iPOINTLOAD <= nPOINTLOAD; iPOINTLOAD++)
                {
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int nLEVEL = Module_Declaration.NLEVEL;
                    for (int iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                    {
                        if (Module_Declaration.POINTLOADS[iPOINTLOAD].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                        {
                            level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                            break;
                        }
                    }
                    Module_DrawElements.CreatePointload(level2, iPOINTLOAD, Command.rvtDoc);
                }
            }


            //CREATE AREALOAD
            Module_Declaration.Form1.Label4.Text = " Importing elements: Pressure loads...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getArealoadType(Command.rvtDoc);
            if (Module_DrawElements.nAvailableArealoadType > 0)
            {
                int nSLAB = Module_Declaration.NSLAB;
                for (int iSLAB = 1; iSLAB <= nSLAB; iSLAB++)
                {
                    // The step advances once per slab, not once per area load, which matches the
                    // second NSLAB term in totalSteps.
                    x += 1;
                    UpdateProgressBar(x, totalSteps);
                    int loadcase_max_RCBuilding3 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int lcase = 1; lcase <= loadcase_max_RCBuilding3; lcase++)
                    {
                        // iloadcasearray is 0-based while load cases and SLABS[].pressure are
                        // 1-based, hence lcase - 1; checked makes an underflow throw instead of
                        // wrapping. A load is created only when the case exists and the slab has a
                        // non-zero pressure for it, so a slab with pressures 0, 5, 0 in cases 1 to
                        // 3 gets one area load, for case 2.
                        if (Module_Declaration.iloadcasearray[checked(lcase - 1)] != null && (double)Module_Declaration.SLABS[iSLAB].pressure[lcase] != 0.0)
                        {
                            // The level lookup sits inside the case loop, so it repeats for each
                            // qualifying case of the same slab and finds the same level each time.
                            int nLEVEL = Module_Declaration.NLEVEL;
                            for (int iLEVEL = 1; iLEVEL <= nLEVEL; iLEVEL++)
                            {
                                if (Module_Declaration.SLABS[iSLAB].levelID == Module_Declaration.LEVELS[iLEVEL].ID)
                                {
                                    level2 = (Level)Module_Declaration.LEVELS[iLEVEL].Level;
                                    break;
                                }
                            }
                            Module_DrawElements.CreateHostedAreaload(lcase, level2, iSLAB, Command.rvtDoc);
                        }
                    }
                }
            }

            // After all passes, the label returns to the slab text and floor types are looked up
            // again before the UI is reset.
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: slab...";
            Module_Declaration.Form1.Label4.Refresh();
            Module_DrawElements.getFloorType(Command.rvtDoc);
            // value equals maximum, so the bar is shown full (8 of 8) before it is zeroed and
            // hidden.
            UpdateProgressBar(value, value);
            Module_Declaration.Form1.ProgressBar1.Value = 0;
            Module_Declaration.Form1.ProgressBar1.Visible = false;
            Module_Declaration.Form1.Label4.Text = "";
            Module_Declaration.Form1.RichTextBox1.Text = "Import successful.";
        }

        /// <summary>
        /// Rebuilds the Revit levels for the imported building. It fills LEVELS[i].ID with the
        /// index i and LEVELS[i].Level with the Revit Level that CreateElements_fromRCBuilding uses
        /// for every lookup. Stored elevations are divided by factor_Foot2Meter before they are
        /// compared with or given to Revit's Level.Elevation.
        /// </summary>
        public static void SetUpBuildingLevels()
        {
            Module_ModelSettings.deleteAllLevels();
            // The collector runs after deleteAllLevels, so it sees only the levels that remain in
            // the document.
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            IList<Element> list = filteredElementCollector.OfClass(typeof(Level)).ToElements();
            Level level1 = null;
            IEnumerator<Element> enumerator = null;
            try
            {
                enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Level level2 = (Level)enumerator.Current;
                    if (level2 != null)
                    {
                        // CompareString with TextCompare false is a binary, case-sensitive
                        // comparison, so only the exact name "Level 1" matches; the first such
                        // level found ends the search.
                        if (Operators.CompareString(level2.Name, "Level 1", false) == 0)
                        {
                            level1 = level2;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // The enumerator is disposed in finally, as a foreach loop would do, including
                // when the loop breaks early.
                if (enumerator != null)
                    enumerator.Dispose();
            }
            // level1Found becomes 1 once an imported level's elevation matches "Level 1".
            int level1Found = 0;
            if (level1 != null)
            {
                int nlevel = Module_Declaration.NLEVEL;
                for (int iLEVEL = 1; iLEVEL <= nlevel; iLEVEL++)
                {
                    // Elevations are compared exactly, with no tolerance, so any rounding
                    // difference after the division counts as no match.
                    if (Module_Declaration.LEVELS[iLEVEL].Elevation / Module_Declaration.factor_Foot2Meter == level1.Elevation)
                    {
                        level1Found = 1;
                        break;
                    }
                }
            }
            // First branch: an imported level sits at Level 1's elevation. That entry is bound to
            // the existing Level 1, and every other entry gets a new Revit level named after it
            // with " - RC" appended, e.g. "Roof" becomes "Roof - RC".
            if (level1Found == 1)
            {
                int nlevel = Module_Declaration.NLEVEL;
                for (int iLEVEL = 1; iLEVEL <= nlevel; iLEVEL++)
                {
                    float Elevation = Module_Declaration.LEVELS[iLEVEL].Elevation;
                    if (Elevation / Module_Declaration.factor_Foot2Meter != level1.Elevation)
                    {
                        Level level2 = Command.rvtDoc.Document.Create.NewLevel(Elevation / Module_Declaration.factor_Foot2Meter);
                        level2.Name = Module_Declaration.LEVELS[iLEVEL].Name + " - RC";
                        // ID is reset to the array index, so element levelIDs are matched against
                        // positions in LEVELS.
                        Module_Declaration.LEVELS[iLEVEL].ID = iLEVEL;
                        Module_Declaration.LEVELS[iLEVEL].Level = level2;
                    }
                    else
                    {
                        // Reassigning Level 1's elevation here writes back the same value it was
                        // just matched against.
                        level1.Elevation = (double)(Module_Declaration.LEVELS[iLEVEL].Elevation / Module_Declaration.factor_Foot2Meter);
                        Module_Declaration.LEVELS[iLEVEL].ID = iLEVEL;
                        Module_Declaration.LEVELS[iLEVEL].Level = level1;
                    }
                }
            }
            // Second branch: no imported level matches Level 1, or Level 1 does not exist. Level
            // 1, whether found or newly created, is moved to the elevation of LEVELS[1] and bound
            // to entry 1, and entries 2..NLEVEL get new levels.
            if (level1Found == 0)
            {
                if (level1 == null)
                    level1 = Command.rvtDoc.Document.Create.NewLevel(Module_Declaration.LEVELS[1].Elevation / Module_Declaration.factor_Foot2Meter);
                level1.Elevation = (double)(Module_Declaration.LEVELS[1].Elevation / Module_Declaration.factor_Foot2Meter);
                Module_Declaration.LEVELS[1].ID = 1;
                Module_Declaration.LEVELS[1].Level = level1;
                int nlevel = Module_Declaration.NLEVEL;
                for (int iLEVEL = 2; iLEVEL <= nlevel; iLEVEL++)
                {
                    float elevation = Module_Declaration.LEVELS[iLEVEL].Elevation;
                    // An entry at the same elevation as Level 1 is skipped and gets no Revit
                    // level; its ID and Level stay as they were before this call.
                    if (elevation / Module_Declaration.factor_Foot2Meter == level1.Elevation) continue;
                    Level level2 = Command.rvtDoc.Document.Create.NewLevel(elevation / Module_Declaration.factor_Foot2Meter);
                    level2.Name = Module_Declaration.LEVELS[iLEVEL].Name + " - RC";
                    Module_Declaration.LEVELS[iLEVEL].ID = iLEVEL;
                    Module_Declaration.LEVELS[iLEVEL].Level = level2;
                }
            }
        }
    }
}
