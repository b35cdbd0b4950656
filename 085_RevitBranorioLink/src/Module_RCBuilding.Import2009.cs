/*
 * Reads an R/C Building 2009 text file into the shared counters and 1-based arrays of
 * Module_Declaration: levels, grid, slabs, columns, walls and their openings, beams, load cases
 * and combinations, line and point loads, slab mesh groups and materials. The single method checks
 * the header line first. It then opens the file again for each section, scans from the top for
 * that section's marker line, and parses the fixed line layout that follows. Sections can
 * therefore appear in any order in the file, and a missing marker leaves most of that data as it
 * was. Sections handled later overwrite fields filled by earlier ones, so the order of the blocks
 * in the method decides which values survive. Fixed SI unit settings are written between the level
 * and grid sections, and a status text is put in Form1 at the end.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;

namespace RevitBranorioLink
{
    partial class Module_RCBuilding
    {

        /// <summary>
        /// fn is the path of the text file. ierr is set to 0 at the start and to 1 only when the
        /// header check fails. Parse errors inside a section are not caught here; the Conversions
        /// calls and the array indexing raise them to the caller.
        /// </summary>
        public static void ImportRCBuildingDataFile_2009(string fn, ref int ierr)
        {
            // xc and yc receive the centroid of a complex column outline from GetCentroid. They
            // are shared by every complex column and overwritten for each one.
            float xc = default, yc = default;
            // icount is reused by every section as a found flag: 0 before the scan, 1 once the
            // marker line was matched, so the parse block runs only when the marker exists.
            int icount = default;
            // Shared model state is cleared and the export/import type is set before anything is
            // read. Both calls also happen when the header check below rejects the file.
            Module_ModelSettings.ClearExtractedModelInfo();
            Module_ModelSettings.SetVariables(Module_Declaration.ExportImportType.RCBuilding);
            string strLine;
            string[] tokens;
            // str is assigned a progress text in several sections below.
            string str = "";

            ierr = 0;
            // The first pass reads only the first line. string.Contains is an ordinal,
            // case-sensitive search, so the header must hold "BUILDING 2009" exactly in that case,
            // anywhere in the line.
            using (StreamReader sr = new StreamReader(fn))
            {
                strLine = sr.ReadLine();
                if (!strLine.Contains("BUILDING 2009"))
                {
                    MessageBox.Show("File is not R/C Building 2009 data file.", "Error", MessageBoxButtons.OK);
                    // Returning here skips every section and the unit setup, so the caller must
                    // check ierr before using the model.
                    ierr = 1;
                    return;
                }
            }

            // Each section opens its own reader at the start of the file, so a section's position
            // in the file does not matter. The using block closes the reader when the section is
            // done.
            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                // The scan loops that read before testing EndOfStream still compare the last line
                // of the file, so a marker on the final line is found. Any lines the section needs
                // after it would then be missing.
                while (true)
                {
                    // LTrim removes only leading blanks, so the marker must match without trailing
                    // spaces. The sections that use Trim instead accept spaces on both sides.
                    // Operators.CompareString with false is a case-sensitive binary comparison.
                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "Level Info", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    // NSTOREYG is reached without qualification, so it is a member of this partial
                    // class. It is reset and then filled from the second value of the count line.
                    NSTOREYG = 0;
                    // The line after "Level Info" has the form "NLEVEL,NSTOREYG". For example,
                    // "4,3" gives four level records to read and a storey count of 3.
                    tokens = sr.ReadLine().Split(',');
                    Module_Declaration.NLEVEL = Conversions.ToInteger(tokens[0]);
                    NSTOREYG = Conversions.ToInteger(tokens[1]);
                    int iTax = 1;
                    var loopTo1 = Module_Declaration.NLEVEL;
                    // Levels use indices 1..NLEVEL. Index 0 of LEVELS is never written here, which
                    // matches the 1-based use of every other array in this method.
                    for (int i = iTax; i <= loopTo1; i++)
                    {
                        // Each level record spans exactly twelve lines: name, elevation, two
                        // skipped lines, the ID, then seven skipped lines. Reading fewer or more
                        // lines would shift every later level onto the wrong lines.
                        Module_Declaration.LEVELS[i].Name = sr.ReadLine();
                        // The reversed order (NLEVEL - i) is only a starting value. The ID line
                        // read further down replaces it for every level in the loop.
                        Module_Declaration.LEVELS[i].ID = (Module_Declaration.NLEVEL - i);
                        Module_Declaration.LEVELS[i].Elevation = Conversions.ToSingle(sr.ReadLine());
                        sr.ReadLine();
                        sr.ReadLine();
                        Module_Declaration.LEVELS[i].ID = Conversions.ToInteger(sr.ReadLine());
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                    }
                }
            }

            // SetUpBuildingLevels runs after LEVELS and NLEVEL are filled and before any element
            // is read, so it sees the complete level list.
            SetUpBuildingLevels();
            // The units are always set to metres, kN, tonnes and kPa for this format, whatever the
            // file contains. The deflection factor of 1000 pairs metre lengths with millimetre
            // deflections: 0.0025 m is reported as 2.5 mm.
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

            // These flag groups are given fixed values for this import. They are assigned as they
            // stand and are not read back in this method.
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

            // The grid section is a single line of eight comma-separated integers after the "GRID
            // DATA" marker. They are stored in Grid[1..8]. A line with fewer than eight values
            // raises an index error.
            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "GRID DATA", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    tokens = sr.ReadLine().Split(',');
                    Module_Declaration.Grid[1] = Conversions.ToInteger(tokens[0]);
                    Module_Declaration.Grid[2] = Conversions.ToInteger(tokens[1]);
                    Module_Declaration.Grid[3] = Conversions.ToInteger(tokens[2]);
                    Module_Declaration.Grid[4] = Conversions.ToInteger(tokens[3]);
                    Module_Declaration.Grid[5] = Conversions.ToInteger(tokens[4]);
                    Module_Declaration.Grid[6] = Conversions.ToInteger(tokens[5]);
                    Module_Declaration.Grid[7] = Conversions.ToInteger(tokens[6]);
                    Module_Declaration.Grid[8] = Conversions.ToInteger(tokens[7]);
                }
            }

            // "Load Case Nature" is followed by exactly LCASE_MAX_RCBuilding lines. Each is
            // trimmed and stored at LoadCaseNature[1..LCASE_MAX_RCBuilding], one per load case.
            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "Load Case Nature", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    var loopTo2 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int i = 1; i <= loopTo2; i++)
                    {
                        Module_Declaration.Material.LoadCaseNature[i] = Strings.Trim(sr.ReadLine());
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "SLAB PANELS 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        // The count line is read with Conversion.Val, which parses the leading
                        // number and yields 0 for text it cannot read. A blank or non-numeric
                        // count line therefore leads to zero slabs instead of an exception.
                        Module_Declaration.NSLAB = (int)Math.Round(Conversion.Val(strLine));
                        var loopTo3 = Module_Declaration.NSLAB;
                        for (int i = 1; i <= loopTo3; i++)
                        {
                            strLine = Strings.LTrim((sr.ReadLine()));
                            // A slab line is laid out as: an unread first token, corner count,
                            // label, x and y for each corner, then thickness, offset, type,
                            // one/two-way flag, soil contact, stiffness factor and level number.
                            tokens = strLine.Split(',');
                            Module_Declaration.SLABS[i].label = Strings.LTrim(tokens[2]);
                            // When the corner count in the file is zero or negative, four corners
                            // are assumed, so the parse still reads x,y pairs from tokens 3 to 10.
                            int iTax = 4;
                            Module_Declaration.SLABS[i].ncorner = Conversions.ToInteger(tokens[1]);
                            if (Module_Declaration.SLABS[i].ncorner > 0)
                                iTax = Module_Declaration.SLABS[i].ncorner;
                            switch (iTax)
                            {
                                // A triangle gets arrays of length 5 instead of 4. The extra slot
                                // holds a copy of the first corner added after the loop, which
                                // turns the triangle into a four-corner outline.
                                case 3:
                                    {
                                        Module_Declaration.SLABS[i].x = new float[5];
                                        Module_Declaration.SLABS[i].y = new float[5];
                                        break;
                                    }

                                default:
                                    {
                                        Module_Declaration.SLABS[i].x = new float[(iTax + 1)];
                                        Module_Declaration.SLABS[i].y = new float[(iTax + 1)];
                                        break;
                                    }
                            }

                            var loopTo4 = iTax;
                            for (int j = 1; j <= loopTo4; j++)
                            {
                                // A corner written as "NaN" is replaced by "0" before conversion,
                                // so that corner is placed at the origin instead of failing or
                                // carrying NaN into the geometry. Corner j sits in tokens 2j+1 and
                                // 2j+2: corner 1 in 3 and 4, corner 4 in 9 and 10.
                                if (Operators.CompareString(Strings.LTrim(tokens[2 * j + 1]), "NaN", false) == 0)
                                    tokens[2 * j + 1] = "0";
                                if (Operators.CompareString(Strings.LTrim(tokens[2 * j + 2]), "NaN", false) == 0)
                                    tokens[2 * j + 2] = "0";
                                Module_Declaration.SLABS[i].x[j] = Conversions.ToSingle(tokens[2 * j + 1]);
                                Module_Declaration.SLABS[i].y[j] = Conversions.ToSingle(tokens[2 * j + 2]);
                            }

                            // For a triangle the first corner is copied into slot 4 and ncorner
                            // becomes 4. Callers then see every slab from this section with at
                            // least four corners, the last one repeating the first.
                            switch (iTax)
                            {
                                case 3:
                                    {
                                        Module_Declaration.SLABS[i].x[4] = Module_Declaration.SLABS[i].x[1];
                                        Module_Declaration.SLABS[i].y[4] = Module_Declaration.SLABS[i].y[1];
                                        Module_Declaration.SLABS[i].ncorner = 4;

                                        break;
                                    }
                            }

                            // The property tokens start right after the corners and their position
                            // follows iTax, not the rewritten ncorner. A four-corner slab has its
                            // thickness in token 11; a triangle has it in token 9.
                            Module_Declaration.SLABS[i].thickness = Conversions.ToSingle(tokens[iTax * 2 + 3]);
                            Module_Declaration.SLABS[i].offset = Conversions.ToSingle(tokens[iTax * 2 + 4]);
                            Module_Declaration.SLABS[i].type = Conversions.ToInteger(tokens[iTax * 2 + 5]);
                            Module_Declaration.SLABS[i].OneTwoWay = (Module_Declaration.OneWay)(short)Conversions.ToInteger(tokens[iTax * 2 + 6]);
                            Module_Declaration.SLABS[i].soilContact = (Module_Declaration.YesNo)(short)Conversions.ToInteger(tokens[iTax * 2 + 7]);
                            Module_Declaration.SLABS[i].stiffnessFactor = Conversions.ToSingle(tokens[iTax * 2 + 8]);
                            // Level numbers in the file count the other way from levelID. With
                            // NLEVEL = 5, a slab on file level 1 gets levelID 4, and file level 5
                            // gives 0. The same conversion is used for columns, walls, beams and
                            // loads.
                            Module_Declaration.SLABS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[iTax * 2 + 9]));
                        }

                        // Every slab gets a zero-filled pressure array sized LCASE_MAX_RCBuilding
                        // + 1, so pressure[1..LCASE_MAX_RCBuilding] exists even when no pressure
                        // section follows.
                        var loopTo5 = Module_Declaration.NSLAB;
                        for (int i = 1; i <= loopTo5; i++)
                            Module_Declaration.SLABS[i].pressure = new float[Module_Declaration.LCASE_MAX_RCBuilding + 1];
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading slab pressure.";
                icount = 0;
                while (true)
                {
                    // This scan tests EndOfStream before reading. An empty file then ends the scan
                    // without a ReadLine call.
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "SLAB PRESSURE 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    // The line right after the marker is read and discarded. Pressure lines start
                    // on the line after it, one per slab in slab order.
                    strLine = Strings.LTrim((sr.ReadLine()));
                    var loopTo6 = Module_Declaration.NSLAB;
                    for (int i = 1; i <= loopTo6; i++)
                    {
                        // The array is allocated again for each slab, so values from an earlier
                        // read are cleared. A slab whose line has fewer than two tokens keeps all
                        // pressures at zero.
                        Module_Declaration.SLABS[i].pressure = new float[Module_Declaration.LCASE_MAX_RCBuilding + 1];
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        if (tokens.Length >= 2)
                        {
                            var loopTo7 = Module_Declaration.LCASE_MAX_RCBuilding;
                            for (int j = 1; j <= loopTo7; j++)
                            {
                                // Token 0 is not read. Load case j takes token j, so a line
                                // "3,1.5,2.0" gives pressure[1] = 1.5 and pressure[2] = 2.0. A
                                // line with fewer than LCASE_MAX_RCBuilding + 1 tokens but at
                                // least two raises an index error.
                                Module_Declaration.SLABS[i].pressure[j] = Conversions.ToSingle(tokens[j]);
                            }
                        }
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "COLUMNS 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    {
                        strLine = sr.ReadLine();
                        // Unlike the slab count, the column count goes through
                        // Conversions.ToInteger, so a non-numeric count line throws instead of
                        // reading as zero.
                        Module_Declaration.NCOL = Conversions.ToInteger(strLine);
                        var loopTo8 = Module_Declaration.NCOL;
                        for (int i = 1; i <= loopTo8; i++)
                        {
                            strLine = Strings.LTrim((sr.ReadLine()));
                            // A column line is laid out as: unread first token, label, x, y, shape
                            // code, A, B, angle, end fixity code, type, height, below/above code,
                            // partial fixity text and level number, in tokens 0 to 13.
                            tokens = strLine.Split(',');
                            Module_Declaration.COLUMNS[i].label = Strings.LTrim(tokens[1]);
                            Module_Declaration.COLUMNS[i].x = Conversions.ToSingle(tokens[2]);
                            Module_Declaration.COLUMNS[i].y = Conversions.ToSingle(tokens[3]);
                            Module_Declaration.COLUMNS[i].Shape = (Module_Declaration.Shape)(short)Conversions.ToInteger(tokens[4]);
                            Module_Declaration.COLUMNS[i].A = Conversions.ToSingle(tokens[5]);
                            Module_Declaration.COLUMNS[i].B = Conversions.ToSingle(tokens[6]);
                            Module_Declaration.COLUMNS[i].Angle = Conversions.ToSingle(tokens[7]);
                            // Fixity codes 0 to 3 map to the four top/bottom fix/pin combinations.
                            // Any other code leaves EndFixity at whatever the array entry held
                            // before.
                            var tempFloat1 = Conversion.Val(tokens[8]);
                            if (tempFloat1 == 0d)
                            {
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                            }
                            else if (tempFloat1 == 1d)
                            {
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.FixTop_PinBottom;
                            }
                            else if (tempFloat1 == 2d)
                            {
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.PinTop_FixBottom;
                            }
                            else if (tempFloat1 == 3d)
                            {
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.PinTop_PinBottom;
                            }

                            Module_Declaration.COLUMNS[i].type = Conversions.ToInteger(tokens[9]);
                            Module_Declaration.COLUMNS[i].Height = Conversions.ToSingle(tokens[10]);
                            Module_Declaration.COLUMNS[i].BelowAbove = (Module_Declaration.sLocation)(short)Conversions.ToInteger(tokens[11]);
                            Module_Declaration.COLUMNS[i].PartialFixity = Strings.LTrim(tokens[12]);
                            Module_Declaration.COLUMNS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[13]));
                            // A Complex column is followed by two more lines: its corner count,
                            // then one line of x,y pairs. The reader must consume both here, or
                            // the next column would be parsed from the outline lines.
                            if (Module_Declaration.COLUMNS[i].Shape == Module_Declaration.Shape.Complex)
                            {
                                strLine = Strings.LTrim((sr.ReadLine()));
                                Module_Declaration.COLUMNS[i].NoCurves = 1;
                                // The curve array has length 2 so that the single outline sits at
                                // index 1, in line with the 1-based arrays elsewhere.
                                Module_Declaration.COLUMNS[i].CurveArray = new Module_Declaration.ClosedLine_Structure[2];
                                Module_Declaration.COLUMNS[i].CurveArray[1].ncorner = Conversions.ToInteger(strLine);
                                strLine = Strings.LTrim((sr.ReadLine()));
                                tokens = strLine.Split(',');
                                Module_Declaration.COLUMNS[i].CurveArray[1].x = new float[Module_Declaration.COLUMNS[i].CurveArray[1].ncorner + 1];
                                Module_Declaration.COLUMNS[i].CurveArray[1].y = new float[Module_Declaration.COLUMNS[i].CurveArray[1].ncorner + 1];
                                var loopTo9 = Module_Declaration.COLUMNS[i].CurveArray[1].ncorner;
                                for (int j = 1; j <= loopTo9; j++)
                                {
                                    // Outline pairs start at token 0: corner j uses tokens 2j-2
                                    // and 2j-1, so corner 1 is in tokens 0 and 1 and corner 3 in
                                    // tokens 4 and 5. "NaN" entries become 0 as in the slab
                                    // corners.
                                    if (Operators.CompareString(Strings.LTrim(tokens[2 * j - 2]), "NaN", false) == 0)
                                        tokens[2 * j - 2] = "0";
                                    if (Operators.CompareString(Strings.LTrim(tokens[2 * j - 1]), "NaN", false) == 0)
                                        tokens[2 * j - 1] = "0";
                                    Module_Declaration.COLUMNS[i].CurveArray[1].x[j] = Conversions.ToSingle(tokens[2 * j - 2]);
                                    Module_Declaration.COLUMNS[i].CurveArray[1].y[j] = Conversions.ToSingle(tokens[2 * j - 1]);
                                }

                                // The column position read from tokens 2 and 3 is replaced by the
                                // outline's centroid. The corners are then also stored relative to
                                // that point. If GetCentroid returns (1,1), corner (2,0) gets the
                                // relative coordinates (1,-1).
                                Module_Declaration.COLUMNS[i].CurveArray[1].GetCentroid(ref xc, ref yc);
                                Module_Declaration.COLUMNS[i].x = xc;
                                Module_Declaration.COLUMNS[i].y = yc;
                                Module_Declaration.COLUMNS[i].CurveArray[1].xrelative = new float[Module_Declaration.COLUMNS[i].CurveArray[1].ncorner + 1];
                                Module_Declaration.COLUMNS[i].CurveArray[1].yrelative = new float[Module_Declaration.COLUMNS[i].CurveArray[1].ncorner + 1];
                                var loopTo10 = Module_Declaration.COLUMNS[i].CurveArray[1].ncorner;
                                for (int j = 1; j <= loopTo10; j++)
                                {
                                    Module_Declaration.COLUMNS[i].CurveArray[1].xrelative[j] = Module_Declaration.COLUMNS[i].CurveArray[1].x[j] - xc;
                                    Module_Declaration.COLUMNS[i].CurveArray[1].yrelative[j] = Module_Declaration.COLUMNS[i].CurveArray[1].y[j] - yc;
                                }
                            }
                        }
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "WALLS 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = sr.ReadLine();
                    Module_Declaration.NWALL = Conversions.ToInteger(strLine);
                    var loopTo11 = Module_Declaration.NWALL;
                    for (int i = 1; i <= loopTo11; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        // A wall line is laid out as: unread first token, label, start x/y, end
                        // x/y, thickness, fixity code, type, height, below/above code, partial
                        // fixity and level number, in tokens 0 to 12. Fixity codes are mapped as
                        // for columns, and unknown codes leave the old value.
                        tokens = strLine.Split(',');
                        Module_Declaration.WALLS[i].label = Strings.LTrim(tokens[1]);
                        Module_Declaration.WALLS[i].x1 = Conversions.ToSingle(tokens[2]);
                        Module_Declaration.WALLS[i].y1 = Conversions.ToSingle(tokens[3]);
                        Module_Declaration.WALLS[i].x2 = Conversions.ToSingle(tokens[4]);
                        Module_Declaration.WALLS[i].y2 = Conversions.ToSingle(tokens[5]);
                        Module_Declaration.WALLS[i].thickness = Conversions.ToSingle(tokens[6]);
                        var tempFloat1 = Conversion.Val(tokens[7]);
                        if (tempFloat1 == 0d)
                        {
                            Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                        }
                        else if (tempFloat1 == 1d)
                        {
                            Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.FixTop_PinBottom;
                        }
                        else if (tempFloat1 == 2d)
                        {
                            Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.PinTop_FixBottom;
                        }
                        else if (tempFloat1 == 3d)
                        {
                            Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.PinTop_PinBottom;
                        }

                        Module_Declaration.WALLS[i].type = Conversions.ToInteger(tokens[8]);
                        Module_Declaration.WALLS[i].Height = Conversions.ToSingle(tokens[9]);
                        Module_Declaration.WALLS[i].BelowAbove = (Module_Declaration.sLocation)(short)Conversions.ToInteger(tokens[10]);
                        Module_Declaration.WALLS[i].PartialFixity = Strings.LTrim(tokens[11]);
                        Module_Declaration.WALLS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[12]));
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading Door/Windows";
                icount = 0;
                while (true)
                {
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "Door/Windows", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    // hasDoorWindow is cleared on all walls only when the section exists. Without
                    // the section, the flags keep their earlier values.
                    var loopTo12 = Module_Declaration.NWALL;
                    for (int i = 1; i <= loopTo12; i++)
                        Module_Declaration.WALLS[i].hasDoorWindow = 0;
                    do
                    {
                        // The block ends at a line that is exactly "#". That test runs before
                        // LTrim, so a "#" with leading or trailing spaces does not end it.
                        strLine = sr.ReadLine();
                        if (Operators.CompareString(strLine, "#", false) == 0)
                        {
                            break;
                        }

                        strLine = Strings.LTrim((strLine));
                        tokens = strLine.Split(',');
                        // Each group header reads "wallIndex,count". A count of zero or less, or
                        // text Val reads as zero, skips the group, and no opening lines are read
                        // for it. The wall index in token 0 selects the WALLS entry directly,
                        // 1-based.
                        if (Conversion.Val(tokens[1]) > 0d)
                        {
                            Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].hasDoorWindow = 1;
                            Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].nDoorWindows = (int)Math.Round(Conversion.Val(tokens[1]));
                            // The openings array has count + 1 slots so that openings sit at
                            // 1..count.
                            Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].DoorWindows = new Module_Declaration.Wall_DoorWindow_structure[(int)Math.Round(Conversion.Val(tokens[1])) + 1];
                            int id2 = Module_Declaration.WALLS[(int)Conversions.ToInteger(tokens[0])].nDoorWindows;
                            var loopTo13 = id2;
                            // Each opening line gives x0, y0, width and height through Val, so a
                            // blank field reads as 0 instead of throwing. For "3,2", two opening
                            // lines follow for wall 3.
                            for (int j = 1; j <= loopTo13; j++)
                            {
                                strLine = sr.ReadLine();
                                strLine = Strings.LTrim((strLine));
                                string[] tokens2;
                                tokens2 = strLine.Split(',');
                                Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].DoorWindows[j].x0 = (float)Conversion.Val(tokens2[0]);
                                Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].DoorWindows[j].y0 = (float)Conversion.Val(tokens2[1]);
                                Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].DoorWindows[j].width = (float)Conversion.Val(tokens2[2]);
                                Module_Declaration.WALLS[(int)Math.Round(Conversion.Val(tokens[0]))].DoorWindows[j].height = (float)Conversion.Val(tokens2[3]);
                            }
                        }
                    }
                    while (!(Operators.CompareString(strLine, "#", false) == 0));
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "BEAMS 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = sr.ReadLine();
                    Module_Declaration.NBEAM = Conversions.ToInteger(strLine);
                    var loopTo14 = Module_Declaration.NBEAM;
                    for (int i = 1; i <= loopTo14; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        // A beam line is laid out as: unread first token, label, start x/y, end
                        // x/y, width, depth, end fixity code, type, offset and level number. The
                        // label is taken untrimmed, and the fixity code is cast straight to
                        // BeamEndFixity with no range check.
                        tokens = strLine.Split(',');
                        Module_Declaration.BEAMS[i].label = tokens[1];
                        Module_Declaration.BEAMS[i].x1 = Conversions.ToSingle(tokens[2]);
                        Module_Declaration.BEAMS[i].y1 = Conversions.ToSingle(tokens[3]);
                        Module_Declaration.BEAMS[i].x2 = Conversions.ToSingle(tokens[4]);
                        Module_Declaration.BEAMS[i].y2 = Conversions.ToSingle(tokens[5]);
                        Module_Declaration.BEAMS[i].width = Conversions.ToSingle(tokens[6]);
                        Module_Declaration.BEAMS[i].depth = Conversions.ToSingle(tokens[7]);
                        Module_Declaration.BEAMS[i].EndFixity = (Module_Declaration.BeamEndFixity)(short)Conversions.ToInteger(tokens[8]);
                        Module_Declaration.BEAMS[i].type = Conversions.ToInteger(tokens[9]);
                        Module_Declaration.BEAMS[i].offset = Conversions.ToSingle(tokens[10]);
                        Module_Declaration.BEAMS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[11]));
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "LOAD CASES/COMBINATIONS", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    // The combined section opens with the self-weight load case number. Then
                    // follow LCASE_MAX_RCBuilding lines of "caseLabel,combLabel" and the same
                    // number of lines with an envelope flag and factors.
                    Module_Declaration.Material.LoadCaseSelfWeight = Conversions.ToInteger(sr.ReadLine());
                    var loopTo15 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int i = 1; i <= loopTo15; i++)
                    {
                        strLine = sr.ReadLine();
                        tokens = strLine.Split(',');
                        var loopTo16 = tokens.Length;
                        for (int j = 1; j <= loopTo16; j++)
                        {
                            // Double quotes are removed from every token so that quoted CSV labels
                            // are stored bare. Commas inside quotes are not handled, because the
                            // split on commas has already happened.
                            tokens[j - 1] = tokens[j - 1].Replace("\"", "");
                        }

                        Module_Declaration.Material.LoadCaseLabels[i] = tokens[0];
                        Module_Declaration.Material.LoadCombLabels[i] = tokens[1];
                    }

                    var loopTo17 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int i = 1; i <= loopTo17; i++)
                    {
                        strLine = sr.ReadLine();
                        tokens = strLine.Split(',');
                        var loopTo18 = tokens.Length;
                        for (int j = 1; j <= loopTo18; j++)
                        {
                            tokens[j - 1] = tokens[j - 1].Replace("\"", "");
                        }

                        // Only an exact "Yes" sets the envelope flag to 1. Any other text leaves
                        // that entry unchanged, not reset to 0.
                        if (Operators.CompareString(tokens[0], "Yes", false) == 0)
                            Module_Declaration.Material.LoadCombEnvelope[i] = 1;
                        var loopTo19 = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (int j = 1; j <= loopTo19; j++)
                        {
                            // Factor j is in token j. A blank field gives a factor of 0, so a row
                            // ",1.2,,1.6" sets factors 1.2, 0, 1.6 for cases 1 to 3.
                            if (Operators.CompareString(Strings.Trim(tokens[j]), "", false) != 0)
                                Module_Declaration.Material.LoadCombFactors[i, j] = Conversions.ToSingle(tokens[j]);
                            else
                            {
                                Module_Declaration.Material.LoadCombFactors[i, j] = 0d;
                            }
                        }
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading Load Case Labels.";
                icount = 0;
                while (true)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "LOAD CASE LABEL 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    // This later section overwrites the self-weight case and the case labels from
                    // the combined section above when both are present. Here the self-weight line
                    // goes through Val, so non-numeric text gives 0.
                    Module_Declaration.Material.LoadCaseSelfWeight = (int)Math.Round(Conversion.Val(sr.ReadLine()));
                    var loopTo20 = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int i = 1; i <= loopTo20; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        Module_Declaration.Material.LoadCaseLabels[i] = Strings.LTrim(strLine);
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading load combination label and factors.";
                icount = 0;
                while (true)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "LOAD COMBINATION LABEL AND FACTORS 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    // The combination count comes from the file, not from LCASE_MAX_RCBuilding.
                    // Only that many rows of labels and factors are replaced, and the rest keep
                    // what the earlier section stored.
                    int id3 = (int)Math.Round(Conversion.Val(strLine));
                    var loopTo21 = id3;
                    for (int i = 1; i <= loopTo21; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        Module_Declaration.Material.LoadCombLabels[i] = Strings.LTrim(tokens[1]);
                        var loopTo22 = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (int j = 1; j <= loopTo22; j++)
                            Module_Declaration.Material.LoadCombFactors[i, j] = Conversions.ToSingle(tokens[j + 1]);
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading load combination envelope.";
                icount = 0;
                while (true)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "LOAD COMBINATION Envelope 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    int id4 = (int)Math.Round(Conversion.Val(strLine));
                    var loopTo23 = id4;
                    for (int i = 1; i <= loopTo23; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        Module_Declaration.Material.LoadCombEnvelope[i] = Conversions.ToInteger(strLine);
                        // A negative envelope value is stored as 1, so negative and 1 are treated
                        // the same. Zero and positive values are kept as read.
                        if (Module_Declaration.Material.LoadCombEnvelope[i] < 0)
                            Module_Declaration.Material.LoadCombEnvelope[i] = 1;
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading lineload.";
                icount = 0;
                while (true)
                {
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "LINE LOAD 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    // A line-load line is laid out as: unread first token, label, start x/y, end
                    // x/y, magnitude, load case, an unread token 8 and the level number in token
                    // 9.
                    Module_Declaration.NLINELOAD = (int)Math.Round(Conversion.Val(strLine));
                    var loopTo24 = Module_Declaration.NLINELOAD;
                    for (int i = 1; i <= loopTo24; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        Module_Declaration.LINELOADS[i].label = tokens[1];
                        Module_Declaration.LINELOADS[i].x1 = Conversions.ToSingle(tokens[2]);
                        Module_Declaration.LINELOADS[i].y1 = Conversions.ToSingle(tokens[3]);
                        Module_Declaration.LINELOADS[i].x2 = Conversions.ToSingle(tokens[4]);
                        Module_Declaration.LINELOADS[i].y2 = Conversions.ToSingle(tokens[5]);
                        Module_Declaration.LINELOADS[i].magnitute = Conversions.ToSingle(tokens[6]);
                        // Load case numbers in the file are 1-based while the Basic_Load_Cases
                        // value is one lower: file case 1 becomes enum value 0.
                        Module_Declaration.LINELOADS[i].loadcase = (Module_Declaration.Basic_Load_Cases)(short)(Conversions.ToInteger(tokens[7]) - 1);
                        Module_Declaration.LINELOADS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[9]));
                        // Both ends of every line load are placed at height 0, since the file
                        // format carries no z values here.
                        Module_Declaration.LINELOADS[i].z1 = 0;
                        Module_Declaration.LINELOADS[i].z2 = Module_Declaration.LINELOADS[i].z1;
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading point load.";
                icount = 0;
                while (true)
                {
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "POINT LOAD 2009", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    Module_Declaration.NPOINTLOAD = (int)Math.Round(Conversion.Val(strLine));
                    // At most 4000 point loads are read. A larger count is cut to 4000 with an
                    // error box, and the extra lines are left unread, since nothing after this
                    // section in the same reader uses them.
                    if (Module_Declaration.NPOINTLOAD > 4000)
                    {
                        Module_Declaration.NPOINTLOAD = 4000;
                        Interaction.MsgBox("To many point loads:" + Conversion.Str(4000), MsgBoxStyle.Critical, "Error");
                    }

                    var loopTo25 = Module_Declaration.NPOINTLOAD;
                    for (int i = 1; i <= loopTo25; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        Module_Declaration.POINTLOADS[i].label = tokens[1];
                        Module_Declaration.POINTLOADS[i].x = Conversions.ToSingle(tokens[2]);
                        Module_Declaration.POINTLOADS[i].y = Conversions.ToSingle(tokens[3]);
                        Module_Declaration.POINTLOADS[i].magnitute = Conversions.ToSingle(tokens[4]);
                        // As with line loads, the file case number is reduced by one. The level
                        // number is taken from token 7, and token 6 is not read.
                        Module_Declaration.POINTLOADS[i].loadcase = (Module_Declaration.Basic_Load_Cases)(short)(Conversions.ToInteger(tokens[5]) - 1);
                        Module_Declaration.POINTLOADS[i].levelID = (Module_Declaration.NLEVEL - Conversions.ToInteger(tokens[7]));
                        Module_Declaration.POINTLOADS[i].z = 0;
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading slab mesh group.";
                icount = 0;
                while (true)
                {
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "SLAB Mesh Group", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = Strings.LTrim((sr.ReadLine()));
                    // A mesh group section replaces NSLAB with its own count and overwrites label,
                    // thickness and the other slab properties for indices 1..NSLAB. Corner arrays
                    // from the slab panel section are not touched here. The mark point xmark/ymark
                    // is only set here.
                    Module_Declaration.NSLAB = (int)Math.Round(Conversion.Val(strLine));
                    var loopTo26 = Module_Declaration.NSLAB;
                    for (int i = 1; i <= loopTo26; i++)
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        Module_Declaration.SLABS[i].label = Strings.LTrim(tokens[1]);
                        Module_Declaration.SLABS[i].thickness = Conversions.ToSingle(tokens[2]);
                        Module_Declaration.SLABS[i].offset = Conversions.ToSingle(tokens[3]);
                        Module_Declaration.SLABS[i].type = Conversions.ToInteger(tokens[4]);
                        Module_Declaration.SLABS[i].OneTwoWay = (Module_Declaration.OneWay)(short)Conversions.ToInteger(tokens[5]);
                        Module_Declaration.SLABS[i].soilContact = (Module_Declaration.YesNo)(short)Conversions.ToInteger(tokens[6]);
                        Module_Declaration.SLABS[i].stiffnessFactor = Conversions.ToSingle(tokens[7]);
                        Module_Declaration.SLABS[i].xmark = Conversions.ToSingle(tokens[8]);
                        Module_Declaration.SLABS[i].ymark = Conversions.ToSingle(tokens[9]);
                        // The level number goes through Val, so a blank field counts as level 0.
                        // With NLEVEL = 5 that gives levelID 5.
                        Module_Declaration.SLABS[i].levelID = (int)Math.Round(Module_Declaration.NLEVEL - Conversion.Val(tokens[10]));
                    }
                }
            }

            // The profile section is only looked for when some slabs exist, since it has one block
            // per slab.
            if (Module_Declaration.NSLAB > 0)
            {
                using (StreamReader sr = new StreamReader(fn))
                {
                    str = "Reading slab zone profile.";
                    icount = 0;
                    while (true)
                    {
                        if (sr.EndOfStream)
                        {
                            break;
                        }

                        strLine = Strings.LTrim((sr.ReadLine()));
                        if (Operators.CompareString(strLine, "SLAB Mesh Group Profile", false) == 0)
                        {
                            icount = 1;
                            break;
                        }
                    }

                    if (icount == 1)
                    {
                        var loopTo27 = Module_Declaration.NSLAB;
                        for (int i = 1; i <= loopTo27; i++)
                        {
                            strLine = Strings.LTrim((sr.ReadLine()));
                            tokens = strLine.Split(',');
                            // Each slab block starts with a line whose token 1 holds the number of
                            // outlines. That many outline lines follow, each starting with its
                            // corner count.
                            int iTax = Conversions.ToInteger(Strings.LTrim(Conversions.ToString(Conversion.Val(tokens[1]))));
                            Module_Declaration.SLABS[i].nProfile = iTax;
                            Module_Declaration.SLABS[i].Profile = new Module_Declaration.ClosedLine_Structure[iTax + 1];
                            var loopTo28 = iTax;
                            for (int j = 1; j <= loopTo28; j++)
                            {
                                strLine = Strings.LTrim((sr.ReadLine()));
                                tokens = strLine.Split(',');
                                // The number is parsed with Val, turned back into text and then
                                // converted, so a field such as " 4abc" reads as 4 instead of
                                // failing.
                                int bTax = Conversions.ToInteger(Strings.LTrim(Conversions.ToString(Conversion.Val(tokens[0]))));
                                Module_Declaration.SLABS[i].Profile[j].ncorner = bTax;
                                Module_Declaration.SLABS[i].Profile[j].x = new float[bTax + 1];
                                Module_Declaration.SLABS[i].Profile[j].y = new float[bTax + 1];
                                var loopTo29 = bTax;
                                for (int k = 1; k <= loopTo29; k++)
                                {
                                    // Outline corners start at token 1: corner k uses tokens 2k-1
                                    // and 2k. A three-corner outline line "3,0,0,5,0,5,4" gives
                                    // (0,0), (5,0) and (5,4). Unlike the slab corners, "NaN" is
                                    // not replaced here; Val reads it as 0.
                                    Module_Declaration.SLABS[i].Profile[j].x[k] = Conversions.ToSingle(Strings.LTrim(Conversions.ToString(Conversion.Val(tokens[2 * k - 1]))));
                                    Module_Declaration.SLABS[i].Profile[j].y[k] = Conversions.ToSingle(Strings.LTrim(Conversions.ToString(Conversion.Val(tokens[2 * k]))));
                                }
                            }

                        }
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                str = "Reading MESH GROUP PRESSURE.";
                icount = 0;
                while (true)
                {
                    if (sr.EndOfStream)
                    {
                        break;
                    }

                    strLine = Strings.LTrim((sr.ReadLine()));
                    if (Operators.CompareString(strLine, "MESH GROUP PRESSURE", false) == 0)
                    {
                        icount = 1;
                        break;
                    }
                }

                if (icount == 1)
                {
                    // The line after the marker is skipped. Each slab line then supplies one
                    // pressure per load case in tokens 1..LCASE_MAX_RCBuilding. This replaces any
                    // pressures from the slab pressure section, and there is no length check, so
                    // short lines throw.
                    strLine = Strings.LTrim((sr.ReadLine()));
                    var loopTo30 = Module_Declaration.NSLAB;
                    for (int i = 1; i <= loopTo30; i++)
                    {
                        Module_Declaration.SLABS[i].pressure = new float[Module_Declaration.LCASE_MAX_RCBuilding + 1];
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        var loopTo31 = Module_Declaration.LCASE_MAX_RCBuilding;
                        for (int j = 1; j <= loopTo31; j++)
                        {
                            Module_Declaration.SLABS[i].pressure[j] = Conversions.ToSingle(tokens[j]);
                        }
                    }
                }
            }

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "MATERIALS", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    strLine = sr.ReadLine();
                    // The declared material count is stored, but the loop below always reads
                    // exactly 20 lines, whatever the count says.
                    Module_Declaration.NBuildingMaterialTypes = (int)Math.Round(Conversion.Val(strLine));
                    int i = 1;
                    do
                    {
                        strLine = Strings.LTrim((sr.ReadLine()));
                        tokens = strLine.Split(',');
                        var loopTo32 = tokens.Length;
                        for (int j = 1; j <= loopTo32; j++)
                        {
                            tokens[j - 1] = tokens[j - 1].Replace("\"", "");
                        }

                        if (tokens.Length > 1)
                        {
                            var loopTo33 = tokens[1].Length;
                            for (int j = 1; j <= loopTo33; j++)
                            {
                                tokens[1] = tokens[1].Replace(",", " ");
                            }

                            // A row with a blank name, or with at most one token, leaves that
                            // material entry as it was. Blank E, Poisson ratio or weight fields
                            // also keep their previous values instead of becoming 0.
                            if (Operators.CompareString(Strings.Trim(tokens[1]), "", false) != 0)
                            {
                                Module_Declaration.BuildingMaterialTypes[i].label = Strings.Trim(tokens[1]);
                                if (Operators.CompareString(Strings.Trim(tokens[2]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[i].E = (float)Conversion.Val(tokens[2]);
                                if (Operators.CompareString(Strings.Trim(tokens[3]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[i].PoissonRatio = (float)Conversion.Val(tokens[3]);
                                if (Operators.CompareString(Strings.Trim(tokens[4]), "", false) != 0)
                                    Module_Declaration.BuildingMaterialTypes[i].Weight = (float)Conversion.Val(tokens[4]);
                            }
                        }

                        i = i + 1;
                    }
                    while (!(i > 20));
                }
            }

            // Strengths of all 20 materials are reset to zero before the strength section. If that
            // section is missing, every strength is therefore 0 rather than a leftover value.
            int I = 1;
            do
            {
                Module_Declaration.BuildingMaterialTypes[I].Strength = 0.0f;
                I = I + 1;
            }
            while (!(I > 20));

            using (StreamReader sr = new StreamReader(fn))
            {
                icount = 0;
                while (true)
                {
                    strLine = sr.ReadLine();
                    if (Operators.CompareString(Strings.Trim(strLine), "STRENGTH MATERIALS", false) == 0)
                    {
                        icount = 1;
                        break;
                    }

                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                if (icount == 1)
                {
                    // The strength section is always exactly 20 lines, one per material in order.
                    // Quotes are removed and Val is used, so blank or non-numeric lines give a
                    // strength of 0.
                    for (int i = 1; i <= 20; i++)
                    {
                        strLine = sr.ReadLine();
                        strLine = strLine.Replace("\"", "");
                        Module_Declaration.BuildingMaterialTypes[i].Strength = (float)Conversion.Val(strLine);
                    }
                }
            }

            // The status box is cleared and its text set twice. The second assignment replaces the
            // first, so the text left showing is "Showing in REVIT...".
            Module_Declaration.Form1.RichTextBox1.Clear();
            Module_Declaration.Form1.RichTextBox1.Text = "Reading R/C Building data successfully.";
            Module_Declaration.Form1.RichTextBox1.Text = "Showing in REVIT...";
        }
    }
}
