/*
 * Writes the elements of the selected level, plus the shared load, material and geometry data from
 * Module_Declaration, into a SLABS4 text file that ImportSlab4Datafile can read back. The file is
 * a series of sections separated by '#' lines. Each section usually has a header line, a count
 * line and one comma-separated row per item. Most element sections keep only items whose levelID
 * equals the selected level's ID, while walls and columns also take the level below. Writing uses
 * the VB FileSystem API with a handle from FreeFile, and the file is closed after the try block
 * whether writing succeeded or not.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace RevitBranorioLink
{
    [StandardModuleAttribute()]
    sealed partial class Module_SLABS4
    {
        /// <summary>
        /// Writes the whole file in one pass. When the progress bar is visible, it is moved to 20,
        /// 40, 60, 80 and 100 of 100 at fixed points along the way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]

        // exporting model data of the selected level to a SLABS4 file
        public static void Export2SLABS(string FileName, ref int ierr)
        {

            // Starts at 0, so the close after the catch always has a handle value to pass.
            int i_file_ref = 0;
            int i, i1, j;
            string txtRW;
            string txtL;
            int nbeam;
            ierr = 0;
            int a, ismallest;
            string[] text;
            int nslabgeometrylinegroup, nslabgeometryline;

            // Holds the geometry lines of the selected level's groups, numbered again from 1 in
            // the order they are collected.
            Module_Declaration.SlabGeometryLine_Structure[] SLABGEOMETRYLINEGROUPofLevel;

            try { 
                i_file_ref = FileSystem.FreeFile();

                // open file in output mode
                FileSystem.FileOpen(i_file_ref, FileName, OpenMode.Output);

                // The first line must be exactly SLABS4, because ImportSlab4Datafile compares the
                // whole first line with this text to choose the SLABS4 layout.
                FileSystem.PrintLine(i_file_ref, "SLABS4");
                // Header block: the file name, the current time, a blank line, 4.0 and five
                // (blank) placeholders.
                FileSystem.PrintLine(i_file_ref, FileName);
                FileSystem.PrintLine(i_file_ref, DateAndTime.Now);
                FileSystem.PrintLine(i_file_ref, "");
                FileSystem.PrintLine(i_file_ref, "4.0");
                FileSystem.PrintLine(i_file_ref, "(blank)");
                FileSystem.PrintLine(i_file_ref, "(blank)");
                FileSystem.PrintLine(i_file_ref, "(blank)");
                FileSystem.PrintLine(i_file_ref, "(blank)");
                FileSystem.PrintLine(i_file_ref, "(blank)");
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "UNITS, CODE");
                // Conversion.Str puts a leading space before non-negative numbers, so units 0 are
                // written as " 0".
                FileSystem.PrintLine(i_file_ref, Conversion.Str(Module_Declaration.UNITS) + "," + Conversion.Str(Module_Declaration.DCODE));

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "SLAB PANELS");
                // The panel count is written as 0, but the panel rows below are still written.
                // ImportSlab4Datafile takes NSLAB from this count line.
                FileSystem.PrintLine(i_file_ref, Conversion.Str(0));

                //---------------------------------------------------
                // print SLABS
                //---------------------------------------------------
                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ModelInformation argthis = Module_Declaration.Form1;
                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(20, 100, ref argProgressBar);
                    argthis.ProgressBar1 = argProgressBar;
                }
                // Only slabs whose levelID equals the ID of LEVELS[SELECTED_LEVELINDEX] are
                // written.
                for (i = 1; i <= Module_Declaration.NSLAB; i++)
                {
                    if (Module_Declaration.SLABS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        // A row holds: number, corner count, label and the x,y pairs. removeCommas
                        // keeps the label inside a single comma field.
                        txtRW = Conversion.Str(i) + "," + Conversion.Str(Module_Declaration.SLABS[i].ncorner) + "," + (Module_Numeric.removeCommas(Module_Declaration.SLABS[i].label)) + ",";
                        for (j = 1; j <= Module_Declaration.SLABS[i].ncorner; j++)
                            txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].x[j]) + "," + Conversion.Str(Module_Declaration.SLABS[i].y[j]) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].thickness) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].offset) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].type) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].OneTwoWay) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].soilContact) + ",";
                        // stiffnessFactor closes the row with no trailing comma.
                        txtRW = txtRW + Conversion.Str(Module_Declaration.SLABS[i].stiffnessFactor);

                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }

                //---------------------------------------------------
                // print BEAMS
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "BEAMS");
                // nbeam is reused as the counter for each section. In the element sections it uses
                // the same filter as the rows, so the count line equals the number of rows that
                // follow.
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NBEAM; i++)
                {
                    if (Module_Declaration.BEAMS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, Conversion.Str(nbeam));

                for (i = 1; i <= Module_Declaration.NBEAM; i++)
                {
                    if (Module_Declaration.BEAMS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        txtRW = Conversion.Str(i) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.BEAMS[i].label)) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].x1) + "," + Conversion.Str(Module_Declaration.BEAMS[i].y1) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].x2) + "," + Conversion.Str(Module_Declaration.BEAMS[i].y2) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].width) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].depth) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].EndFixity) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].type) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.BEAMS[i].offset);

                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }

                //---------------------------------------------------
                // print WALLS
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "WALLS");
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NWALL; i++)
                {
                    // Walls on the selected level or on the level directly below it (ID minus 1)
                    // are included. | evaluates both tests.
                    if (Module_Declaration.WALLS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID | Module_Declaration.WALLS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID - 1)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, Conversion.Str(nbeam));

                for (i = 1; i <= Module_Declaration.NWALL; i++)
                {
                    if (Module_Declaration.WALLS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID | Module_Declaration.WALLS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID - 1)
                    {
                        a = 0;
                        // a is 1 for a wall on the selected level and 0 for one on the level
                        // below. It is written as the location flag field.
                        if (Module_Declaration.WALLS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) a = 1; else { a = 0; }

                        txtRW = Conversion.Str(i) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.WALLS[i].label)) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].x1) + "," + Conversion.Str(Module_Declaration.WALLS[i].y1) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].x2) + "," + Conversion.Str(Module_Declaration.WALLS[i].y2) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].thickness) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].EndFixity) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].type) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.WALLS[i].Height) + ",";
                        // The ", " separator puts a space in front of PartialFixity, which the
                        // importer removes with TrimStart.
                        txtRW = txtRW + Conversion.Str(a) + ", ";
                        txtRW = txtRW + (Module_Declaration.WALLS[i].PartialFixity);

                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }

                //---------------------------------------------------
                // print COLUMNS
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "COLUMNS");
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NCOL; i++)
                {
                    // Columns use the same rule as walls: the selected level plus the level
                    // directly below it.
                    if (Module_Declaration.COLUMNS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID | Module_Declaration.COLUMNS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID - 1)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, Conversion.Str(nbeam));

                for (i = 1; i <= Module_Declaration.NCOL; i++)
                {
                    if (Module_Declaration.COLUMNS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID | Module_Declaration.COLUMNS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID - 1)
                    {
                        a = 0;
                        if (Module_Declaration.COLUMNS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) a = 1; else { a = 0; }

                        txtRW = Conversion.Str(i) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.COLUMNS[i].label)) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].x) + "," + Conversion.Str(Module_Declaration.COLUMNS[i].y) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].Shape) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].A) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].B) + ",";
                        // The ", " after the angle puts a space before the end fixity field.
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].Angle) + ", ";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].EndFixity) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].type) + ",";
                        txtRW = txtRW + Conversion.Str(Module_Declaration.COLUMNS[i].Height) + ",";
                        txtRW = txtRW + Conversion.Str(a) + ", ";
                        txtRW = txtRW + (Module_Declaration.COLUMNS[i].PartialFixity);
                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }

                //---------------------------------------------------
                // print SLAB UNIFORM LOAD
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "SLAB PRESSURE");
                // One pressure row is written per slab on the level, using the same filter as the
                // panel rows.
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NSLAB; i++)
                {
                    if (Module_Declaration.SLABS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));

                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ModelInformation argthis = Module_Declaration.Form1;
                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(40, 100, ref argProgressBar);
                    argthis.ProgressBar1 = argProgressBar;
                }
                for (i = 1; i <= Module_Declaration.NSLAB; i++)
                {
                    // slab uniform load
                    if (Module_Declaration.SLABS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        txtRW = Conversion.Str(i) + ",";
                        txtL = "";
                        // One value is written per load case, joined with commas. With two cases
                        // and pressures 1.5 and 0, slab 3 gives " 3,1.5,0" once the last comma is
                        // removed.
                        for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                        {
                            txtL = txtL + (Conversion.Val(Module_Declaration.SLABS[i].pressure[j]) * 1) + ",";
                        }
                        txtRW = txtRW + txtL;
                        // Removes the trailing comma left by the loop.
                        txtRW = txtRW.Remove(txtRW.Length - 1, 1);
                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }

                //---------------------------------------------------
                // print SLABS LINE LOADs
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "LINE LOAD");
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NLINELOAD; i++)
                {
                    if (Module_Declaration.LINELOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));

                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ModelInformation argthis = Module_Declaration.Form1;
                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(60, 100, ref argProgressBar);
                    argthis.ProgressBar1 = argProgressBar;
                }
                for (i = 1; i <= Module_Declaration.NLINELOAD; i++)
                {
                    // line load
                    if (Module_Declaration.LINELOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        txtRW = Conversion.Str(i) + ",";
                        // The coordinates and the magnitude are joined through string
                        // concatenation. The number and load case fields use Conversion.Str.
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.LINELOADS[i].label)) + "," + Module_Declaration.LINELOADS[i].x1 + "," + Module_Declaration.LINELOADS[i].y1 + "," + Module_Declaration.LINELOADS[i].x2 + "," + Module_Declaration.LINELOADS[i].y2 + ",";
                        txtRW = txtRW + Module_Declaration.LINELOADS[i].magnitute + ",";
                        // Load cases are written 1-based, so enum value 0 is written as 1. The
                        // importer subtracts 1 again.
                        txtRW = txtRW + Conversion.Str(((short)Module_Declaration.LINELOADS[i].loadcase) + 1);
                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }
                //---------------------------------------------------
                // print SLABS POINT LOADs
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "POINT LOAD");
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NPOINTLOAD; i++)
                {
                    if (Module_Declaration.POINTLOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));

                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ModelInformation argthis = Module_Declaration.Form1;
                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(80, 100, ref argProgressBar);
                    argthis.ProgressBar1 = argProgressBar;
                }
                for (i = 1; i <= Module_Declaration.NPOINTLOAD; i++)
                {
                    // point loads
                    if (Module_Declaration.POINTLOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        txtRW = Conversion.Str(i) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.POINTLOADS[i].label)) + "," + Module_Declaration.POINTLOADS[i].x + "," + Module_Declaration.POINTLOADS[i].y + ",";
                        txtRW = txtRW + Module_Declaration.POINTLOADS[i].magnitute + ",";
                        txtRW = txtRW + Conversion.Str(((short)Module_Declaration.POINTLOADS[i].loadcase) + 1);
                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }
                //---------------------------------------------------
                // print MOMENT LOADs
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "MOMENT LOAD");
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NMOMENTLOAD; i++)
                {
                    if (Module_Declaration.MOMENTLOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));

                for (i = 1; i <= Module_Declaration.NMOMENTLOAD; i++)
                {
                    // moment loads
                    if (Module_Declaration.MOMENTLOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        txtRW = Conversion.Str(i) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.MOMENTLOADS[i].label)) + "," + Module_Declaration.MOMENTLOADS[i].x + "," + Module_Declaration.MOMENTLOADS[i].y + ",";
                        txtRW = txtRW + Module_Declaration.MOMENTLOADS[i].magnitute + ",";
                        txtRW = txtRW + Conversion.Str(((short)Module_Declaration.MOMENTLOADS[i].loadcase) + 1) + ",";
                        // Moment load rows end with the direction after the 1-based load case.
                        txtRW = txtRW + Conversion.Str(Module_Declaration.MOMENTLOADS[i].direction);
                        FileSystem.PrintLine(i_file_ref, txtRW);
                    }
                }
                //---------------------------------------------------
                // print LOADcases
                //---------------------------------------------------
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "LOAD CASE LABEL");
                // The load case count comes first, and one label line per case follows it.
                FileSystem.PrintLine(i_file_ref, Module_Declaration.LCASE_MAX_SLABS4.ToString());
                for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                {
                    FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.LoadCaseLabels[i]);
                }

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "LOAD COMBINATION LABEL AND FACTORS");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.LCASE_MAX_SLABS4.ToString());
                // Each combination row holds: number, label, then one factor for each of the
                // LCASE_MAX_SLABS4 cases. The table is square.
                for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                {
                    txtRW = Conversion.Str(i) + "," + (Module_Numeric.removeCommas(Module_Declaration.Material.LoadCombLabels[i])) + ",";
                    txtL = "";
                    for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                    {
                        txtL = txtL + Module_Declaration.Material.LoadCombFactors[i, j] + ",";
                    }
                    txtRW = txtRW + txtL;
                    txtRW = txtRW.Remove(txtRW.Length - 1, 1);
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }

                // print LCOMB type
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "LOAD COMBINATION Envelope");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.LCASE_MAX_SLABS4.ToString());
                // One envelope value per combination, each on its own line.
                for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                {
                    txtRW = Module_Declaration.Material.LoadCombEnvelope[i].ToString();
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }
                FileSystem.PrintLine(i_file_ref, "#");

                //---------------------------------------------------
                // print JOB NUMBER AND NOTES
                //---------------------------------------------------
                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ModelInformation argthis = Module_Declaration.Form1;
                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(100, 100, ref argProgressBar);
                    argthis.ProgressBar1 = argProgressBar;
                }
                FileSystem.PrintLine(i_file_ref, "JOB NUMBER AND NOTES");
                // Job and project text lines are written without a count, followed by two blank
                // lines.
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.CompanyName);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.ClientName);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.ProjectName);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.Location);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.JobName);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.Notes1);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.Notes2);
                FileSystem.PrintLine(i_file_ref, Module_Declaration.ModelInfo.Notes3);
                FileSystem.PrintLine(i_file_ref, "");
                FileSystem.PrintLine(i_file_ref, "");

                //---------------------------------------------------
                // print MATERIAL PROPERTIES
                //---------------------------------------------------
                string[] a_conCNew = new string[20 + 1];
                float[] d_concE = new float[20 + 1];
                float[] d_concEk = new float[20 + 1];
                float[] d_concMUg = new float[20 + 1];
                float[] d_concFc = new float[20 + 1];

                for (j = 1; j <= 1; j++)
                {
                    // iConcreteMaterialTypes[1,2] chooses the source array: 1 for slabs, 2 for
                    // columns, 3 for beams and 4 for walls. Column 3, rounded, gives the element
                    // index. Any other code leaves the values at 0.
                    if (Module_Declaration.iConcreteMaterialTypes[j, 2] == 1)
                    {
                        // The material label is C followed by the strength rounded to a whole
                        // number, for example C32.
                        a_conCNew[j] = "C" + Module_Declaration.SLABS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength.ToString("0");
                        d_concE[j] = Module_Declaration.SLABS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.ModulusElasticity;
                        d_concEk[j] = Module_Declaration.SLABS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Poisson;
                        d_concMUg[j] = Module_Declaration.SLABS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.UnitWeight;
                        d_concFc[j] = Module_Declaration.SLABS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength;
                    }
                    if (Module_Declaration.iConcreteMaterialTypes[j, 2] == 2)
                    {
                        a_conCNew[j] = "C" + Module_Declaration.COLUMNS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength.ToString("0");
                        d_concE[j] = Module_Declaration.COLUMNS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.ModulusElasticity;
                        d_concEk[j] = Module_Declaration.COLUMNS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Poisson;
                        d_concMUg[j] = Module_Declaration.COLUMNS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.UnitWeight;
                        d_concFc[j] = Module_Declaration.COLUMNS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength;
                    }
                    if (Module_Declaration.iConcreteMaterialTypes[j, 2] == 3)
                    {
                        a_conCNew[j] = "C" + Module_Declaration.BEAMS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength.ToString("0");
                        d_concE[j] = Module_Declaration.BEAMS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.ModulusElasticity;
                        d_concEk[j] = Module_Declaration.BEAMS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Poisson;
                        d_concMUg[j] = Module_Declaration.BEAMS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.UnitWeight;
                        d_concFc[j] = Module_Declaration.BEAMS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength;
                    }
                    if (Module_Declaration.iConcreteMaterialTypes[j, 2] == 4)
                    {
                        a_conCNew[j] = "C" + Module_Declaration.WALLS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength.ToString("0");
                        d_concE[j] = Module_Declaration.WALLS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.ModulusElasticity;
                        d_concEk[j] = Module_Declaration.WALLS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Poisson;
                        d_concMUg[j] = Module_Declaration.WALLS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.UnitWeight;
                        d_concFc[j] = Module_Declaration.WALLS[(int)System.Math.Round(Module_Declaration.iConcreteMaterialTypes[j, 3])].Material.Strength;
                    }
                }
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "MATERIAL PROPERTIES");

                FileSystem.PrintLine(i_file_ref, "Concrete Strength");
                FileSystem.PrintLine(i_file_ref, d_concFc[1] * Conversions.ToDouble((1000).ToString()));
                FileSystem.PrintLine(i_file_ref, "Concrete E");
                // E is written times 1000 as well.
                FileSystem.PrintLine(i_file_ref, (d_concE[1] * 1000).ToString());
                FileSystem.PrintLine(i_file_ref, "Concrete possion ratio");
                FileSystem.PrintLine(i_file_ref, d_concEk[1].ToString());
                FileSystem.PrintLine(i_file_ref, "Concrete Density");
                // Density is the unit weight divided by 10, so 24 is written as 2.4.
                FileSystem.PrintLine(i_file_ref, (d_concMUg[1] / 10).ToString());
                FileSystem.PrintLine(i_file_ref, "Concrete Gravity");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.ConcreteGravity.ToString());

                FileSystem.PrintLine(i_file_ref, "WeatherExposure");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.WeatherExposure.ToString());

                FileSystem.PrintLine(i_file_ref, "SlabSteelGrade");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabSteelGrade.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabBarD");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabBarD.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabCoverAVG");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabCoverAVG.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabAstCompress");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabAstCompress.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabShrinkageStrain");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabShrinkageStrain.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabAstMinIncluded");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabAstMinIncluded.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabAstMin");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabAstMin.ToString());
                FileSystem.PrintLine(i_file_ref, "SlabOneWayFactor");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SlabOneWayFactor.ToString());

                FileSystem.PrintLine(i_file_ref, "BeamSteelGrade");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamSteelGrade.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamBarD");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamBarD.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamAstCompress");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamAstCompress.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamCover");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamCover.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamStiffFactorIndex");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamStiffFactorIndex.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamStiffFactor");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamStiffFactor.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamTorsionInclude");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamTorsionInclude.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShrinkageStrain");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShrinkageStrain.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamAstMin");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamAstMin.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamIgross");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamIgross.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShearSteel");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShearSteel.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShearCover");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShearCover.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShearBar");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShearBar.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShearEvenNoBars");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShearEvenNoBars.ToString());
                FileSystem.PrintLine(i_file_ref, "BeamShear08spacing");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BeamShear08spacing.ToString());

                FileSystem.PrintLine(i_file_ref, "PunchingShearSteel");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.PunchingShearSteel.ToString());
                FileSystem.PrintLine(i_file_ref, "PunchingShearBar");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.PunchingShearBar.ToString());
                FileSystem.PrintLine(i_file_ref, "PunchingShearTopCover");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.PunchingShearTopCover.ToString());
                FileSystem.PrintLine(i_file_ref, "PunchingShearBtmCover");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.PunchingShearBtmCover.ToString());
                FileSystem.PrintLine(i_file_ref, "PunchingShearBtmCover");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.PunchingShearIncludeMinMoment.ToString());

                FileSystem.PrintLine(i_file_ref, "SoilContact");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilContact.ToString());
                FileSystem.PrintLine(i_file_ref, "SoilStifness");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilStiffness.ToString());
                FileSystem.PrintLine(i_file_ref, "SoilGradient");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilGradient.ToString());
                FileSystem.PrintLine(i_file_ref, "LoadCaseSelfWeight");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.LoadCaseSelfWeight.ToString());
                FileSystem.PrintLine(i_file_ref, "LoadCombMs");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.LoadCombMs.ToString());
                FileSystem.PrintLine(i_file_ref, "LoadCombMs1");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.LoadCombMs1.ToString());

                FileSystem.PrintLine(i_file_ref, "IeffMethod");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.IeffMethod.ToString());
                FileSystem.PrintLine(i_file_ref, "Relaxation");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.Relaxation.ToString());
                FileSystem.PrintLine(i_file_ref, "IeffUpperLimit");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.IeffUpperLimit.ToString());
                FileSystem.PrintLine(i_file_ref, "BandBeamsCompensation");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.BandBeamsCompensation.ToString());
                FileSystem.PrintLine(i_file_ref, "MxyInclude");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.MxyInclude.ToString());
                FileSystem.PrintLine(i_file_ref, "Combo3_Form4");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.Cobo3_Form4.ToString());
                FileSystem.PrintLine(i_file_ref, "nSoilLayers");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.nSoilLayers.ToString());
                FileSystem.PrintLine(i_file_ref, "SoilSlope");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilSlope.ToString());
                FileSystem.PrintLine(i_file_ref, "ColumnsAsPiles");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.ColumnsAsPiles.ToString());
                FileSystem.PrintLine(i_file_ref, "nPiles");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.nPiles.ToString());
                FileSystem.PrintLine(i_file_ref, "SmoothM");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SmoothM.ToString());
                FileSystem.PrintLine(i_file_ref, "SoilXY");
                txtL = "";
                txtL = txtL + Module_Declaration.Material.SoilX1slp + ",";
                txtL = txtL + Module_Declaration.Material.SoilY1slp + ",";
                txtL = txtL + Module_Declaration.Material.SoilX2slp + ",";
                txtL = txtL + Module_Declaration.Material.SoilY2slp + ",";
                txtL = txtL + Module_Declaration.Material.SoilX3slp + ",";
                txtL = txtL + Module_Declaration.Material.SoilY3slp;
                FileSystem.PrintLine(i_file_ref, txtL);
                FileSystem.PrintLine(i_file_ref, "SoilXY_Form4");
                txtL = "";
                txtL = txtL + Module_Declaration.Material.SoilX1slp_F4 + ",";
                txtL = txtL + Module_Declaration.Material.SoilY1slp_F4 + ",";
                txtL = txtL + Module_Declaration.Material.SoilX2slp_F4 + ",";
                txtL = txtL + Module_Declaration.Material.SoilY2slp_F4 + ",";
                txtL = txtL + Module_Declaration.Material.SoilX3slp_F4 + ",";
                txtL = txtL + Module_Declaration.Material.SoilY3slp_F4;
                FileSystem.PrintLine(i_file_ref, txtL);
                FileSystem.PrintLine(i_file_ref, "Soil Equivalent Stiffness");
                txtL = "";
                txtL = txtL + Module_Declaration.Material.SoilEqstiff1 + ",";
                txtL = txtL + Module_Declaration.Material.SoilEqstiff2 + ",";
                txtL = txtL + Module_Declaration.Material.SoilEqstiff3 + ",";
                FileSystem.PrintLine(i_file_ref, txtL);
                FileSystem.PrintLine(i_file_ref, "Piles Table");
                // The pile table always has 10 rows of 5 values, each row without its last comma.
                FileSystem.PrintLine(i_file_ref, "10x5");
                for (i = 1; i <= 10; i++)
                {
                    txtL = "";
                    for (j = 1; j <= 5; j++)
                    {
                        txtL = txtL + Module_Declaration.Material.Piles[i, j] + ",";
                    }
                    txtRW = txtL;
                    txtRW = txtRW.Remove(txtRW.Length - 1, 1);
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }

                FileSystem.PrintLine(i_file_ref, "Soil Layers-Point 1");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.nSoilLayers.ToString());
                // Only the first point of each soil layer, the third index 1, is written, five
                // values per layer.
                for (i = 1; i <= Module_Declaration.Material.nSoilLayers; i++)
                {
                    txtL = "";
                    for (j = 1; j <= 5; j++)
                    {
                        txtL = txtL + Module_Declaration.Material.SoilLayers[i, j, 1] + ",";
                    }
                    txtRW = txtL;
                    txtRW = txtRW.Remove(txtRW.Length - 1, 1);
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }

                FileSystem.PrintLine(i_file_ref, "Soil Stiffness Modelling");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilStiffModelling.ToString());

                FileSystem.PrintLine(i_file_ref, "Soil Stiffness by Slab Types");
                // One row per slab type up to NSlabType_Max, holding the type number and its soil
                // stiffness.
                for (i = 1; i <= Module_Declaration.NSlabType_Max; i++)
                {
                    txtRW = i.ToString() + "," + Module_Declaration.Material.SoilStiffType[i].ToString();
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }

                FileSystem.PrintLine(i_file_ref, "Soil Auto-Exclude Tension");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.Material.SoilAutoExcludeTension.ToString());

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "BMP_LOCATIONS");
                FileSystem.PrintLine(i_file_ref, "0");
                // The BMP and CAD location sections are written with fixed zero contents.
                FileSystem.PrintLine(i_file_ref, " 0, 0, 0, 0");
                FileSystem.PrintLine(i_file_ref, "0");
                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "CAD_LOCATIONS");
                FileSystem.PrintLine(i_file_ref, "0");
                FileSystem.PrintLine(i_file_ref, "0,0");

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "BEAMStrip");
                FileSystem.PrintLine(i_file_ref, Conversion.Str(0));

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "Area-Method");
                // PrintLine writes the integer 1 as a value line.
                FileSystem.PrintLine(i_file_ref, 1);

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "MassLoadCase");
                FileSystem.PrintLine(i_file_ref, 1);

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "LAST_ANALYSIS");
                FileSystem.PrintLine(i_file_ref, " ");

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "Areaload");
                // Area loads on the selected level: the count comes first, then two lines per
                // load.
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NAREALOAD; i++)
                {
                    if (Module_Declaration.AREALOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                        nbeam = nbeam + 1;
                }
                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));

                // write areaload information into file
                for (i = 1; i <= Module_Declaration.NAREALOAD; i++)
                {
                    if (Module_Declaration.AREALOADS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        // The first line holds number, corner count, label and the x,y pairs with
                        // a trailing comma. The second line holds the pressures only.
                        txtRW = Conversion.Str(i) + "," + Conversion.Str(Module_Declaration.AREALOADS[i].ncorner) + ",";
                        txtRW = txtRW + (Module_Numeric.removeCommas(Module_Declaration.AREALOADS[i].label)) + ",";
                        for (j = 1; j <= Module_Declaration.AREALOADS[i].ncorner; j++)
                        {
                            txtRW = txtRW + Conversion.Str(Module_Declaration.AREALOADS[i].x[j]) + ",";
                            txtRW = txtRW + Conversion.Str(Module_Declaration.AREALOADS[i].y[j]) + ",";
                        }
                        FileSystem.PrintLine(i_file_ref, txtRW);
                        
                        txtL = "";
                        for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                        {
                            txtL = txtL + Module_Declaration.AREALOADS[i].pressure[j] + ",";
                        }
                        // Substring drops the trailing comma from the pressure line.
                        txtRW = txtL.Substring(0, txtL.Length - 1);

                        FileSystem.PrintLine(i_file_ref, txtRW);

                    }
                    
                }

                FileSystem.PrintLine(i_file_ref, "#");

                //////////////////////////////////////////////////////////////////////////////////////////
                // SlabGeometryLineGroup
                //////////////////////////////////////////////////////////////////////////////////////////
                nslabgeometrylinegroup = 0;
                // Gathers the geometry lines of every group on the selected level into
                // SLABGEOMETRYLINEGROUPofLevel, numbered consecutively, and records each group's
                // new line numbers in text[group].
                nslabgeometryline = 0;
                SLABGEOMETRYLINEGROUPofLevel = null;
                text = null;

                for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINEGROUP; i++)
                {
                    if (Module_Declaration.SLABGEOMETRYLINEGROUP[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        nslabgeometrylinegroup = nslabgeometrylinegroup + 1;
                        // text grows by one entry for each group on the level, keeping the earlier
                        // entries.
                        text = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(text, new string[nslabgeometrylinegroup + 1]);

                        ismallest = 0;
                        int[] membertoConsider = null;
                        // GetGeometryGroupElement returns the member count in ismallest and the
                        // SLABGEOMETRYLINES indexes in membertoConsider, read from index 1.
                        Module_DrawElements.GetGeometryGroupElement(i, ref ismallest, ref membertoConsider);

                        for (j = 1; j <= ismallest; j++)
                        {
                            nslabgeometryline = nslabgeometryline + 1;
                            // The array grows by one for each member line, keeping the lines
                            // copied so far.
                            SLABGEOMETRYLINEGROUPofLevel = (Module_Declaration.SlabGeometryLine_Structure[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(SLABGEOMETRYLINEGROUPofLevel, new Module_Declaration.SlabGeometryLine_Structure[nslabgeometryline + 1]);
                            SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].label = Module_Declaration.SLABGEOMETRYLINES[membertoConsider[j]].label;
                            SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].ncorner = Module_Declaration.SLABGEOMETRYLINES[membertoConsider[j]].ncorner;
                            SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].level = Module_Declaration.SLABGEOMETRYLINES[membertoConsider[j]].level;
                            // Each copied line gets its own x and y arrays of ncorner + 1 entries.
                            SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].x = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].x, new float[SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].ncorner + 1]);
                            SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].y = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].y, new float[SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].ncorner + 1]);
                            for (i1 = 1; i1 <= SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].ncorner; i1++)
                            {
                                SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].x[i1] = Module_Declaration.SLABGEOMETRYLINES[membertoConsider[j]].x[i1];
                                SLABGEOMETRYLINEGROUPofLevel[nslabgeometryline].y[i1] = Module_Declaration.SLABGEOMETRYLINES[membertoConsider[j]].y[i1];
                            }

                            // text[group] starts null and gains " n," per member line. A group
                            // whose lines become 1 and 2 reads " 1, 2,", and the next group
                            // continues from 3.
                            text[nslabgeometrylinegroup] = text[nslabgeometrylinegroup] + Conversion.Str(nslabgeometryline) + ",";
                        }

                    }

                }

                ///////////////////////////////////////////////

                FileSystem.PrintLine(i_file_ref, "SLAB GEOMETRY LINE");

                txtL = "";
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINE; i++)
                {
                    if (Module_Declaration.SLABGEOMETRYLINES[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) nbeam = nbeam + 1;
                }

                // The count written is the total number of renumbered lines collected above.
                FileSystem.PrintLine(i_file_ref, nslabgeometryline.ToString());
                for (i = 1; i <= nslabgeometryline; i++)
                {
                    // A row holds: new number, label, corner count, level, then the x,y pairs. The
                    // importer skips the level field and reads x from field 4.
                    txtL = Conversion.Str(i) + "," + (Module_Numeric.removeCommas(SLABGEOMETRYLINEGROUPofLevel[i].label)) + "," + SLABGEOMETRYLINEGROUPofLevel[i].ncorner + "," + SLABGEOMETRYLINEGROUPofLevel[i].level + ",";
                    for (j = 1; j <= SLABGEOMETRYLINEGROUPofLevel[i].ncorner; j++)
                    {
                        txtL = txtL + Conversion.Str(SLABGEOMETRYLINEGROUPofLevel[i].x[j]) + "," + Conversion.Str(SLABGEOMETRYLINEGROUPofLevel[i].y[j]) + ",";
                    }
                    FileSystem.PrintLine(i_file_ref, txtL);
                }
                FileSystem.PrintLine(i_file_ref, "#");

                FileSystem.PrintLine(i_file_ref, "SLAB Geometry Line Group");
                txtL = "";
                nbeam = 0;
                for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINEGROUP; i++)
                {
                    if (Module_Declaration.SLABGEOMETRYLINEGROUP[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) nbeam = nbeam + 1;
                }

                FileSystem.PrintLine(i_file_ref, Conversion.Str(nbeam));
                txtL = "";
                ismallest = 0; 
                // The same filter and order are used as when text was built, so ismallest steps
                // through text[1..n] in step with it.
                for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINEGROUP; i++)
                {
                    if (Module_Declaration.SLABGEOMETRYLINEGROUP[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        ismallest = ismallest + 1;
                        FileSystem.PrintLine(i_file_ref, text[ismallest]);
                    }
                }
                FileSystem.PrintLine(i_file_ref, "#");

                FileSystem.PrintLine(i_file_ref, "Geometry Line Groups");
               
                txtL = "";
                nbeam = 0;

                for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                {
                    if (Module_Declaration.GEOMETRYLINEGROUPS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID) nbeam = nbeam + 1;
                }

                FileSystem.PrintLine(i_file_ref, System.Convert.ToString(nbeam));
                for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                {
                    if (Module_Declaration.GEOMETRYLINEGROUPS[i].levelID == Module_Declaration.LEVELS[Module_Declaration.SELECTED_LEVELINDEX].ID)
                    {
                        // A row holds: original index, label, corner count, closed flag, then the
                        // x,y pairs with a trailing comma.
                        txtL = Conversion.Str(i) +  "," + (Module_Numeric.removeCommas(Module_Declaration.GEOMETRYLINEGROUPS[i].label)) + "," + Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner + "," + Module_Declaration.GEOMETRYLINEGROUPS[i].closed_line_groupNo + ",";
                        for (j = 1; j <= Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner; j++)
                        {
                            txtL = txtL + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[i].x[j]) + "," + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[i].y[j]) + ",";
                        }
                        FileSystem.PrintLine(i_file_ref, txtL);
                    }
                }

                FileSystem.PrintLine(i_file_ref, "#");
                FileSystem.PrintLine(i_file_ref, "Revit-exported Additional Geometry Line Groups information");
                // Unlike the section above, every group is written here, not only those on the
                // selected level. The count is NGEOMETRYLINEGROUP and each row holds index,
                // thickness and offset.
                FileSystem.PrintLine(i_file_ref, Module_Declaration.NGEOMETRYLINEGROUP.ToString()); 
                
                for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                {
                    txtRW = Conversion.Str(i) + ",";
                    txtRW = txtRW + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[i].thickness) + ",";
                    txtRW = txtRW + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[i].offset) + ",";
                    FileSystem.PrintLine(i_file_ref, txtRW);
                }
                FileSystem.PrintLine(i_file_ref, "#");

                FileSystem.PrintLine(i_file_ref, "Revit-exported Pressure");
                FileSystem.PrintLine(i_file_ref, Module_Declaration.NGEOMETRYLINEGROUP.ToString());

                // One row per group, each holding the group index and one value per load case up
                // to LCASE_MAX_RCBuilding.
                for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                {
                    txtRW = "";
                    txtRW = Conversion.Str(i) + ",";

                    txtL = "";
                    for (j = 1; j <= Module_Declaration.LCASE_MAX_RCBuilding; j++)
                    {
                        txtL = txtL + Conversion.Str(Conversion.Val(Module_Declaration.GEOMETRYLINEGROUPS[i].pressure[j]) * 1) + ",";
                    }
                    txtRW = txtRW + txtL;
                    txtRW = txtRW.Remove(txtRW.Length - 1, 1);

                    FileSystem.PrintLine(i_file_ref, txtRW);
                }

                FileSystem.PrintLine(i_file_ref, "#");
            }
            catch (Exception)
            {
                // Any exception stops writing at that point and sets ierr. The file is still
                // closed below.
                ierr = 1;
            }

            // close file
            int[] argarrayname = new int[1];
            // FileClose takes an array of handles, so the single handle is wrapped in a one-entry
            // array.
            argarrayname[0] = i_file_ref;
            FileSystem.FileClose(argarrayname);

            // The success message is shown only when ierr was not set above.
            Module_Declaration.Form1.RichTextBox1.Clear();
            if (ierr == 0) Module_Declaration.Form1.RichTextBox1.Text = "Export successfully.";
        }
    }
}
