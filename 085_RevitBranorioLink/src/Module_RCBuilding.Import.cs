/*
 * Reads an R/C Building text file and fills the shared tables in Module_Declaration with storey
 * levels, grid ids, columns, walls, beams, slabs, load labels and factors, line and point loads,
 * slab pressures, slab geometry lines and groups, and material properties. The first part is a
 * fixed-position parse: it skips known counts of lines and reads count-prefixed blocks in the
 * order the file lays them out. Each later section is found by reopening the file and scanning
 * from the top for its marker line, so those sections can be in any order or absent. NLEVEL is set
 * early and every later block uses it to turn the file's storey numbers into levelIDs, and NSLAB
 * must be known before slab pressures are read. Only the header check reports through ierr; a
 * malformed number or a short line throws from the conversion or indexing calls.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;

namespace RevitBranorioLink
{
    internal sealed partial class Module_RCBuilding
    {
        /// <summary>
        /// Parses the file named by fn into the global model state. ierr is set to 0, or to 1 after
        /// a message box when the first line lacks the "BUILDING 2000" tag. The model info is
        /// cleared and the export type set before that check, so a rejected file still leaves the
        /// previous model cleared.
        /// </summary>
        public static void ImportRCBuildingDataFile(string fn, ref int ierr)
        {
            // Corner count returned by the dedupe helper in the branch for more than four corners.
            int t = 0;
            // Corner count returned by the dedupe helper for four-corner slabs.
            int y = 0;
            // Corner count for the slab geometry lines; it keeps its value from one line to the
            // next.
            int az = 0;
            Module_ModelSettings.ClearExtractedModelInfo();
            Module_ModelSettings.SetVariables(Module_Declaration.ExportImportType.RCBuilding);
            ierr = 0;
            // A throwaway reader reads only the first line to validate the file. The reader is
            // disposed before the full parse reopens the file.
            using (var reader = new System.IO.StreamReader(fn))
            {
                string a = reader.ReadLine();
                if (a.Contains("BUILDING 2000") == false)
                {
                    System.Windows.Forms.MessageBox.Show("File is not R/C Building data file.", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    ierr = 1;
                    return;
                }
            }

            // Reused for every comma split in the method; the material block grows it in place, so
            // it must hold an array by then.
            string[] b = null;
            int q = 0;
            string a2;

            // Main fixed-layout pass. The ten ReadLine calls below consume the header line again
            // plus nine more lines, so the storey-count line is the eleventh line of the file.
            using (var reader = new System.IO.StreamReader(fn))
            {
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                NSTOREYG = 0;

                // Field 0 is the storey count. One extra level is added to act as the roof, so two
                // storeys give NLEVEL 3.
                string temp = reader.ReadLine();
                b = temp.Split(',');
                Module_Declaration.NLEVEL = Conversions.ToInteger(b[0]) + 1;
                int nLevel = Module_Declaration.NLEVEL;
                int iMax = 0;
                iMax = Conversions.ToInteger(b[1]) + 1;
                // Skips one line between the count line and the per-storey records.
                a2 = reader.ReadLine();
                float z = 0f;
                int iMax1 = Module_Declaration.NLEVEL - 1;
                // Each storey takes two lines: a comma line whose field 1 is the storey height,
                // then a line holding the name. The elevation is set before the height is added,
                // so it is the sum of the heights read before it. With heights 3.5 and 3.0, level
                // 1 sits at 0, level 2 at 3.5, and the roof built below at 6.5.
                for (int i2 = 1; i2 <= iMax1; i2++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    Module_Declaration.LEVELS[i2].Elevation = z;
                    Module_Declaration.LEVELS[i2].Name = reader.ReadLine();
                    z = z + Conversions.ToSingle(b[1]);
                }
                // The top level has no record of its own. It gets the fixed name "Roof" and the
                // running total of all heights.
                Module_Declaration.LEVELS[Module_Declaration.NLEVEL].Name = "Roof";
                Module_Declaration.LEVELS[Module_Declaration.NLEVEL].Elevation = z;

                a2 = reader.ReadLine();
                // Runs only after LEVELS is fully filled, so it sees the roof level too.
                SetUpBuildingLevels();
                a2 = reader.ReadLine();
                // Units are not read from the file; they are fixed to metres, kN and tonnes. A
                // deflection factor of 1000 converts metre results to millimetres.
                Module_Declaration.UNITS = 1;
                Module_Declaration.UNITS_SECT_FACTOR = 1;
                Module_Declaration.UNITS_DEFLECTION_FACTOR = 1000;
                Module_Declaration.UNITS_LENGTH = "m";
                Module_Declaration.UNITS_SECTION = "m";
                Module_Declaration.UNITS_DEFLECTION = "mm";
                Module_Declaration.UNITS_FORCE = "kN";
                Module_Declaration.UNITS_MASS = "t";
                Module_Declaration.UNITS_M_BEAM = "kNm";
                Module_Declaration.UNITS_M_SLAB = "kNm/m";
                Module_Declaration.UNITS_LINE_LOAD = "kN/m";
                Module_Declaration.UNITS_FLOOR_PRESSURE = "kPa";
                Module_Declaration.UNITS_STRESS = "kPa";
                Module_Declaration.UNITS_DENSITY = "t/m^3";
                Module_Declaration.UNITS_1a = 0;
                Module_Declaration.UNITS_2a = 0;
                Module_Declaration.UNITS_3a = 1;
                Module_Declaration.UNITS_4a = 1;
                Module_Declaration.UNITS_5a = 1;
                Module_Declaration.UNITS_1b = 0;
                Module_Declaration.UNITS_2b = 1;
                Module_Declaration.UNITS_3b = 0;
                Module_Declaration.UNITS_4b = 0;
                Module_Declaration.UNITS_5b = 1;
                Module_Declaration.UNITS_STRESS_FACTOR = 1;
                Module_Declaration.UNITS_SELF_WEIGHT = "kN/m^3";
                // Skips 28 lines of the fixed layout up to the grid-id line.
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                // GRID IDS
                string temp3 = reader.ReadLine();
                // The grid line must have at least eight comma fields; they go into Grid[1] to
                // Grid[8].
                b = temp3.Split(',');
                Module_Declaration.Grid[1] = Conversions.ToInteger(b[0]);
                Module_Declaration.Grid[2] = Conversions.ToInteger(b[1]);
                Module_Declaration.Grid[3] = Conversions.ToInteger(b[2]);
                Module_Declaration.Grid[4] = Conversions.ToInteger(b[3]);
                Module_Declaration.Grid[5] = Conversions.ToInteger(b[4]);
                Module_Declaration.Grid[6] = Conversions.ToInteger(b[5]);
                Module_Declaration.Grid[7] = Conversions.ToInteger(b[6]);
                Module_Declaration.Grid[8] = Conversions.ToInteger(b[7]);

                // After two skipped lines, the third read holds the column count.
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                Module_Declaration.NCOL = Conversions.ToInteger(a2);
                // The tables are 1-based here and below; slot 0 is never written.
                for (int j2 = 1; j2 <= Module_Declaration.NCOL; j2++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    // Quote marks are removed from every field before conversion. Quoted labels
                    // become plain text, and quoted numbers convert the same as unquoted ones.
                    for (int k2 = 1; k2 <= b.Length; k2++)
                        b[k2 - 1] = b[k2 - 1].Replace("\"", "");

                    // Storey numbers in the file map onto levelIDs by subtraction from NLEVEL.
                    // With NLEVEL 3, storey 1 becomes level 2 and storey 2 becomes level 1. The
                    // same mapping is used for walls, beams, slabs and loads below.
                    Module_Declaration.COLUMNS[j2].levelID = (int)System.Math.Round(Module_Declaration.NLEVEL - Conversions.ToDouble(Strings.LTrim(b[0])));
                    Module_Declaration.COLUMNS[j2].label = Strings.LTrim(b[1]);
                    Module_Declaration.COLUMNS[j2].x = Conversions.ToSingle(Strings.Trim(b[2]));
                    Module_Declaration.COLUMNS[j2].y = Conversions.ToSingle(b[3]);
                    // Only an exact "Circle" after left-trimming gives a circular column. Any
                    // other text, including other casing, is treated as rectangular.
                    if (Operators.CompareString(Strings.LTrim(b[4]), "Circle", false) == 0)
                        Module_Declaration.COLUMNS[j2].Shape = Module_Declaration.Shape.Circular;
                    else
                        Module_Declaration.COLUMNS[j2].Shape = Module_Declaration.Shape.Rectangular;
                    Module_Declaration.COLUMNS[j2].A = Conversions.ToSingle(b[5]);
                    // B is parsed with Val, so a non-numeric field gives 0. The other fields use
                    // ToSingle, which throws on bad text.
                    Module_Declaration.COLUMNS[j2].B = (float)Conversion.Val(b[6]);
                    Module_Declaration.COLUMNS[j2].Angle = Conversions.ToSingle(b[7]);
                    // Every imported column gets type 1.
                    Module_Declaration.COLUMNS[j2].type = 1;
                }

                // Two lines are skipped before each element count, for walls here and for the
                // beams and slabs below.
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                Module_Declaration.NWALL = Conversions.ToInteger(reader.ReadLine());
                for (int l2 = 1; l2 <= Module_Declaration.NWALL; l2++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int m2 = 1; m2 <= b.Length; m2++)
                        b[m2 - 1] = b[m2 - 1].Replace("\"", "");

                    // Wall fields: storey, label, start x/y, end x/y, thickness.
                    Module_Declaration.WALLS[l2].levelID = (int)System.Math.Round(Module_Declaration.NLEVEL - Conversions.ToDouble(Strings.LTrim(b[0])));
                    Module_Declaration.WALLS[l2].label = Strings.LTrim(b[1]);
                    Module_Declaration.WALLS[l2].x1 = Conversions.ToSingle(b[2]);
                    Module_Declaration.WALLS[l2].y1 = Conversions.ToSingle(b[3]);
                    Module_Declaration.WALLS[l2].x2 = Conversions.ToSingle(b[4]);
                    Module_Declaration.WALLS[l2].y2 = Conversions.ToSingle(b[5]);
                    Module_Declaration.WALLS[l2].thickness = Conversions.ToSingle(b[6]);
                }

                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                Module_Declaration.NBEAM = Conversions.ToInteger(reader.ReadLine());
                for (int n2 = 1; n2 <= Module_Declaration.NBEAM; n2++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int o2 = 1; o2 <= b.Length; o2++)
                        b[o2 - 1] = b[o2 - 1].Replace("\"", "");

                    // Beam fields: storey, label, start x/y, end x/y, width, depth.
                    Module_Declaration.BEAMS[n2].levelID = (int)System.Math.Round(Module_Declaration.NLEVEL - Conversions.ToDouble(Strings.LTrim(b[0])));
                    Module_Declaration.BEAMS[n2].label = Strings.LTrim(b[1]);
                    Module_Declaration.BEAMS[n2].x1 = Conversions.ToSingle(b[2]);
                    Module_Declaration.BEAMS[n2].y1 = Conversions.ToSingle(b[3]);
                    Module_Declaration.BEAMS[n2].x2 = Conversions.ToSingle(b[4]);
                    Module_Declaration.BEAMS[n2].y2 = Conversions.ToSingle(b[5]);
                    Module_Declaration.BEAMS[n2].width = Conversions.ToSingle(b[6]);
                    Module_Declaration.BEAMS[n2].depth = Conversions.ToSingle(b[7]);
                }

                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                Module_Declaration.NSLAB = Conversions.ToInteger(reader.ReadLine());
                for (int p2 = 1; p2 <= Module_Declaration.NSLAB; p2++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int r2 = 1; r2 <= b.Length; r2++)
                        b[r2 - 1] = b[r2 - 1].Replace("\"", "");

                    Module_Declaration.SLABS[p2].levelID = (int)System.Math.Round(Module_Declaration.NLEVEL - Conversions.ToDouble(Strings.LTrim(b[0])));
                    Module_Declaration.SLABS[p2].label = Strings.LTrim(b[1]);
                    // Each slab record is read as exactly four corners. Corner s takes x from
                    // field 2s and y from field 2s+1, so fields 2 to 9 hold the corners. Index 0
                    // of both arrays is unused.
                    q = 4;
                    Module_Declaration.SLABS[p2].ncorner = q;
                    Module_Declaration.SLABS[p2].x = new float[q + 1];
                    Module_Declaration.SLABS[p2].y = new float[q + 1];
                    for (int s2 = 1; s2 <= q; s2++)
                    {
                        Module_Declaration.SLABS[p2].x[s2] = Conversions.ToSingle(b[(2 * s2)]);
                        Module_Declaration.SLABS[p2].y[s2] = Conversions.ToSingle(b[(2 * s2) + 1]);
                    }

                    if (Module_Declaration.SLABS[p2].ncorner > 4)
                    {
                        float[,] z2 = new float[Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner + 1, 3];
                        float[,] y2 = new float[Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner + 1, 3];
                        for (int w = 1; w <= Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner; w++)
                        {
                            z2[w, 1] = Module_Declaration.SLABS[Module_Declaration.NSLAB].x[w];
                            z2[w, 2] = Module_Declaration.SLABS[Module_Declaration.NSLAB].y[w];
                        }
                        Module_Numeric.delete_duplicate_elements_in_array_Type2(Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner, z2, ref t, ref y2);

                        if (t != Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner)
                        {
                            Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner = t;
                            Module_Declaration.SLABS[Module_Declaration.NSLAB].x = (float[])Utils.CopyArray((Array)Module_Declaration.SLABS[Module_Declaration.NSLAB].x, new float[t + 1]);
                            Module_Declaration.SLABS[Module_Declaration.NSLAB].y = (float[])Utils.CopyArray((Array)Module_Declaration.SLABS[Module_Declaration.NSLAB].y, new float[t + 1]);

                            for (int x = 1; x <= Module_Declaration.SLABS[Module_Declaration.NSLAB].ncorner; x++)
                            {
                                Module_Declaration.SLABS[Module_Declaration.NSLAB].x[x] = Conversions.ToSingle(y2[x, 1].ToString("0.0000"));
                                Module_Declaration.SLABS[Module_Declaration.NSLAB].y[x] = Conversions.ToSingle(y2[x, 2].ToString("0.0000"));
                            }
                        }
                    }
                    else
                    {
                        // For a four-corner slab, the dedupe helper is given the corners in a
                        // 1-based [n,3] array, with x in column 1 and y in column 2. It returns
                        // the kept count in y and the kept points in y3.
                        if (Module_Declaration.SLABS[p2].ncorner == 4)
                        {
                            float[,] z3 = new float[Module_Declaration.SLABS[p2].ncorner + 1, 3];
                            float[,] y3 = new float[Module_Declaration.SLABS[p2].ncorner + 1, 3];
                            for (int ab = 1; ab <= Module_Declaration.SLABS[p2].ncorner; ab++)
                            {
                                z3[ab, 1] = Module_Declaration.SLABS[p2].x[ab];
                                z3[ab, 2] = Module_Declaration.SLABS[p2].y[ab];
                            }
                            Module_Numeric.delete_duplicate_elements_in_array_Type2(Module_Declaration.SLABS[p2].ncorner, z3, ref y, ref y3);

                            // A count of three means one corner repeated, so the shape is a
                            // triangle. It is rewritten as three distinct corners followed by a
                            // copy of the first, which keeps ncorner at 4.
                            if (y == Module_Declaration.SLABS[p2].ncorner - 1)
                            {
                                Module_Declaration.SLABS[p2].ncorner = 4;
                                Module_Declaration.SLABS[p2].x = (float[])Utils.CopyArray((Array)Module_Declaration.SLABS[p2].x, new float[5]);
                                Module_Declaration.SLABS[p2].y = (float[])Utils.CopyArray((Array)Module_Declaration.SLABS[p2].y, new float[5]);

                                for (int ac = 1; ac <= Module_Declaration.SLABS[p2].ncorner - 1; ac++)
                                {
                                    // Formatting with "0.0000" and parsing back rounds each
                                    // coordinate to four decimals; 1.23456 becomes 1.2346. Both
                                    // steps use the current culture.
                                    Module_Declaration.SLABS[p2].x[ac] = Conversions.ToSingle(y3[ac, 1].ToString("0.0000"));
                                    Module_Declaration.SLABS[p2].y[ac] = Conversions.ToSingle(y3[ac, 2].ToString("0.0000"));
                                }

                                // The fourth corner repeats the first, closing the triangle.
                                Module_Declaration.SLABS[p2].x[4] = Module_Declaration.SLABS[p2].x[1];
                                Module_Declaration.SLABS[p2].y[4] = Module_Declaration.SLABS[p2].y[1];
                            }
                        }
                    }
                    // Thickness comes after the corner fields, at field 2*4+2 = 10.
                    Module_Declaration.SLABS[p2].thickness = Conversions.ToSingle(b[(2 * q + 2)]);
                }

                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                // The combination count is read, but both loops below run LCASE_MAX_RCBuilding
                // rows regardless.
                int nLoadComb = Conversions.ToInteger(reader.ReadLine());
                // Each row gives a load case label in field 0 and a combination label in field 1.
                for (int ad = 1; ad <= Module_Declaration.LCASE_MAX_RCBuilding; ad++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int ae = 1; ae <= b.Length; ae++)
                        b[ae - 1] = b[ae - 1].Replace("\"", "");

                    Module_Declaration.Material.LoadCaseLabels[ad] = b[0];
                    Module_Declaration.Material.LoadCombLabels[ad] = b[1];
                }
                // Factor matrix with one row per combination. Field 0 of each row is not read; the
                // factor for case ah comes from field ah. A blank field becomes 0, so a row needs
                // at least LCASE_MAX_RCBuilding+1 fields.
                for (int af = 1; af <= Module_Declaration.LCASE_MAX_RCBuilding; af++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int ag = 1; ag <= b.Length; ag++)
                        b[ag - 1] = b[ag - 1].Replace("\"", "");

                    for (int ah = 1; ah <= Module_Declaration.LCASE_MAX_RCBuilding; ah++)
                    {
                        if (Operators.CompareString(Strings.Trim(b[ah]), "", false) != 0)
                            Module_Declaration.Material.LoadCombFactors[af, ah] = Conversions.ToSingle(b[ah]);
                        else
                            Module_Declaration.Material.LoadCombFactors[af, ah] = 0.0;
                    }
                }
                // Skips two lines, then one block of LCASE_MAX_RCBuilding lines, then one block
                // per storey level (nLevel includes the roof). Their contents are not used.
                a2 = reader.ReadLine();
                a2 = reader.ReadLine();
                for (int ai = 1; ai <= Module_Declaration.LCASE_MAX_RCBuilding; ai++)
                    a2 = reader.ReadLine();

                for (int aj = 1; aj <= nLevel; aj++)
                    for (int ak = 1; ak <= Module_Declaration.LCASE_MAX_RCBuilding; ak++)
                        a2 = reader.ReadLine();

                // Line load
                a2 = reader.ReadLine();
                // Scans forward for the trimmed line "LINE LOAD". The loop also stops at end of
                // stream, so a file without the marker does not loop forever.
                while (true)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "LINE LOAD", false) == 0)
                        break;

                    if (reader.EndOfStream)
                        break;
                }
                // The count line after the marker. A blank line leaves NLINELOAD as it was, so the
                // loop then runs for that earlier value.
                a2 = reader.ReadLine();
                if (Operators.CompareString(Strings.Trim(a2), "", false) != 0)
                    Module_Declaration.NLINELOAD = Conversions.ToInteger(a2);

                for (int al = 1; al <= Module_Declaration.NLINELOAD; al++)
                {
                    string temp2 = reader.ReadLine();
                    b = temp2.Split(',');
                    for (int am = 1; am <= b.Length; am++)
                        b[am - 1] = b[am - 1].Replace("\"", "");

                    // Fields 2 to 5 are the end points and field 6 the magnitude; field 1 is not
                    // read.
                    Module_Declaration.LINELOADS[al].x1 = Conversions.ToSingle(b[2]);
                    Module_Declaration.LINELOADS[al].y1 = Conversions.ToSingle(b[3]);
                    Module_Declaration.LINELOADS[al].x2 = Conversions.ToSingle(b[4]);
                    Module_Declaration.LINELOADS[al].y2 = Conversions.ToSingle(b[5]);
                    Module_Declaration.LINELOADS[al].magnitute = Conversions.ToSingle(b[6]);
                    // The file's 1-based load case number is shifted to the 0-based enum, so 1
                    // becomes value 0. The checked cast throws OverflowException when the value
                    // does not fit in a short.
                    Module_Declaration.LINELOADS[al].loadcase = (Module_Declaration.Basic_Load_Cases)checked((short)(Conversions.ToInteger(b[7]) - 1));
                    // Line loads are placed at z 0 at both ends, relative to their level.
                    Module_Declaration.LINELOADS[al].z1 = 0f;
                    Module_Declaration.LINELOADS[al].z2 = Module_Declaration.LINELOADS[al].z1;
                    Module_Declaration.LINELOADS[al].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(b[0]));
                }
            }

            // Point load
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l = 0;
                while (true)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "POINT LOAD", false) == 0)
                    {
                        l = 1;
                        break;
                    }
                    if (reader.EndOfStream)
                        break;
                }
                if (l == 1)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "", false) != 0)
                        Module_Declaration.NPOINTLOAD = Conversions.ToInteger(a2);

                    for (int ap = 1; ap <= Module_Declaration.NPOINTLOAD; ap++)
                    {
                        string temp3 = reader.ReadLine();
                        b = temp3.Split(',');
                        for (int aq = 1; aq <= b.Length; aq++)
                            b[aq - 1] = b[aq - 1].Replace("\"", "");

                        // Fields 2 and 3 give the position and field 4 the magnitude.
                        Module_Declaration.POINTLOADS[ap].x = Conversions.ToSingle(b[2]);
                        Module_Declaration.POINTLOADS[ap].y = Conversions.ToSingle(b[3]);
                        Module_Declaration.POINTLOADS[ap].magnitute = Conversions.ToSingle(b[4]);
                        // Unlike line loads, the case number in field 5 is cast to the enum as is,
                        // without subtracting 1.
                        Module_Declaration.POINTLOADS[ap].loadcase = (Module_Declaration.Basic_Load_Cases)checked((short)Conversions.ToInteger(b[5]));
                        Module_Declaration.POINTLOADS[ap].z = 0f;
                        Module_Declaration.POINTLOADS[ap].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(b[0]));
                    }
                }
            }

            // Pressure on slab
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l2 = 0;
                while (true)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "PRESSURE LOADING ON SLABS", false) == 0)
                    {
                        l2 = 1;
                        break;
                    }
                    if (reader.EndOfStream)
                        break;
                }
                if (l2 == 1)
                {
                    for (int at = 1; at <= Module_Declaration.NSLAB; at++)
                    {
                        string temp3 = reader.ReadLine();
                        b = temp3.Split(',');
                        for (int au = 1; au <= b.Length; au++)
                            b[au - 1] = b[au - 1].Replace("\"", "");

                        // CopyArray resizes the pressure array to LCASE_MAX_RCBuilding+1 slots,
                        // keeping any existing values, so index av can be used 1-based.
                        Module_Declaration.SLABS[at].pressure = (float[])Utils.CopyArray((Array)Module_Declaration.SLABS[at].pressure, new float[Module_Declaration.LCASE_MAX_RCBuilding + 1]);

                        for (int av = 1; av <= Module_Declaration.LCASE_MAX_RCBuilding; av++)
                        {
                            // The pressure for case av comes from field av-1. Only an exactly
                            // empty field becomes 0; a field holding only spaces goes to ToSingle.
                            if (Operators.CompareString(b[av - 1], "", false) == 0)
                                Module_Declaration.SLABS[at].pressure[av] = 0f;
                            else
                                Module_Declaration.SLABS[at].pressure[av] = Conversions.ToSingle(b[av - 1]);
                        }
                    }
                }
            }

            // Slab geometry line
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l3 = 0;
                while (true)
                {
                    if (reader.EndOfStream)
                        break;

                    a2 = Strings.LTrim(reader.ReadLine());
                    if (Operators.CompareString(a2, "SLAB GEOMETRY LINE", false) == 0)
                    {
                        l3 = 1;
                        break;
                    }
                }
                if (l3 == 1)
                {
                    a2 = Strings.LTrim(reader.ReadLine());
                    // Parsed with ToInteger, so a missing or non-numeric count line throws.
                    Module_Declaration.NSLABGEOMETRYLINE = Conversions.ToInteger(a2);
                    for (int ay = 1; ay <= Module_Declaration.NSLABGEOMETRYLINE; ay++)
                    {
                        string temp3 = Strings.LTrim(reader.ReadLine());
                        b = temp3.Split(',');
                        for (int ba = 1; ba <= b.Length; ba++)
                            b[ba - 1] = b[ba - 1].Replace("\"", "");

                        // Fields: label in 1, corner count in 2, storey number in 3, then x/y
                        // pairs starting at field 4.
                        Module_Declaration.SLABGEOMETRYLINES[ay].label = Strings.LTrim(b[1]);
                        Module_Declaration.SLABGEOMETRYLINES[ay].ncorner = Conversions.ToShort(b[2]);
                        Module_Declaration.SLABGEOMETRYLINES[ay].level = (Module_Declaration.NLEVEL - Conversions.ToInteger(b[3]));
                        // When the count is 0 or negative, az keeps the count from the previous
                        // line, or 0 for the first line. The arrays and the loop then use that
                        // value.
                        if (Module_Declaration.SLABGEOMETRYLINES[ay].ncorner > 0)
                            az = Module_Declaration.SLABGEOMETRYLINES[ay].ncorner;
                        Module_Declaration.SLABGEOMETRYLINES[ay].x = new float[az + 1];
                        Module_Declaration.SLABGEOMETRYLINES[ay].y = new float[az + 1];

                        for (int bb = 1; bb <= az; bb++)
                        {
                            // Corner bb reads x from field 2bb+2 and y from 2bb+3, so corner 1 is
                            // fields 4 and 5.
                            Module_Declaration.SLABGEOMETRYLINES[ay].x[bb] = Conversions.ToSingle(b[(2 * bb) + 2]);
                            Module_Declaration.SLABGEOMETRYLINES[ay].y[bb] = Conversions.ToSingle(b[(2 * bb) + 3]);
                        }
                    }
                }
            }

            // Slab geometry line group
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l4 = 0;
                while (true)
                {
                    if (reader.EndOfStream)
                        break;

                    a2 = Strings.LTrim(reader.ReadLine());
                    if (Operators.CompareString(a2, "SLAB Geometry Line Group", false) == 0)
                    {
                        l4 = 1;
                        break;
                    }
                }
                if (l4 == 1)
                {
                    a2 = Strings.LTrim(reader.ReadLine());
                    // Val makes a non-numeric count 0, so no groups are read.
                    Module_Declaration.NSLABGEOMETRYLINEGROUP = (int)System.Math.Round(Conversion.Val(a2));
                    for (int bd = 1; bd <= Module_Declaration.NSLABGEOMETRYLINEGROUP; bd++)
                    {
                        // Each group takes two lines: a storey number, mapped to a level as above,
                        // then an element list kept as the raw left-trimmed text.
                        a2 = Strings.LTrim(reader.ReadLine());
                        Module_Declaration.SLABGEOMETRYLINEGROUP[bd].level = (Module_Declaration.NLEVEL - Conversions.ToInteger(a2));

                        a2 = Strings.LTrim(reader.ReadLine());
                        Module_Declaration.SLABGEOMETRYLINEGROUP[bd].elementList = a2;
                    }
                }
            }

            // Material data
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l5 = 0;
                while (true)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "MATERIALS", false) == 0)
                    {
                        l5 = 1;
                        break;
                    }
                    if (reader.EndOfStream)
                        break;
                }
                if (l5 == 1)
                {
                    a2 = reader.ReadLine();
                    // The material count is stored, but exactly 20 rows are read after it whatever
                    // its value.
                    Module_Declaration.NBuildingMaterialTypes = (int)System.Math.Round(Conversion.Val(a2));

                    for (int bi = 1; bi <= 20; bi++)
                    {
                        string temp3 = Strings.LTrim(reader.ReadLine());
                        // Rows are split on quote marks, not commas. Pieces that are empty or a
                        // lone comma are dropped, and the rest are stored from b[1] on. The row
                        // "A","1","2","3" yields b[1]=A, b[2]=1, b[3]=2, b[4]=3.
                        string[] parts = temp3.Split('"');
                        int bj = 0;
                        for (int bk = 1; bk <= parts.Length; bk++)
                        {
                            if (Operators.CompareString(parts[bk - 1], "", false) != 0 & Operators.CompareString(parts[bk - 1], ",", false) != 0)
                            {
                                bj = bj + 1;
                                // b is grown by one slot for each kept piece, keeping the earlier
                                // entries.
                                b = (string[])Utils.CopyArray((Array)b, new string[bj + 1]);
                                b[bj] = parts[bk - 1];
                            }
                        }

                        if (bj == 0)
                        {
                            for (int bl = 0; bl <= 4; bl++)
                                b[bl] = "";
                        }

                        for (int bm = 1; bm <= b.Length; bm++)
                            b[bm - 1] = b[bm - 1].Replace("\"", "");

                        // Any commas left inside the label are turned into spaces. A material is
                        // filled only when its label is non-blank, and each number only when its
                        // field is non-blank; Val turns bad text into 0.
                        if (b.Length > 1)
                        {
                            for (int bn = 1; bn <= b[1].Length; bn++)
                            {
                                b[1] = b[1].Replace(",", " ");
                            }
                            if (Operators.CompareString(Strings.Trim(b[1]), "", false) != 0)
                            {
                                Module_Declaration.BuildingMaterialTypes[bi].label = Strings.Trim(b[1]);
                                if (Operators.CompareString(Strings.Trim(b[2]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[bi].E = (float)Conversion.Val(b[2]);
                                if (Operators.CompareString(Strings.Trim(b[3]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[bi].PoissonRatio = (float)Conversion.Val(b[3]);
                                if (Operators.CompareString(Strings.Trim(b[4]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[bi].Weight = (float)Conversion.Val(b[4]);
                            }
                        }
                    }
                }
            }

            // All 20 strengths are zeroed before the strength section, so they stay 0 when that
            // section is missing.
            for (int bo = 1; bo <= 20; bo++)
                Module_Declaration.BuildingMaterialTypes[bo].Strength = 0f;

            // Strength materials
            using (var reader = new System.IO.StreamReader(fn))
            {
                int l6 = 0;
                while (true)
                {
                    a2 = reader.ReadLine();
                    if (Operators.CompareString(Strings.Trim(a2), "STRENGTH MATERIALS", false) == 0)
                    {
                        l6 = 1;
                        break;
                    }
                    if (reader.EndOfStream)
                        break;
                }
                if (l6 == 1)
                {
                    // Twenty strength lines, one per material slot. Quotes are stripped and Val
                    // takes the leading number, or 0 when there is none.
                    for (int br = 1; br <= 20; br++)
                    {
                        a2 = reader.ReadLine();
                        a2 = a2.Replace("\"", "");
                        Module_Declaration.BuildingMaterialTypes[br].Strength = (float)Conversion.Val(a2);
                    }
                }
            }

            // Reports status in the main form's text box after all sections have been read.
            Module_Declaration.Form1.RichTextBox1.Clear();
            Module_Declaration.Form1.RichTextBox1.Text = "Reading R/C Building data successfully.";
            Module_Declaration.Form1.RichTextBox1.Text = "Showing in REVIT...";
        }
    }
}
