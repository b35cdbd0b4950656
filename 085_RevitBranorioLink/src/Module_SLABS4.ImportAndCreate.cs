/*
 * Reads a slab model file into the static 1-based arrays and counters of Module_Declaration. It
 * then builds Revit levels, load cases, materials and elements from those arrays. Further helpers
 * list the distinct member sizes and look for matching Revit family types. ImportSlab4Datafile
 * accepts two text layouts, one marked by SLABS95 near the start of its first line and one whose
 * first line is exactly SLABS4. Every section opens its own StreamReader, so each header search
 * starts at the top of the file and sections may come in any order. CreateElements_fromSLABS4 and
 * the size helpers read only those shared arrays, so they depend on an import having filled them
 * first.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace RevitBranorioLink
{
    sealed partial class Module_SLABS4
    {
        // importing SLABS model data from file
        public static void ImportSlab4Datafile(string fn, ref int ierr)
        {
            // Shared model state is reset and the SLAB4 settings are applied before anything is
            // read. Both calls sit outside the try block, so an exception thrown by either one is
            // not caught here.
            Module_ModelSettings.ClearExtractedModelInfo();
            Module_ModelSettings.SetVariables(Module_Declaration.ExportImportType.SLAB4);

            string firstLine;
            string[] myString = null;

            // Used below as a found flag (0 or 1) for the optional sections. The starting value of
            // 5 is always reset to 0 before it is read.
            int max_firstline_read = 5;
            // Counts the closed geometry line groups near the end of the method. It also serves as
            // the running slab index while those groups are copied into SLABS.
            int ismallest;
            // Serves as the found flag of the SLABS95 UNITS search. It is reused as the corner
            // count for area loads, geometry lines and geometry line groups.
            int a;
            // j becomes 1 when the SECTIONS OF COLUMNS header is found. Elsewhere it is reused as
            // an inner loop index.
            int i = 0, j = 0;
            double dbl1;
            // Record lines are split on commas only, and fields are numbered from 0. So
            // myString[2] is the third comma-separated value on the line.
            char[] delimiterChars = { ',' };
            // ierr stays 0 unless a required section header is missing or an exception reaches the
            // catch block.
            ierr = 0;
            string msg = "";

            try
            {
                // This reader only reads the first line to choose the layout. Each recognised
                // branch closes it before the section readers open the file again.
                System.IO.StreamReader reader3 = new System.IO.StreamReader(fn);
                myString = null;
                firstLine = reader3.ReadLine();
                // Strings.Mid is 1-based, so both tests skip the first character of the line. The
                // first test needs exactly one character after SLABS95, while the second allows
                // any trailing text. Both tests are always evaluated, because | does not
                // short-circuit.
                if (Strings.Mid(firstLine, 2, Strings.Len(firstLine) - 2) == "SLABS95" | Strings.Mid(firstLine, 2, 7) == "SLABS95")
                {
                    // The peeking reader is closed before the same file is reopened, section by
                    // section, with fresh readers.
                    reader3.Close();
                    // First pass: search the whole file for the UNITS & CODE header, and set a to
                    // 1 when it is found.
                    using (System.IO.StreamReader reader1 = new System.IO.StreamReader(fn))
                    {
                        a = 0;
                        do
                        {
                            firstLine = reader1.ReadLine();
                            // Characters 2 to 13 are compared, so the header may carry any single
                            // leading character.
                            if (Strings.Mid(firstLine, 2, 12) == "UNITS & CODE")
                            {
                                a = 1;
                                break;
                            }
                        }
                        while (!reader1.EndOfStream);

                        // The line after the header holds the units in its first three characters
                        // and the design code in its last three. Both are read with
                        // Conversion.Val, which parses leading digits and gives 0 for blank or
                        // non-numeric text.
                        if (a == 1)
                        {
                            firstLine = reader1.ReadLine();
                            // A line shorter than three characters makes Substring throw, and the
                            // catch below reports the exception.
                            Module_Declaration.UNITS = (int)Math.Round(Conversion.Val(firstLine.Substring(0, 3)));
                            Module_Declaration.DCODE = (Module_Declaration.DesignCode)(short)Math.Round(Conversion.Val(firstLine.Substring(firstLine.Length - 3, 3)));
                        }
                        else
                        {
                            // Without a UNITS & CODE header the defaults are UNITS 0 and the
                            // AS3600 design code.
                            Module_Declaration.UNITS = 0;
                            Module_Declaration.DCODE = Module_Declaration.DesignCode.AS3600;
                        }
                    }

                    // Second pass: slab panels. Reaching the end of the file before the header
                    // sets ierr = 1 and returns. The using block still disposes the reader on that
                    // return.
                    using (System.IO.StreamReader reader2 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            // EndOfStream is tested before each ReadLine, so a header on the last
                            // line is still found.
                            if (reader2.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader2.ReadLine();
                            // The header is matched on characters 2 to 12, including the two
                            // spaces after SLABS.
                            if (Strings.Mid(firstLine, 2, 11) == "SLABS  1-x1")
                                break;
                        }
                        while (true);

                        // The line after the header gives the slab count. Val turns a non-numeric
                        // line into 0, and then no slabs are read.
                        firstLine = reader2.ReadLine();
                        Module_Declaration.NSLAB = (int)Math.Round(Conversion.Val(firstLine));
                        // Each SLABS95 slab is a quadrilateral spread over nine lines: x1, y1, x2,
                        // y2, x3, y3, x4, y4 and thickness. Each value is taken from the third
                        // comma field of its line.
                        for (i = 1; i <= Module_Declaration.NSLAB; i++)
                        {
                            // Corner arrays get five entries so that corners 1 to 4 use 1-based
                            // indexes. Entry 0 stays 0.
                            Module_Declaration.SLABS[i].ncorner = 4;
                            int lcase_max_xy  = 4;
                            Module_Declaration.SLABS[i].x = new float[lcase_max_xy + 1];
                            Module_Declaration.SLABS[i].y = new float[lcase_max_xy + 1];


                            // For a line such as 1,X1,3.50 the split gives three fields, and field
                            // 2 yields 3.5.
                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].x[1] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].y[1] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].x[2] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].y[2] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].x[3] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].y[3] = (float)Conversion.Val(myString[2]);


                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].x[4] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].y[4] = (float)Conversion.Val(myString[2]);

                            firstLine = reader2.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].thickness = (float)Conversion.Val(myString[2]);
                        }
                        // Fields that the SLABS95 layout does not carry get fixed values: type 1,
                        // zero offset and Hwd, and an empty label.
                        for (i = 1; i <= Module_Declaration.NSLAB; i++)
                        {
                            Module_Declaration.SLABS[i].type = 1;
                            Module_Declaration.SLABS[i].offset = 0;
                            Module_Declaration.SLABS[i].Hwd = 0;
                            Module_Declaration.SLABS[i].label = "";
                        }
                    }

                    // Third pass: beams, six lines each (x1, y1, x2, y2, width, depth), again
                    // taking field 2 of each line.
                    using (System.IO.StreamReader reader4 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader4.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader4.ReadLine();
                            // Only characters 2 to 6 are compared, so a longer header that starts
                            // with BEAMS after one leading character also matches.
                            if (Strings.Mid(firstLine, 2, 5) == "BEAMS")
                                break;
                        }
                        while (true);

                        //==========================================
                        firstLine = reader4.ReadLine();
                        // The line after the header gives NBEAM. Val yields 0 for a line that is
                        // not numeric.
                        Module_Declaration.NBEAM = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NBEAM; i++)
                        {
                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].x1 = (float)Conversion.Val(myString[2]);

                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].y1 = (float)Conversion.Val(myString[2]);

                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].x2 = (float)Conversion.Val(myString[2]);

                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].y2 = (float)Conversion.Val(myString[2]);

                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].width = (float)Conversion.Val(myString[2]);

                            firstLine = reader4.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].depth = (float)Conversion.Val(myString[2]);
                        }

                        // Beams from this layout all get fixed-fixed ends, type 1, zero offset and
                        // Hwd, and no label.
                        for (i = 1; i <= Module_Declaration.NBEAM; i++)
                        {
                            Module_Declaration.BEAMS[i].Hwd = 0;
                            Module_Declaration.BEAMS[i].label = "";
                            Module_Declaration.BEAMS[i].EndFixity = Module_Declaration.BeamEndFixity.Fix_Fix;
                            Module_Declaration.BEAMS[i].type = 1;
                            Module_Declaration.BEAMS[i].offset = 0;
                        }
                    }

                    // Fourth pass: walls, five lines per record.
                    using (System.IO.StreamReader reader5 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader5.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader5.ReadLine();
                            if (Strings.Mid(firstLine, 2, 5) == "WALLS")
                                break;
                        }
                        while (true);

                        firstLine = reader5.ReadLine();
                        Module_Declaration.NWALL = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NWALL; i++)
                        {
                            firstLine = reader5.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.WALLS[i].x1 = (float)Conversion.Val(myString[2]);

                            firstLine = reader5.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.WALLS[i].y1 = (float)Conversion.Val(myString[2]);

                            firstLine = reader5.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.WALLS[i].x2 = (float)Conversion.Val(myString[2]);

                            firstLine = reader5.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.WALLS[i].y2 = (float)Conversion.Val(myString[2]);

                            // The fifth line of each wall record is read and split, but none of
                            // its fields are stored. Reading it still moves the reader to the next
                            // record.
                            firstLine = reader5.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                        }

                        // Walls get default values. Thickness is 0.2, 8 or 20 for UNITS 0, 1 or 2,
                        // and any other UNITS value leaves thickness as it was. Every wall is
                        // placed Below with "100%" partial fixity.
                        for (i = 1; i <= Module_Declaration.NWALL; i++)
                        {
                            Module_Declaration.WALLS[i].Hwd = 0;
                            Module_Declaration.WALLS[i].label = "";
                            if (Module_Declaration.UNITS == 0) Module_Declaration.WALLS[i].thickness = 0.2f;
                            if (Module_Declaration.UNITS == 1) Module_Declaration.WALLS[i].thickness = 8;
                            if (Module_Declaration.UNITS == 2) Module_Declaration.WALLS[i].thickness = 20;
                            Module_Declaration.WALLS[i].type = 1;
                            Module_Declaration.WALLS[i].BelowAbove = Module_Declaration.sLocation.Below;
                            Module_Declaration.WALLS[i].PartialFixity = "100%";
                        }
                    }

                    // Fifth pass: columns, two lines each (x then y).
                    using (System.IO.StreamReader reader6 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader6.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader6.ReadLine();
                            if (Strings.Mid(firstLine, 2, 7) == "COLUMNS")
                                break;
                        }
                        while (true);

                        firstLine = reader6.ReadLine();
                        Module_Declaration.NCOL = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NCOL; i++)
                        {
                            firstLine = reader6.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.COLUMNS[i].x = (float)Conversion.Val(myString[2]);

                            firstLine = reader6.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.COLUMNS[i].y = (float)Conversion.Val(myString[2]);
                        }
                    }

                    // Sixth pass: column sections and the shared height. Reaching the end of the
                    // file without the header sets ierr = 1 and returns.
                    using (System.IO.StreamReader reader7 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader7.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader7.ReadLine();
                            // j is set only on this match, so j is 1 whenever the loop ends
                            // without returning.
                            if (Strings.Mid(firstLine, 2, 19) == "SECTIONS OF COLUMNS")
                            {
                                j = 1;
                                break;
                            }
                        }
                        while (true);

                        if (j == 1)
                        {
                            // There is one line per column, with A in field 1 and B in field 2. A
                            // B of 0 marks a circular section and any other value a rectangular
                            // one. For example 1,0.5,0 gives A 0.5 and a circular shape.
                            for (i = 1; i <= Module_Declaration.NCOL; i++)
                            {
                                firstLine = reader7.ReadLine();
                                myString = firstLine.Split(delimiterChars);
                                Module_Declaration.COLUMNS[i].A = (float)Conversion.Val(myString[1]);
                                Module_Declaration.COLUMNS[i].B = (float)Conversion.Val(myString[2]);
                                if (Module_Declaration.COLUMNS[i].B == 0)
                                    Module_Declaration.COLUMNS[i].Shape = Module_Declaration.Shape.Circular;
                                else
                                {
                                    Module_Declaration.COLUMNS[i].Shape = Module_Declaration.Shape.Rectangular;
                                }
                            }
                            // The single line after the section rows is one height shared by every
                            // column and, below, by every wall.
                            firstLine = reader7.ReadLine();

                            for (i = 1; i <= Module_Declaration.NCOL; i++)
                            {
                                Module_Declaration.COLUMNS[i].Height = (float)Conversion.Val(firstLine);
                            }
                        }
                        else
                        {
                            // Default height text for each unit system: 3 for UNITS 0, 10 for
                            // UNITS 1 and 300 for UNITS 2. It is parsed with Val below, exactly
                            // like a line read from the file.
                            if (Module_Declaration.UNITS == 0) firstLine = (3).ToString();
                            if (Module_Declaration.UNITS == 1) firstLine = (10).ToString();
                            if (Module_Declaration.UNITS == 2) firstLine = (300).ToString();
                        }

                        // Walls take the same height text, whichever branch supplied it.
                        for (i = 1; i <= Module_Declaration.NWALL; i++)
                        {
                            Module_Declaration.WALLS[i].Height = (float)Conversion.Val(firstLine);
                        }
                        // Columns are finished here. The height is set again from the same text
                        // and the labels are cleared. A column with A = 0 gets a square default
                        // section of 0.4, 20 or 40 for UNITS 0, 1 or 2.
                        for (i = 1; i <= Module_Declaration.NCOL; i++)
                        {
                            Module_Declaration.COLUMNS[i].Height = (float)Conversion.Val(firstLine);
                            Module_Declaration.COLUMNS[i].Hwd = 0;
                            Module_Declaration.COLUMNS[i].label = "";
                            if (Module_Declaration.UNITS == 0)
                            {
                                if (Module_Declaration.COLUMNS[i].A == 0)
                                {
                                    Module_Declaration.COLUMNS[i].A = 0.4f;
                                    Module_Declaration.COLUMNS[i].B = 0.4f;
                                    Module_Declaration.COLUMNS[i].Shape = Module_Declaration.Shape.Rectangular;
                                }
                            }
                            if (Module_Declaration.UNITS == 1)
                            {
                                if (Module_Declaration.COLUMNS[i].A == 0)
                                {
                                    Module_Declaration.COLUMNS[i].A = 20;
                                    Module_Declaration.COLUMNS[i].B = 20;
                                    Module_Declaration.COLUMNS[i].Shape = Module_Declaration.Shape.Rectangular;
                                }
                            }
                            if (Module_Declaration.UNITS == 2)
                            {
                                if (Module_Declaration.COLUMNS[i].A == 0)
                                {
                                    Module_Declaration.COLUMNS[i].A = 40;
                                    Module_Declaration.COLUMNS[i].B = 40;
                                    Module_Declaration.COLUMNS[i].Shape = Module_Declaration.Shape.Rectangular;
                                }
                            }
                            // Columns in this layout all become type 1, located Below, with "100%"
                            // partial fixity.
                            Module_Declaration.COLUMNS[i].type = 1;
                            Module_Declaration.COLUMNS[i].BelowAbove = Module_Declaration.sLocation.Below;
                            Module_Declaration.COLUMNS[i].PartialFixity = "100%";
                        }
                    }

                }

                else if (firstLine == "SLABS4")
                {
                    // reading new version file type: SLABS4
                    reader3.Close();

                    //-------------------------------------
                    // read UNITS+CODE
                    //-------------------------------------
                    using (System.IO.StreamReader reader11 = new System.IO.StreamReader(fn))
                    {
                        // In the SLABS4 layout every header is matched against the whole line
                        // after TrimStart. Trailing spaces after a header therefore prevent a
                        // match.
                        do
                        {
                            if (reader11.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader11.ReadLine().TrimStart();
                            // A file without this header sets ierr = 1 and stops before any
                            // element is read.
                            if (firstLine == "UNITS, CODE")
                                break;
                        }
                        while (true);
                        //================================
                        firstLine = reader11.ReadLine().TrimStart();
                        // The following line holds the units and the design code separated by a
                        // comma, as Export2SLABS writes them. ToInteger and ToShort throw on text
                        // that is not numeric, and the catch handles that.
                        myString = firstLine.Split(delimiterChars);
                        Module_Declaration.UNITS = Conversions.ToInteger(myString[0]);
                        Module_Declaration.DCODE = (Module_Declaration.DesignCode)Conversions.ToShort(myString[1]);
                    }
                    //================================
                    using (System.IO.StreamReader reader22 = new System.IO.StreamReader(fn))
                    {
                        // Slab panels are required. A missing header sets ierr = 1 and returns.
                        do
                        {
                            if (reader22.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader22.ReadLine().TrimStart();
                            if (firstLine == "SLAB PANELS")
                                break;
                        }
                        while (true);

                        // The count line after the header sets NSLAB. Panel rows are read for that
                        // many slabs only.
                        firstLine = reader22.ReadLine().TrimStart();
                        Module_Declaration.NSLAB = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NSLAB; i++)
                        {
                            // format "(I6,5X,A10*,I3*,25F10.3*)
                            firstLine = reader22.ReadLine().TrimStart();
                            // A panel row holds: number, corner count, label, x1, y1 … xn, yn,
                            // thickness, offset, type, one/two-way and soil contact. With 4
                            // corners the coordinates fill fields 3 to 10 and the trailing values
                            // fill fields 11 to 15.
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.SLABS[i].label = myString[2].TrimStart();

                            int lcase_max_xy = 4;
                            // A corner count of 0 or less falls back to 4 for the array size and
                            // the loop bound. ncorner itself keeps the value that was read.
                            Module_Declaration.SLABS[i].ncorner = (int)Math.Round(Conversion.Val(myString[1]));
                            if (Module_Declaration.SLABS[i].ncorner > 0)  lcase_max_xy = Module_Declaration.SLABS[i].ncorner;

                            Module_Declaration.SLABS[i].x = new float[lcase_max_xy + 1];
                            Module_Declaration.SLABS[i].y = new float[lcase_max_xy + 1];

                            for (j = 1; j <= lcase_max_xy; j++)
                            {
                                // For corner j, x is field 2j+1 and y is field 2j+2, so corner 1
                                // uses fields 3 and 4 and corner 2 uses fields 5 and 6.
                                Module_Declaration.SLABS[i].x[j] = Conversions.ToSingle(myString[2 * j + 1]);
                                Module_Declaration.SLABS[i].y[j] = Conversions.ToSingle(myString[2 * j + 2]);
                            }

                            // The trailing values start right after the last y. With 3 corners,
                            // thickness is field 9, offset field 10 and type field 11.
                            Module_Declaration.SLABS[i].thickness = Conversions.ToSingle(myString[lcase_max_xy * 2 + 3]);
                            Module_Declaration.SLABS[i].offset = Conversions.ToSingle(myString[lcase_max_xy * 2 + 4]);
                            // The type read here is replaced by 1 at the end of the record.
                            Module_Declaration.SLABS[i].type = Conversions.ToInteger(myString[lcase_max_xy * 2 + 5]); //1

                            Module_Declaration.SLABS[i].OneTwoWay = (Module_Declaration.OneWay)(short)(Conversions.ToInteger(myString[lcase_max_xy * 2 + 6])); // 2, 1=one way, 2=two way

                            Module_Declaration.SLABS[i].soilContact = (Module_Declaration.YesNo)(short)(Conversions.ToInteger(myString[lcase_max_xy * 2 + 7])); // 1=Yes, 2=No
                            Module_Declaration.SLABS[i].type = 1;

                        }
                    }

                    ///////////////////////////////////////////////////
                    //  SLAB PRESSURE
                    //////////////////////////////////////////////////
                    using (System.IO.StreamReader reader9 = new System.IO.StreamReader(fn))
                    {
                        firstLine = "Reading slab pressure.";
                        do
                        {
                            // If the end of the file comes before the header, dividing by 0.0
                            // gives infinity or NaN. The checked conversion to int then throws
                            // OverflowException, and the catch shows it and sets ierr = 1.
                            if (reader9.EndOfStream) i = checked((int)Math.Round(i / 0.0));
                            firstLine = reader9.ReadLine().TrimStart();
                            if (firstLine == "SLAB PRESSURE")
                                break;
                        }
                        while (true);

                        // The count line after SLAB PRESSURE is read and ignored. One pressure row
                        // is read for each of the NSLAB panels, so this section relies on the
                        // panel count read above.
                        firstLine = reader9.ReadLine().TrimStart();

                        // Each panel gets a new pressure array of LCASE_MAX_SLABS4 + 1 entries,
                        // using the load case count held at this point. The LOAD CASE LABEL
                        // section, read later, can still change that count.
                        for (i = 1; i <= Module_Declaration.NSLAB; i++)
                        {
                            // format "(I6,5X,A10*,I3*,25F10.3*)"
                            Module_Declaration.SLABS[i].pressure = new float[Module_Declaration.LCASE_MAX_SLABS4 + 1];
                            firstLine = reader9.ReadLine().TrimStart();
                            myString = firstLine.Split(delimiterChars);

                            // Field 0 is the slab number, so load case j is field j. With two load
                            // cases, 3,1.5,2.0 gives pressure[1] = 1.5 and pressure[2] = 2.0.
                            for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)

                                Module_Declaration.SLABS[i].pressure[j] = Conversions.ToSingle(myString[j]);
                        }
                    }

                    // Beams are required in this layout as well. A missing header sets ierr = 1.
                    using (System.IO.StreamReader reader2 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader2.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader2.ReadLine().TrimStart();
                            if (firstLine == "BEAMS")
                                break;
                        }
                        while (true);

                        //==========================================
                        firstLine = reader2.ReadLine().TrimStart();
                        Module_Declaration.NBEAM = (int)Math.Round(Conversion.Val(firstLine));

                        for (i = 1; i <= Module_Declaration.NBEAM; i++)
                        {
                            // A beam row holds: number, label, x1, y1, x2, y2, width, depth, end
                            // fixity, type and offset, in the order Export2SLABS writes them.
                            firstLine = reader2.ReadLine().TrimStart();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.BEAMS[i].label = myString[1];
                            Module_Declaration.BEAMS[i].x1 = Conversions.ToSingle(myString[2]);
                            Module_Declaration.BEAMS[i].y1 = Conversions.ToSingle(myString[3]);

                            Module_Declaration.BEAMS[i].x2 = Conversions.ToSingle(myString[4]);
                            Module_Declaration.BEAMS[i].y2 = Conversions.ToSingle(myString[5]);

                            Module_Declaration.BEAMS[i].width = Conversions.ToSingle(myString[6]);
                            Module_Declaration.BEAMS[i].depth = Conversions.ToSingle(myString[7]);

                            // The end fixity integer is cast straight to BeamEndFixity without
                            // range checking.
                            Module_Declaration.BEAMS[i].EndFixity = (Module_Declaration.BeamEndFixity)(short)(Conversions.ToInteger(myString[8]));

                            Module_Declaration.BEAMS[i].type = Conversions.ToInteger(myString[9]);
                            Module_Declaration.BEAMS[i].offset = Conversions.ToSingle(myString[10]);
                            // The type read from field 9 is replaced by 1.
                            Module_Declaration.BEAMS[i].type = 1;
                        }
                    }
                    //==========================================

                    using (System.IO.StreamReader reader3a = new System.IO.StreamReader(fn))
                    {
                        // Walls are required. A missing header sets ierr = 1.
                        do
                        {
                            if (reader3a.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader3a.ReadLine().TrimStart();
                            if (firstLine == "WALLS")
                                break;
                        }
                        while (true);

                        //==========================================
                        firstLine = reader3a.ReadLine().TrimStart();
                        Module_Declaration.NWALL = (int)Math.Round(Conversion.Val(firstLine));

                        for (i = 1; i <= Module_Declaration.NWALL; i++)
                        {
                            // A wall row holds: number, label, x1, y1, x2, y2, thickness, end
                            // fixity code, type, height, location flag and partial fixity.
                            firstLine = reader3a.ReadLine().TrimStart();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.WALLS[i].label = myString[1].TrimStart();
                            Module_Declaration.WALLS[i].x1 = Conversions.ToSingle(myString[2]);
                            Module_Declaration.WALLS[i].y1 = Conversions.ToSingle(myString[3]);
                            // The file carries plan coordinates only, so both wall ends get z = 0.
                            Module_Declaration.WALLS[i].z1 = 0;
                            Module_Declaration.WALLS[i].x2 = Conversions.ToSingle(myString[4]);
                            Module_Declaration.WALLS[i].y2 = Conversions.ToSingle(myString[5]);
                            Module_Declaration.WALLS[i].z2 = 0;
                            Module_Declaration.WALLS[i].thickness = Conversions.ToSingle(myString[6]);

                            // Codes 0 to 3 map to the four fixed and pinned top/bottom
                            // combinations. Any other value leaves EndFixity as it was.
                            dbl1 = Conversion.Val(myString[7]);
                            if (dbl1 == 0)
                                Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                            else if (dbl1 == 1)
                                Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.FixTop_PinBottom;
                            else if (dbl1 == 2)
                                Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.PinTop_FixBottom;
                            else if (dbl1 == 3)
                                Module_Declaration.WALLS[i].EndFixity = Module_Declaration.EndFixity.PinTop_PinBottom;

                            Module_Declaration.WALLS[i].type = Conversions.ToInteger(myString[8]);
                            Module_Declaration.WALLS[i].Height = Conversions.ToSingle(myString[9]);
                            // Export2SLABS writes this flag as 1 for a wall on the exported level
                            // and 0 for one on the level below. It is cast straight to sLocation.
                            Module_Declaration.WALLS[i].BelowAbove = (Module_Declaration.sLocation)(short)(Conversions.ToInteger((myString[10])));
                            // PartialFixity is kept as text. TrimStart removes the space that
                            // Export2SLABS writes before it.
                            Module_Declaration.WALLS[i].PartialFixity = myString[11].TrimStart();

                            Module_Declaration.WALLS[i].type = 1;

                        }
                    }

                    // Columns are required. A missing header sets ierr = 1.
                    using (System.IO.StreamReader reader333 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            if (reader333.EndOfStream)
                            {
                                ierr = 1;
                                return;
                            }
                            firstLine = reader333.ReadLine().TrimStart();
                            if (firstLine == "COLUMNS")
                                break;
                        }
                        while (true);
                        //==========================================
                        firstLine = reader333.ReadLine().TrimStart();
                        Module_Declaration.NCOL = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NCOL; i++)
                        {
                            // A column row holds: number, label, x, y, shape code, A, B, angle,
                            // end fixity code, type, height, location flag and partial fixity.
                            firstLine = reader333.ReadLine().TrimStart();
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.COLUMNS[i].label = myString[1].TrimStart();
                            Module_Declaration.COLUMNS[i].x = Conversions.ToSingle(myString[2]);
                            Module_Declaration.COLUMNS[i].y = Conversions.ToSingle(myString[3]);
                            Module_Declaration.COLUMNS[i].Shape = (Module_Declaration.Shape)(short)(Conversions.ToInteger(myString[4]));

                            Module_Declaration.COLUMNS[i].A = Conversions.ToSingle(myString[5]);
                            Module_Declaration.COLUMNS[i].B = Conversions.ToSingle(myString[6]);
                            Module_Declaration.COLUMNS[i].Angle = Conversions.ToSingle(myString[7]);

                            // End fixity uses the same 0 to 3 mapping as walls. Other codes leave
                            // the value unchanged.
                            dbl1 = Conversion.Val(myString[8]);
                            if (dbl1 == 0)
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                            else if (dbl1 == 1)
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.FixTop_PinBottom;
                            else if (dbl1 == 2)
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.PinTop_FixBottom;
                            else if (dbl1 == 3)
                                Module_Declaration.COLUMNS[i].EndFixity = Module_Declaration.EndFixity.PinTop_PinBottom;

                            Module_Declaration.COLUMNS[i].type = Conversions.ToInteger(myString[9]);
                            Module_Declaration.COLUMNS[i].Height = Conversions.ToSingle(myString[10]);
                            Module_Declaration.COLUMNS[i].BelowAbove = (Module_Declaration.sLocation)(short)(Conversions.ToInteger((myString[11])));
                            Module_Declaration.COLUMNS[i].PartialFixity = myString[12].TrimStart();
                            Module_Declaration.COLUMNS[i].type = 1;

                        }
                    }

                    // The search for the line load header stops at the end of the file instead of
                    // failing. The header is compared after Trim on both ends.
                    using (System.IO.StreamReader reader10 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            firstLine = reader10.ReadLine();
                            if (firstLine.Trim() == "LINE LOAD")
                                break;
                            // EndOfStream is checked after the read, so a header on the last line
                            // still breaks the loop.
                            if (reader10.EndOfStream)
                                break;
                        }
                        while (true);

                        firstLine = reader10.ReadLine();
                        // Unlike Val, ToInteger throws on text that is not a number, so a bad
                        // count line ends the import through the catch.
                        Module_Declaration.NLINELOAD = Conversions.ToInteger(firstLine);
                        for (i = 1; i <= Module_Declaration.NLINELOAD; i++)
                        {
                            firstLine = reader10.ReadLine();
                            myString = firstLine.Split(delimiterChars);
                            // Double quotes are removed from every field before parsing, so "2.5"
                            // reads as 2.5.
                            for (j = 1; j <= myString.Length; j++)
                            {
                                myString[j - 1] = myString[j - 1].Replace("\"", "");
                            }
                            // A line load row holds: number, label, x1, y1, x2, y2, magnitude and
                            // load case.
                            Module_Declaration.LINELOADS[i].x1 = Conversions.ToSingle(myString[2]);
                            Module_Declaration.LINELOADS[i].y1 = Conversions.ToSingle(myString[3]);
                            Module_Declaration.LINELOADS[i].x2 = Conversions.ToSingle(myString[4]);
                            Module_Declaration.LINELOADS[i].y2 = Conversions.ToSingle(myString[5]);
                            Module_Declaration.LINELOADS[i].magnitute = Conversions.ToSingle(myString[6]);
                            // Load cases are stored 0-based, so a file value of 1 becomes
                            // Basic_Load_Cases 0. This undoes the +1 that Export2SLABS adds.
                            Module_Declaration.LINELOADS[i].loadcase = (Module_Declaration.Basic_Load_Cases)(short)(Conversions.ToInteger(myString[7]) - 1);
                            Module_Declaration.LINELOADS[i].z1 = 0;
                            Module_Declaration.LINELOADS[i].z2 = Module_Declaration.LINELOADS[i].z1;
                            // levelID is NLEVEL minus the integer in field 0. With NLEVEL 2 and a
                            // field value of 1 it becomes 1.
                            Module_Declaration.LINELOADS[i].levelID = Module_Declaration.NLEVEL - Conversions.ToInteger(myString[0]);


                        }
                    }

                    // The point load header is searched the same way as the line load header,
                    // stopping at the end of the file without an error.
                    using (System.IO.StreamReader reader11 = new System.IO.StreamReader(fn))
                    {
                        do
                        {
                            firstLine = reader11.ReadLine();
                            if (firstLine.Trim() == "POINT LOAD")
                                break;
                            if (reader11.EndOfStream)
                                break;
                        }
                        while (true);
                        //===========================   
                        firstLine = reader11.ReadLine();
                        Module_Declaration.NPOINTLOAD = Conversions.ToInteger(firstLine);
                        for (i = 1; i <= Module_Declaration.NPOINTLOAD; i++)
                        {
                            firstLine = reader11.ReadLine();
                            char[] splitter1 = { ',' };
                            myString = firstLine.Split(splitter1);
                            for (j = 1; j <= myString.Length; j++)
                            {
                                myString[j - 1] = myString[j - 1].Replace("\"", "");
                            }
                            // A point load row holds: number, label, x, y, magnitude and 1-based
                            // load case, with quotes already removed.
                            Module_Declaration.POINTLOADS[i].x = Conversions.ToSingle(myString[2]);
                            Module_Declaration.POINTLOADS[i].y = Conversions.ToSingle(myString[3]);
                            Module_Declaration.POINTLOADS[i].magnitute = Conversions.ToSingle(myString[4]);
                            // The 1-based load case from the file becomes the 0-based enum value.
                            Module_Declaration.POINTLOADS[i].loadcase = (Module_Declaration.Basic_Load_Cases)(short)(Conversions.ToInteger(myString[5]) - 1);
                            Module_Declaration.POINTLOADS[i].z = 0;
                            Module_Declaration.POINTLOADS[i].levelID = Module_Declaration.NLEVEL - Conversions.ToInteger(myString[0]);
                        }
                    }

                    // Area loads are optional. The flag reaches 1 only when the Areaload header is
                    // found.
                    using (System.IO.StreamReader reader12 = new System.IO.StreamReader(fn))
                    {
                        max_firstline_read = 0;
                        firstLine = "Reading Area loads.";

                        do
                        {
                            if (reader12.EndOfStream)
                                break;
                            firstLine = reader12.ReadLine().TrimStart();
                            if (firstLine == "Areaload")
                            {
                                max_firstline_read = 1;
                                break;
                            }
                        }
                        while (true);

                        // Without the header, NAREALOAD and AREALOADS are left as they were.
                        if (max_firstline_read == 1)
                        {
                            firstLine = reader12.ReadLine().TrimStart();
                            Module_Declaration.NAREALOAD = (int)(Math.Round(Conversion.Val(firstLine)));
                            for (i = 1; i <= Module_Declaration.NAREALOAD; i++)
                            {

                            
                                // The progress bar moves only when it is already visible. It is
                                // passed by ref through a local copy and then assigned back to the
                                // form.
                                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                                {
                                    ModelInformation argthis = Module_Declaration.Form1;
                                    System.Windows.Forms.ProgressBar argProgressBar = argthis.ProgressBar1;
                                    Module_ModelSettings.ProgressBarUpdate(i, Module_Declaration.NAREALOAD, ref argProgressBar);
                                    argthis.ProgressBar1 = argProgressBar;
                                }


                                // Each area load takes two lines. The first holds number, corner
                                // count, label and the x,y pairs.
                                firstLine = reader12.ReadLine().TrimStart();
                                myString = firstLine.Split(delimiterChars);
                                Module_Declaration.AREALOADS[i].label = myString[2].TrimStart();

                                a = 0;
                                // A corner count of 0 or less leaves a at 0, giving one-entry
                                // arrays and reading no coordinates.
                                Module_Declaration.AREALOADS[i].ncorner = Conversions.ToShort(myString[1]);
                                if (Module_Declaration.AREALOADS[i].ncorner > 0)  a = Module_Declaration.AREALOADS[i].ncorner;

                                Module_Declaration.AREALOADS[i].x = new float[a + 1];
                                Module_Declaration.AREALOADS[i].y = new float[a + 1];
                                for (j = 1; j <= a; j++)
                                {
                                    // For corner j, x is field 2j+1 and y is field 2j+2, the same
                                    // layout as a slab panel row.
                                    Module_Declaration.AREALOADS[i].x[j] = Conversions.ToSingle(myString[2 * j + 1]);
                                    Module_Declaration.AREALOADS[i].y[j] = Conversions.ToSingle(myString[2 * j + 2]);
                                }

                                // The second line holds pressures only, with no leading number, so
                                // load case j is field j-1.
                                firstLine = reader12.ReadLine().TrimStart();
                                myString = firstLine.Split(delimiterChars);
                                Module_Declaration.AREALOADS[i].pressure = new float[Module_Declaration.LCASE_MAX_SLABS4 + 1];
                                for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++) 
                                    Module_Declaration.AREALOADS[i].pressure[j] = Conversions.ToSingle(myString[j-1]);

                            }
                        }
                    }


                }

                // This and all following sections run for either layout, and also when the first
                // line matched neither layout. Each one is optional and leaves its data untouched
                // when its header is absent.
                using (System.IO.StreamReader reader77 = new System.IO.StreamReader(fn))
                {
                    max_firstline_read = 0;
                    do
                    {
                        if (reader77.EndOfStream)
                            break;
                        firstLine = reader77.ReadLine().TrimStart();
                        if (firstLine == "SLAB GEOMETRY LINE")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        firstLine = reader77.ReadLine().TrimStart();

                        Module_Declaration.NSLABGEOMETRYLINE = Conversions.ToInteger(firstLine);
                        for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINE; i++)
                        {
                            firstLine = reader77.ReadLine().TrimStart();
                            char[] splitter1 = { ',' };
                            myString = firstLine.Split(splitter1);
                            for (j = 1; j <= myString.Length; j++)
                            {
                                myString[j - 1] = myString[j - 1].Replace("\"", "");
                            }
                            // A geometry line row holds: number, label, corner count, level, then
                            // the x,y pairs. For corner j, x is field 2j+2, so corner 1 starts at
                            // field 4, just after the level field.
                            Module_Declaration.SLABGEOMETRYLINES[i].label = myString[1].TrimStart();
                            Module_Declaration.SLABGEOMETRYLINES[i].ncorner = Conversions.ToShort(myString[2]);
                            // The level is always set to 2, whatever field 3 holds.
                            Module_Declaration.SLABGEOMETRYLINES[i].level = 2;

                            a = 0;
                            if (Module_Declaration.SLABGEOMETRYLINES[i].ncorner > 0) a = Module_Declaration.SLABGEOMETRYLINES[i].ncorner;

                            Module_Declaration.SLABGEOMETRYLINES[i].x = new float[a + 1];
                            Module_Declaration.SLABGEOMETRYLINES[i].y = new float[a + 1];

                            for (j = 1; j <= a; j++)
                            {
                                Module_Declaration.SLABGEOMETRYLINES[i].x[j] = Conversions.ToSingle(myString[2 * j + 2]);
                                Module_Declaration.SLABGEOMETRYLINES[i].y[j] = Conversions.ToSingle(myString[2 * j + 3]);
                            }
                        }
                    }
                }

                //-------------------- not available in older version --------------------------
                using (System.IO.StreamReader reader8 = new System.IO.StreamReader(fn))
                {
                    // Geometry line groups take two lines each. The first line is read and
                    // dropped, and the second is stored whole, unsplit, as elementList.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader8.EndOfStream)
                            break;
                        firstLine = reader8.ReadLine().TrimStart();
                        if (firstLine == "SLAB Geometry Line Group")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);
                    if (max_firstline_read == 1)
                    {
                        firstLine = reader8.ReadLine().TrimStart();
                        Module_Declaration.NSLABGEOMETRYLINEGROUP = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NSLABGEOMETRYLINEGROUP; i++)
                        {
                            firstLine = reader8.ReadLine().TrimStart();
                            Module_Declaration.SLABGEOMETRYLINEGROUP[i].level = 2; // always one level in SLABS4 model
                            firstLine = reader8.ReadLine().TrimStart();
                            Module_Declaration.SLABGEOMETRYLINEGROUP[i].elementList = firstLine;
                        }
                    }
                }

                // ----------------------------------
                // import advanced parameters for slab: PressureLoadCase
                // ----------------------------------
                using (System.IO.StreamReader reader10x = new System.IO.StreamReader(fn))
                {
                    // When present, the count line resets LCASE_MAX_SLABS4. That count bounds the
                    // load case nature and combination loops that follow. Labels are stored
                    // exactly as read, without trimming.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader10x.EndOfStream)
                            break;
                        firstLine = reader10x.ReadLine().TrimStart();
                        if (firstLine == "LOAD CASE LABEL")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        firstLine = reader10x.ReadLine().TrimStart();
                        Module_Declaration.LCASE_MAX_SLABS4 = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                        {
                            firstLine = reader10x.ReadLine();
                            Module_Declaration.Material.LoadCaseLabels[i] = firstLine;
                        }
                    }
                }

                using (System.IO.StreamReader reader1x1 = new System.IO.StreamReader(fn))
                {
                    // No count line follows this header. One integer per load case is read up to
                    // the current LCASE_MAX_SLABS4, and getLoadNatureString turns each integer
                    // into the text stored in LoadCaseNature.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader1x1.EndOfStream)
                            break;
                        firstLine = reader1x1.ReadLine().TrimStart();
                        if (firstLine == "Load Case Nature")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                        {
                            firstLine = reader1x1.ReadLine();
                            msg = null;
                            msg = Module_Declaration.getLoadNatureString(Conversions.ToInteger(firstLine));
                            Module_Declaration.Material.LoadCaseNature[i] = msg; 
                        }
                    }
                }
                // ----------------------------------
                // import advanced parameters for slab: PressureLoadCombo
                // ----------------------------------
                using (System.IO.StreamReader reader1x = new System.IO.StreamReader(fn))
                {
                    // Load combinations are optional.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader1x.EndOfStream)
                            break;
                        firstLine = reader1x.ReadLine().TrimStart();
                        if (firstLine == "LOAD COMBINATION LABEL AND FACTORS")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        firstLine = reader1x.ReadLine().TrimStart();
                        // LCASE_MAX_SLABS4 is set again from this section's count. The same number
                        // bounds both the rows and the factor columns, so the factor table is
                        // square.
                        Module_Declaration.LCASE_MAX_SLABS4 = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
                        {
                            firstLine = reader1x.ReadLine().TrimStart();
                            // A row holds: number, label, then one factor per load case, with
                            // factor j in field j+1. For example 1,ULS,1.2,1.5 gives the label ULS
                            // and the factors 1.2 and 1.5.
                            myString = firstLine.Split(delimiterChars);
                            Module_Declaration.Material.LoadCombLabels[i] = myString[1];
                            for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                            {
                                Module_Declaration.Material.LoadCombFactors[i, j] = Conversions.ToDouble(myString[j + 1]);
                            }
                        }
                    }
                }

                // ----------------------------------
                // read MATERIAL PROPERTIES!
                // ----------------------------------
                using (System.IO.StreamReader reader23 = new System.IO.StreamReader(fn))
                {
                    // Material properties are optional.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader23.EndOfStream)
                            break;
                        firstLine = reader23.ReadLine().TrimStart();
                        if (firstLine == "MATERIAL PROPERTIES")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        // Caption lines and value lines alternate. Each caption is read and
                        // dropped before its value, in the order strength, E, Poisson ratio,
                        // density and gravity that Export2SLABS writes.
                        firstLine = reader23.ReadLine().TrimStart();

                        firstLine = reader23.ReadLine().TrimStart();
                        Module_Declaration.Material.ConcreteFc = (Conversions.ToSingle(firstLine));

                        firstLine = reader23.ReadLine().TrimStart();

                        firstLine = reader23.ReadLine().TrimStart();
                        Module_Declaration.Material.ConcreteE = (Conversions.ToSingle(firstLine));

                        firstLine = reader23.ReadLine().TrimStart();

                        firstLine = reader23.ReadLine().TrimStart();
                        Module_Declaration.Material.ConcreteNi = (Conversions.ToSingle(firstLine));

                        firstLine = reader23.ReadLine().TrimStart();

                        firstLine = reader23.ReadLine().TrimStart();
                        Module_Declaration.Material.ConcreteDensity = (Conversions.ToSingle(firstLine));

                        firstLine = reader23.ReadLine().TrimStart();

                        firstLine = reader23.ReadLine().TrimStart();
                        Module_Declaration.Material.ConcreteGravity = (Conversions.ToSingle(firstLine));

                        // One building material type, labelled C, is built from the values just
                        // read. Its Strength is ConcreteFc times 1000, so 32 becomes 32000.
                        Module_Declaration.NBuildingMaterialTypes = 1;
                        Module_Declaration.BuildingMaterialTypes[1].label = "C";
                        Module_Declaration.BuildingMaterialTypes[1].E = Module_Declaration.Material.ConcreteE;
                        Module_Declaration.BuildingMaterialTypes[1].PoissonRatio = Module_Declaration.Material.ConcreteNi;
                        Module_Declaration.BuildingMaterialTypes[1].Strength = Module_Declaration.Material.ConcreteFc * 1000;
                        Module_Declaration.BuildingMaterialTypes[1].Weight = Module_Declaration.Material.ConcreteGravity;
                    }
                }

                // ----------------------------------
                // import GEOMETRYLINE, GEOMETRYLINEGROUPS, SLABS
                // ----------------------------------
                using (System.IO.StreamReader reader88 = new System.IO.StreamReader(fn))
                {
                    // Geometry line groups are optional. When present they are later turned into
                    // the slab list.
                    max_firstline_read = 0;
                    do
                    {
                        if (reader88.EndOfStream)
                            break;
                        firstLine = reader88.ReadLine().TrimStart();
                        if (firstLine == "Geometry Line Groups")
                        {
                            max_firstline_read = 1;
                            break;
                        }
                    }
                    while (true);

                    if (max_firstline_read == 1)
                    {
                        firstLine = reader88.ReadLine().TrimStart();
                        Module_Declaration.NGEOMETRYLINEGROUP = (int)Math.Round(Conversion.Val(firstLine));
                        for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                        {
                            myString = null;
                            firstLine = reader88.ReadLine().TrimStart();
                            char[] splitter1 = { ',' };
                            myString = firstLine.Split(splitter1);
                            // A group row holds: number, label, corner count, closed flag, then
                            // x,y pairs. For corner j, x is field 2j+2 and y is field 2j+3.
                            Module_Declaration.GEOMETRYLINEGROUPS[i].label = myString[1].TrimStart();
                            Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner = (short)Conversions.ToInteger(myString[2]);
                            Module_Declaration.GEOMETRYLINEGROUPS[i].closed_line_groupNo = Conversions.ToInteger(myString[3]);
                            a = 0;
                            if (Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner > 0)  a = Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner;
                            Module_Declaration.GEOMETRYLINEGROUPS[i].x = new float[a + 1];
                            Module_Declaration.GEOMETRYLINEGROUPS[i].y = new float[a + 1];
                            for (j = 1; j <= a; j++)
                            {
                                Module_Declaration.GEOMETRYLINEGROUPS[i].x[j] = Conversions.ToSingle(myString[2 * j + 2]);
                                Module_Declaration.GEOMETRYLINEGROUPS[i].y[j] = Conversions.ToSingle(myString[2 * j + 3]);
                            }
                        }
                    }
                }

                //-------------------- not available in older version --------------------------
                if (Module_Declaration.NGEOMETRYLINEGROUP > 0)
                {
                    // The extra Revit sections are read only when groups exist, because their rows
                    // are matched to groups by position: row i belongs to group i.
                    using (System.IO.StreamReader reader444 = new System.IO.StreamReader(fn))
                    {
                        max_firstline_read = 0;
                        do
                        {
                            if (reader444.EndOfStream)
                                break;
                            firstLine = reader444.ReadLine().TrimStart();
                            if (firstLine == "Revit-exported Additional Geometry Line Groups information")
                            {
                                max_firstline_read = 1;
                                break;
                            }
                        }
                        while (true);

                        if (max_firstline_read == 1)
                        {
                            // The count line is skipped, and exactly one row per group is then
                            // read in order.
                            firstLine = reader444.ReadLine().TrimStart();
                            for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                            {
                                // Every group is marked fromRevit once this section is found.
                                Module_Declaration.GEOMETRYLINEGROUPS[i].fromRevit = 1;

                                myString = null;
                                firstLine = reader444.ReadLine().TrimStart();
                                char[] splitter1 = { ',' };
                                myString = firstLine.Split(splitter1);
                                Module_Declaration.GEOMETRYLINEGROUPS[i].thickness = (float)Conversion.Val(myString[1]);
                                Module_Declaration.GEOMETRYLINEGROUPS[i].offset = (float)Conversion.Val(myString[2]);
                            }
                        }
                    }
                    //-------------------- BOUND ESTABLISHED--------------------------
                    using (System.IO.StreamReader reader222 = new System.IO.StreamReader(fn))
                    {
                        max_firstline_read = 0;
                        do
                        {
                            if (reader222.EndOfStream)
                                break;
                            firstLine = reader222.ReadLine().TrimStart();
                            if (firstLine == "Revit-exported Pressure")
                            {
                                max_firstline_read = 1;
                                break;
                            }
                        }
                        while (true);

                        if (max_firstline_read == 1)
                        {
                            firstLine = reader222.ReadLine().TrimStart();
                            for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                            {
                                // CopyArray resizes like VB ReDim Preserve: values already present
                                // are kept, and a null array is simply created at LCASE_MAX_SLABS4
                                // + 1 entries. The row then overwrites cases 1 to n.
                                Module_Declaration.GEOMETRYLINEGROUPS[i].pressure = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Module_Declaration.GEOMETRYLINEGROUPS[i].pressure, new float[Module_Declaration.LCASE_MAX_SLABS4 + 1]);

                                myString = null;
                                firstLine = reader222.ReadLine().TrimStart();
                                char[] splitter1 = { ',' };
                                myString = firstLine.Split(splitter1);
                                for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                                {
                                    Module_Declaration.GEOMETRYLINEGROUPS[i].pressure[j] = Conversions.ToSingle(myString[j]);
                                }
                            }
                        }
                    }

                    // Groups with closed_line_groupNo 1 become the slabs. Their count replaces
                    // NSLAB, so panels read from SLAB PANELS are overwritten by position.
                    ismallest = 0;
                    for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                        if (Module_Declaration.GEOMETRYLINEGROUPS[i].closed_line_groupNo == 1) ismallest = ismallest + 1;

                    Module_Declaration.NSLAB = ismallest;
                    ismallest = 0;
                    // For example, closed flags 1, 0, 1 on three groups give NSLAB 2. SLABS[1] is
                    // built from group 1 and SLABS[2] from group 3.
                    for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                        if (Module_Declaration.GEOMETRYLINEGROUPS[i].closed_line_groupNo == 1)
                        {
                            ismallest = ismallest + 1;
                            Module_Declaration.SLABS[ismallest].label = Module_Declaration.GEOMETRYLINEGROUPS[i].label;
                            Module_Declaration.SLABS[ismallest].thickness = Module_Declaration.GEOMETRYLINEGROUPS[i].thickness;
                            // A zero thickness defaults to 0.2, whatever the unit system.
                            if (Module_Declaration.GEOMETRYLINEGROUPS[i].thickness == 0) Module_Declaration.SLABS[ismallest].thickness = 0.2f;
                            Module_Declaration.SLABS[ismallest].offset = Module_Declaration.GEOMETRYLINEGROUPS[i].offset;
                            Module_Declaration.SLABS[ismallest].type = Module_Declaration.GEOMETRYLINEGROUPS[i].type;
                            Module_Declaration.SLABS[ismallest].levelID = Module_Declaration.GEOMETRYLINEGROUPS[i].levelID;
                            // A group type of 0 becomes slab type 1.
                            if (Module_Declaration.SLABS[ismallest].type == 0) Module_Declaration.SLABS[ismallest].type = 1;

                            // get slab geometry: x, y
                            a = Module_Declaration.GEOMETRYLINEGROUPS[i].ncorner;
                            Module_Declaration.SLABS[ismallest].ncorner = a;
                            Module_Declaration.SLABS[ismallest].x = new float[a + 1];
                            Module_Declaration.SLABS[ismallest].y = new float[a + 1];
                            for (j = 1; j <= a; j++)
                            {
                                Module_Declaration.SLABS[ismallest].x[j] = Module_Declaration.GEOMETRYLINEGROUPS[i].x[j];
                                Module_Declaration.SLABS[ismallest].y[j] = Module_Declaration.GEOMETRYLINEGROUPS[i].y[j];
                            }
                        }

                    // This pass uses the same filter and the same counter order as the pass above,
                    // so each slab gets the pressures of the group it was built from.
                    ismallest = 0;
                    for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i++)
                        if (Module_Declaration.GEOMETRYLINEGROUPS[i].closed_line_groupNo == 1)
                        {
                            ismallest = ismallest + 1;
                            // A closed group with no pressure row gets an all-zero array of
                            // LCASE_MAX_SLABS4 + 1 entries before its values are copied.
                            if (Module_Declaration.GEOMETRYLINEGROUPS[i].pressure == null) Module_Declaration.GEOMETRYLINEGROUPS[i].pressure = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Module_Declaration.GEOMETRYLINEGROUPS[i].pressure, new float[Module_Declaration.LCASE_MAX_SLABS4 + 1]);

                            Module_Declaration.SLABS[ismallest].pressure = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Module_Declaration.SLABS[ismallest].pressure, new float[Module_Declaration.LCASE_MAX_SLABS4 + 1]);
                            for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
                                Module_Declaration.SLABS[ismallest].pressure[j] = Module_Declaration.GEOMETRYLINEGROUPS[i].pressure[j];
                        }
                }

            }
            catch (Exception ex)
            {
                // Any parse failure shows the message, sets ierr = 1 and returns before the
                // success text below is written.
                MessageBox.Show(ex.Message);
                ierr = 1;
                return;
            }

            // This point is reached only when no exception occurred and no early return with ierr
            // = 1 happened. The second text assignment replaces the first, so the box shows the
            // Revit message.
            Module_Declaration.Form1.RichTextBox1.Clear();
            Module_Declaration.Form1.RichTextBox1.Text = "Reading SLABS4 data successfully.";
            Module_Declaration.Form1.RichTextBox1.Text = "Showing in REVIT...";


        }



    
  
        /// <summary>
        /// Builds the Revit model from the arrays filled by ImportSlab4Datafile, in a fixed order:
        /// load cases and combinations, materials, levels, then walls, beams, columns, slabs, line,
        /// point and area loads, and finally slabs from geometry lines. Each element group is
        /// created only when its get…Type call found at least one usable type. The progress bar
        /// advances one step of nine after each group.
        /// </summary>
        public static void CreateElements_fromSLABS4()
        {
            int i, j, k;

            // -----------------  Progress bar: Begin process -------------------------------
            // ---- SHOW PROGRESS
            Module_Declaration.Form1.ProgressBar1.Visible = true;
            // The progress bar is shown and set to zero before any Revit changes are made.
            Module_Declaration.Form1.ProgressBar1.Value = 0;
            Module_Declaration.Form1.Label4.Text = " Importing structural elements into REVIT...";
            Module_Declaration.Form1.Label4.Refresh();


            //-----------------------load cases-------------------------
            Module_ModelSettings.deleteAllloadcase_category();

            // One load case and one combination are created for each index up to LCASE_MAX_SLABS4.
            // This matches the square combination table read during the import.
            Module_Declaration.CreatedFromBuilding = false;
            for (i = 1; i <= Module_Declaration.LCASE_MAX_SLABS4; i++)
            {
                Module_DrawElements.create_Newloadcase(i, Command.rvtApp);
            }

            for (j = 1; j <= Module_Declaration.LCASE_MAX_SLABS4; j++)
            {
                Module_DrawElements.create_Newloadcombination_SLABS4(j, Command.rvtApp);
            }
            //---------------------------- MATERIAL----------------------------
            Module_DrawElements.getMaterialType(Command.rvtDoc);
            // New materials are duplicated from the first cached one, so none are made without it.
            if (Module_DrawElements.nAvailableMaterialConcreteType > 0)
                Module_DrawElements.CreateMaterialsInRevit();
            //---------------------------DELETE All LEVEL IN THIS MODEL---------
            Module_ModelSettings.deleteAllLevels();
            // After all levels are deleted, a level that still exists and is named exactly Level 1
            // or Level 2 is looked for, to be reused as the bottom level.
            Autodesk.Revit.DB.FilteredElementCollector level_collector_bot = new Autodesk.Revit.DB.FilteredElementCollector(Command.rvtDoc.Document);
            level_collector_bot.OfClass(typeof(Autodesk.Revit.DB.Level)).ToElements();
            Autodesk.Revit.DB.Level levelBot;
            levelBot = null;
            Autodesk.Revit.DB.FilteredElementIterator it_bot = level_collector_bot.GetElementIterator();
            it_bot.Reset();
            while (it_bot.MoveNext())
            {
                Autodesk.Revit.DB.Level level = it_bot.Current as Autodesk.Revit.DB.Level;
                if (level == null)
                    continue;
                // string.Compare with ignoreCase false is case-sensitive, so level 1 written in
                // lower case is not reused.
                if (string.Compare(level.Name, "Level 2", false) == 0 || string.Compare(level.Name, "Level 1", false) == 0)
                {
                    levelBot = level;
                    break;
                }
            }
            //--------------------------------------------------------------------
            // determine slab level 
            float h_max = -0.2E+21f;
            float h;
            // h_max starts at a large negative sentinel and becomes the greatest Height among
            // columns and walls located Below. The bottom level is placed that far under the slab
            // level at 0.
            for (i = 1; i <= Module_Declaration.NCOL; i++)
            {
                if (Module_Declaration.COLUMNS[i].BelowAbove == Module_Declaration.sLocation.Below)
                {
                    if (Module_Declaration.COLUMNS[i].Height > h_max)
                        h_max = Module_Declaration.COLUMNS[i].Height;
                }
            }
            for (int icounter = 1; icounter <= Module_Declaration.NWALL; icounter++)
            {
                if (Module_Declaration.WALLS[icounter].BelowAbove == Module_Declaration.sLocation.Below)
                {
                    if (Module_Declaration.WALLS[icounter].Height > h_max)
                        h_max = Module_Declaration.WALLS[icounter].Height;
                }
            }

            // With no Below members, or only heights of 0 or less, the depth defaults to 4.
            if (h_max <= 0) h_max = 4;

            // The bottom level sits at -h_max divided by factor_Foot2Meter. A surviving Level 1 or
            // Level 2 is moved there instead of a new level being created.
            if (levelBot == null)
            {
                levelBot = Command.rvtDoc.Document.Create.NewLevel((float)-h_max / Module_Declaration.factor_Foot2Meter);
            }
            else
            {
                levelBot.Elevation = (float)(-h_max / Module_Declaration.factor_Foot2Meter);
            }

            h = 0; // create new level at 0
            // The top level, where slabs, beams and loads are placed, is always created new at
            // elevation 0.
            Autodesk.Revit.DB.Level levelTop = Command.rvtDoc.Document.Create.NewLevel((float)(h));

            // LEVELS records both levels, with elevations multiplied back by factor_Foot2Meter.
            // Index 1 is the bottom level and index 2 the top.
            Module_Declaration.NLEVEL = 2;
            Module_Declaration.LEVELS[1].Name = levelBot.Name;
            Module_Declaration.LEVELS[2].Name = levelTop.Name;
            Module_Declaration.LEVELS[1].Elevation = (float)(levelBot.Elevation * Module_Declaration.factor_Foot2Meter);
            Module_Declaration.LEVELS[2].Elevation = (float)(levelTop.Elevation * Module_Declaration.factor_Foot2Meter);
            Module_Declaration.LEVELS[1].ID = 1;
            Module_Declaration.LEVELS[2].ID = 2;
            Module_Declaration.LEVELS[1].Level = levelBot;
            Module_Declaration.LEVELS[2].Level = levelTop;

            // SHOW PROGRESS
            int nitem_total;
            // Nine steps: the first update below shows 1 of 9, and each of the eight stages after
            // it adds one, reaching 9 after the geometry-line slabs.
            nitem_total = 7 + 2; // 9
            int currentItem_index = 1;
            // SHOW PROGRESS
            ModelInformation argthis2 = Module_Declaration.Form1;
            // ProgressBarUpdate takes the bar by ref, so it is copied into a local and assigned
            // back to the form afterwards. The same pattern repeats for every step.
            System.Windows.Forms.ProgressBar argProgressBar2 = argthis2.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar2);
            argthis2.ProgressBar1 = argProgressBar2;

            //---------------------- Create WALLS ----------------------
            Module_DrawElements.getWallType(Command.rvtDoc); // this one is to list all wall types
            // Walls span from the bottom level to the top level. None are created when no wall
            // type was found.
            if (Module_DrawElements.nAvailableWallType > 0)
            {
                for (i = 1; i <= Module_Declaration.NWALL; i++)
                {
                    Module_DrawElements.CreateWall(levelBot, levelTop, i, Command.rvtDoc);
                }
            }
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis3 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar3 = argthis3.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar3);
            argthis3.ProgressBar1 = argProgressBar3;
            //---------------------- Create BEAMS ----------------------
            Module_DrawElements.getBeamType(Command.rvtDoc);
            // Beams are placed on the top level and only when at least one beam type exists.
            if (Module_DrawElements.nAvailableBeamType > 0)
            {
                for (i = 1; i <= Module_Declaration.NBEAM; i++)
                {
                    Module_DrawElements.CreateBeam(levelTop, i, Command.rvtDoc);
                }
            }
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis4 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar4 = argthis4.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar4);
            argthis4.ProgressBar1 = argProgressBar4;
            //'---------------------- Create COLS ----------------------
            Module_DrawElements.getColumnType(Command.rvtDoc);
            // Columns span both levels. Each column also needs a family symbol for its own shape.
            if (Module_DrawElements.nAvailableColumnType > 0)
            {
                for (i = 1; i <= Module_Declaration.NCOL; i++)
                {
                    // A column whose shape has no cached symbol is skipped on its own, while the
                    // others are still created. Both tests are evaluated because & does not
                    // short-circuit.
                    if (Module_Declaration.COLUMNS[i].Shape == Module_Declaration.Shape.Circular & Module_DrawElements.iColumnSymbolType_CircularShape == null) continue;
                    if (Module_Declaration.COLUMNS[i].Shape == Module_Declaration.Shape.Rectangular & Module_DrawElements.iColumnSymbolType_RectangularShape == null) continue;
                    Module_DrawElements.CreateColumn(levelBot, levelTop, i, Command.rvtDoc);
                }
            }
            //'---------------------- Create SLAB ----------------------
            Module_DrawElements.getFloorType(Command.rvtDoc); // this one is to list all floor types
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis5 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar5 = argthis5.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar5);
            argthis5.ProgressBar1 = argProgressBar5;
            // Slab panels from SLABS are placed on the top level once a floor type list exists.
            if (Module_DrawElements.nAvailableFloorType > 0)
            {
                for (i = 1; i <= Module_Declaration.NSLAB; i++)
                {
                    Module_DrawElements.CreateSlab(Command.rvtDoc, levelTop, i);
                }
            }
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis6 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar6 = argthis6.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar6);
            argthis6.ProgressBar1 = argProgressBar6;
            //===================Create Line load==========================
            Module_DrawElements.getLineloadType(Command.rvtDoc);
            Module_Declaration.Form1.Label4.Text = " Importing elements: line loads...";
            Module_Declaration.Form1.Label4.Refresh();
            // Line loads need at least one line load type. Otherwise none are created.
            if (Module_DrawElements.nAvailableLineloadType > 0)
            {
                for (i = 1; i <= Module_Declaration.NLINELOAD; i++)
                {
                    Module_DrawElements.CreateLineload(levelTop, i, Command.rvtDoc);
                }
            }
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis7 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar7 = argthis7.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar7);
            argthis7.ProgressBar1 = argProgressBar7;
            //---------------Create Point Load------------------------------
            Module_DrawElements.getPointloadType(Command.rvtDoc);
            Module_Declaration.Form1.Label4.Text = " Importing elements: Point loads...";
            Module_Declaration.Form1.Label4.Refresh();
            // Point loads follow the same rule as line loads, each placed on the top level.
            if (Module_DrawElements.nAvailablePointloadType > 0)
            {
                for (i = 1; i <= Module_Declaration.NPOINTLOAD; i++)
                {
                    Module_DrawElements.CreatePointload(levelTop, i, Command.rvtDoc);
                }
            }
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis8 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar8 = argthis8.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar8);
            argthis8.ProgressBar1 = argProgressBar8;
            // ---------------------- Create Areaload -------------------
            Module_DrawElements.getArealoadType(Command.rvtDoc);
            Module_Declaration.Form1.Label4.Text = " Importing elements: Area loads...";
            Module_Declaration.Form1.Label4.Refresh();
            // Each area load is created once per load case k. With 3 load cases and 2 area loads,
            // that makes 6 CreateAreaload calls.
            if (Module_DrawElements.nAvailableArealoadType > 0)
            {
                for (i = 1; i <= Module_Declaration.NAREALOAD; i++)
                {
                    for (k = 1; k <= Module_Declaration.LCASE_MAX_SLABS4; k++) // create new type for each loadcase
                    {
                        Module_DrawElements.CreateAreaload(k, levelTop, i, Command.rvtDoc);
                    }
                }
            }
            // Hosted area loads are made per slab and load case only where the pressure is
            // non-zero. For example, pressures 0, 2.5 and 0 give a single call, for k = 2.
            if (Module_DrawElements.nAvailableArealoadType > 0)
            {
                for (j = 1; j <= Module_Declaration.NSLAB; j++)
                {

                    for (k = 1; k <= Module_Declaration.LCASE_MAX_SLABS4; k++)
                    {
                        if (Module_Declaration.SLABS[j].pressure[k] != 0) Module_DrawElements.CreateHostedAreaload(k, levelTop, j, Command.rvtDoc);
                    }
                }
            }

            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis9 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar9 = argthis9.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar9);
            argthis9.ProgressBar1 = argProgressBar9;
            //---------------------------------------
            Module_Declaration.Form1.Label4.Text = " Importing structural elements: slab...";
            Module_Declaration.Form1.Label4.Refresh();
            // Floor types are listed again right before the slabs built from geometry lines are
            // created.
            Module_DrawElements.getFloorType(Command.rvtDoc); // this one is to list all floor types
            if (Module_DrawElements.nAvailableFloorType > 0) Module_DrawElements.CreateSlab_fromGeometryLines(Command.rvtDoc);
            // SHOW PROGRESS
            currentItem_index = currentItem_index + 1;
            // SHOW PROGRESS
            ModelInformation argthis10 = Module_Declaration.Form1;
            System.Windows.Forms.ProgressBar argProgressBar10 = argthis10.ProgressBar1;
            Module_ModelSettings.ProgressBarUpdate(currentItem_index, nitem_total, ref argProgressBar10);
            argthis10.ProgressBar1 = argProgressBar10;
            //-------------------------------------------------------
            Module_Declaration.Form1.ProgressBar1.Value = 0;
            Module_Declaration.Form1.ProgressBar1.Visible = false;
            Module_Declaration.Form1.Label4.Text = "";
            Module_Declaration.Form1.RichTextBox1.Text = "Import successful.";
        }

        /// <summary>
        /// Collects the distinct sizes of each element kind in the model. Each list goes, with a
        /// fresh index array, to a Check…Availability method that marks sizes which have a Revit
        /// type. A kind is checked only when the model has at least one element of it.
        /// </summary>
        public static void CheckFamilyTypeAvailablility()
        {
            if (Module_Declaration.NCOL > 0) // has column
            {
                int nColumnSize = 0;
                string[] colSize = null;
                int[] colIndex;
                // Returns the distinct AxB section texts and their count through the ref
                // arguments.
                GetModelColumnSize(ref nColumnSize, ref colSize);

                // Index arrays get one more slot than the count, because sizes are numbered from
                // 1.
                colIndex = new int[nColumnSize + 1];
                CheckColumnTypesAvailability(Command.rvtDoc, nColumnSize, colSize, ref colIndex);
            }

            if (Module_Declaration.NBEAM > 0) // has beam
            {
                int nBeamSize = 0;
                string[] BeamSize = null;
                int[] BeamIndex;
                GetModelBeamSize(ref nBeamSize, ref BeamSize);

                BeamIndex = new int[nBeamSize + 1];
                CheckColumnTypesAvailability(Command.rvtDoc, nBeamSize, BeamSize, ref BeamIndex);
            }
            if (Module_Declaration.NWALL > 0) // has wall
            {
                int nWallThks = 0;
                float[] WallThks = null;
                int[] wallIndex;
                GetModelWallThicknesses(ref nWallThks, ref WallThks);

                wallIndex = new int[nWallThks + 1];
                CheckWallTypesAvailability(Command.rvtDoc, nWallThks, WallThks, ref wallIndex);
            }
            if (Module_Declaration.NSLAB > 0) // has slab
            {
                int nSlabThks = 0;
                float[] SlabThks = null;
                int[] slabIndex;
                GetModelSlabThicknesses(ref nSlabThks, ref SlabThks);

                slabIndex = new int[nSlabThks + 1];
                CheckSlabTypesAvailability(Command.rvtDoc, nSlabThks, SlabThks, ref slabIndex);
            }

        }




        /// <summary>
        /// Sets slabIndex[i] to 1 when a floor type named Generic followed by a thickness equals
        /// slabthickness[i]. The thickness is the second space-separated word with any trailing mm
        /// removed, so Generic 200mm gives 200.
        /// </summary>
        public static void CheckSlabTypesAvailability(Autodesk.Revit.UI.UIDocument project, int nslabthicknesses, float[] slabthickness, ref int[] slabIndex)
        {
            int i;

            // Every entry starts at 0 ("no type found") before the scan.
            for (i = 1; i <= nslabthicknesses; i++)
            {
                slabIndex[i] = 0;
            }

            // ============  GET SLAB TYPES LIST FROM REVIT PROJECT  ========================
            Autodesk.Revit.DB.FilteredElementCollector collector_slabThickness = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
            // The collector holds every FloorType in the document.
            collector_slabThickness.OfClass(typeof(Autodesk.Revit.DB.FloorType)).ToElements();
            string typeKeyName;
            typeKeyName = "Generic";
            float SlabThickness;


            // ============  CHECK IS WE HAVE TYPE  OR NOT ========================
            for (i = 1; i <= nslabthicknesses; i++)
            {
                SlabThickness = slabthickness[i];


                // A fresh iterator is taken for each thickness, so the scan starts again from the
                // first floor type.
                Autodesk.Revit.DB.FilteredElementIterator it = collector_slabThickness.GetElementIterator();
                it.Reset();
                while (it.MoveNext())
                {
                    Autodesk.Revit.DB.FloorType slabThick = it.Current as Autodesk.Revit.DB.FloorType;
                    if (slabThick == null || slabThick.Category == null)
                        continue;
                    // The prefix test ignores case under the current culture.
                    if (slabThick.Name.StartsWith(typeKeyName, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        string code = slabThick.Name;   // Get the name of Slab type.
                        string[] myCode;
                        myCode = code.Split(' ');
                        if (myCode.Length > 1)
                        {
                            // myCode[1] requires a name with at least two words. A single-word
                            // "Generic" name is not parsed.
                            code = myCode[1].TrimStart();
                            if (code.EndsWith("mm"))
                                code = code.Substring(0, code.Length - 2);    // Remove "mm"

                            float parsedSlabThickness;
                            // The comparison is exact float equality, so a name giving 200 matches
                            // only a thickness stored as exactly 200, and not 0.2.
                            if (float.TryParse(code, out parsedSlabThickness) && parsedSlabThickness == SlabThickness)
                            {
                                slabIndex[i] = 1;        // If there is a match type, then set it to 1
                                // Setting the flag ends the whole method at once.
                                return;
                            }
                        }
                        // This return also runs when there is no match. The method therefore stops
                        // at the first floor type whose name begins with Generic, and only
                        // slabIndex[1] can be set.
                        return;
                    }
                }
            }

            return;

        }

        /// <summary>
        /// Sets wallIndex[i] to 1 when a wall type named Generic - followed by a thickness matches
        /// WallThicknesses[i]. For example, Generic - 200mm splits on '-' into "Generic " and "
        /// 200mm", giving 200 after trimming and removing mm.
        /// </summary>
        public static void CheckWallTypesAvailability(Autodesk.Revit.UI.UIDocument project, int nWallThicknesses, float[] WallThicknesses, ref int[] wallIndex)
        {
            int i;

            for (i = 1; i <= nWallThicknesses; i++)
            {
                wallIndex[i] = 0;
            }

            // ============  GET WALL TYPES LIST FROM REVIT PROJECT  ========================
            Autodesk.Revit.DB.FilteredElementCollector collector_wallThickness = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
            collector_wallThickness.OfClass(typeof(Autodesk.Revit.DB.WallType)).ToElements();
            string typeKeyName, typeKeyName2;
            typeKeyName = "Generic -";
            typeKeyName2 = "Generic-";
            float WallThickness;


            // ============  CHECK IS WE HAVE TYPE  OR NOT ========================
            for (i = 1; i <= nWallThicknesses; i++)
            {
                WallThickness = WallThicknesses[i];

                // foreach casts every collected element to WallType. The collector is filtered to
                // that class, so each cast holds.
                foreach (Autodesk.Revit.DB.WallType wallThick in collector_wallThickness)
                {
                    if (wallThick == null) continue;
                    // Both spellings, with and without a space before the dash, are accepted,
                    // ignoring case. | evaluates both tests.
                    if (wallThick.Name.StartsWith(typeKeyName, System.StringComparison.CurrentCultureIgnoreCase) | wallThick.Name.StartsWith(typeKeyName2, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        string code = wallThick.Name;   // Get the name of wall type.
                        string[] myCode;
                        myCode = code.Split('-');
                        if (myCode.Length > 0)
                        {
                            // Takes the text after the first '-', with a trailing "mm" removed.
                            // Text that is not numeric does not match.
                            code = myCode[1].Trim();
                            if (code.EndsWith("mm"))
                                code = code.Substring(0, code.Length - 2).TrimEnd();    // Remove "mm"
                            float parsedWallThickness;
                            if (float.TryParse(code, out parsedWallThickness) && parsedWallThickness == WallThickness) // Same as user's input
                            {
                                wallIndex[i] = 1;        // If there is a match type, then set it to 1
                                // A match leaves the type loop and moves on to the next thickness.
                                break;
                            }
                        }
                        // This break also runs when there is no match, so each thickness is
                        // compared only with the first wall type that has a Generic prefix.
                        break;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Sets colIndex[i] to 1 when a column family matches the section text columnsize[i] (AxB).
        /// A rectangular family must be named MC_RectCol_ followed by AxB, and a round family
        /// MC_RoundCol_ followed by A.
        /// </summary>
        public static void CheckColumnTypesAvailability(Autodesk.Revit.UI.UIDocument project, int ncolumnsizes, string[] columnsize, ref int[] colIndex)
        {
            int i;

            for (i = 1; i <= ncolumnsizes; i++)
            {
                colIndex[i] = 0;
            }

            // ============  GET COLUMN TYPES LIST FROM REVIT PROJECT  ========================
            Autodesk.Revit.DB.FilteredElementCollector collector_columnSize = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
            Autodesk.Revit.DB.Structure.StructuralInstanceUsageFilter columnFilter;
            // Elements are filtered by structural usage Column rather than by class.
            columnFilter = new Autodesk.Revit.DB.Structure.StructuralInstanceUsageFilter(Autodesk.Revit.DB.Structure.StructuralInstanceUsage.Column);
            collector_columnSize.WherePasses(columnFilter); // FamilyInstance 
            string typeKeyName, typeKeyName2;
            typeKeyName = "MC_RectCol_";
            typeKeyName2 = "MC_RoundCol_";
            float x, y;


            // ============  CHECK IS WE HAVE TYPE  OR NOT ========================
            for (i = 1; i <= ncolumnsizes; i++)
            {
                // get section size of i column
                x = Conversions.ToSingle((columnsize[i].Split('x')[0]));
                // The size text is split on 'x'. For example 0.400x0.300 gives x = 0.4 and y =
                // 0.3.
                y = Conversions.ToSingle((columnsize[i].Split('x')[1]));


                Autodesk.Revit.DB.FilteredElementIterator it = collector_columnSize.GetElementIterator();
                it.Reset();
                while (it.MoveNext())
                {
                    // Elements that are not a Family are skipped.
                    Autodesk.Revit.DB.Family cs = it.Current as Autodesk.Revit.DB.Family;
                    if (cs == null) continue;

                    foreach (Autodesk.Revit.DB.FamilySymbol familyTyoe in cs.Symbols)
                    {
                        if (familyTyoe.Category == null) continue;
                        string catName = familyTyoe.Category.Name;
                        if (familyTyoe.Family.Name.StartsWith(typeKeyName) | familyTyoe.Family.Name.StartsWith(typeKeyName2))
                        {
                            string code = familyTyoe.Family.Name;   // Get the name of column type.

                            if (familyTyoe.Family.Name.StartsWith(typeKeyName))
                            {
                                // Removing the prefix from MC_RectCol_0.4x0.3 leaves 0.4x0.3. Both
                                // parts are then compared with x and y as numbers, so 0.4 and
                                // 0.400 count as equal.
                                code = code.Substring(typeKeyName.Length);
                                string[] myCode;

                                myCode = code.Split('x');
                                if (myCode.Length > 0)
                                {
                                    if (Conversions.ToSingle(myCode[0]) == x & Conversions.ToSingle(myCode[1]) == y) // Same as user's input
                                    {
                                        colIndex[i] = 1;        // If there is a match type, then set it to 1
                                        break;
                                    }
                                }
                            }

                            if (familyTyoe.Family.Name.StartsWith(typeKeyName2)) // single round type family doesn't have section A & B
                            {
                                // MC_RoundCol_0.5 leaves 0.5, which is compared with x alone.
                                code = code.Substring(typeKeyName2.Length);
                                if (Conversions.ToSingle(code) == x) // Same as user's input
                                {
                                    colIndex[i] = 1;        // If there is a match type, then set it to 1
                                    break;
                                }
                            }

                        }
                    }
                    // Once a match is found, the outer loop stops and the next size is checked.
                    if (colIndex[i] == 1) break;
                }
            }
        }


        public static void CheckBeamTypesAvailability(Autodesk.Revit.UI.UIDocument project, int nBeamsizes, string[] Beamsize, ref int[] BeamIndex)
        {
        }

        /// <summary>
        /// Builds the list of distinct width and depth pairs in first-seen order. Each pair is
        /// stored as text with three decimals joined by x, so width 0.3 and depth 0.6 give
        /// 0.300x0.600.
        /// </summary>
        public static void GetModelBeamSize(ref int nbeamsize, ref string[] beamsize)
        {
            float b, d;
            int iexist;
            string[] mysize;
            int j;
            int i;

            nbeamsize = 0;
            for (i = 1; i <= Module_Declaration.NBEAM; i++)
            {
                b = Module_Declaration.BEAMS[i].width;
                d = Module_Declaration.BEAMS[i].depth;
                iexist = 0;
                // Each beam is compared with every pair found so far, by parsing the stored text
                // back into numbers.
                for (j = 1; j <= nbeamsize; j++)
                {
                    mysize = beamsize[j].Split('x');
                    if (b == Conversions.ToSingle(mysize[0]) & d == Conversions.ToSingle(mysize[1])) // find if any b,d is the same as members found before
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    // not found, create a new one
                    nbeamsize = nbeamsize + 1;
                    // CopyArray grows the array by one while keeping earlier entries. Entry 0
                    // stays unused.
                    beamsize = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(beamsize, new string[nbeamsize + 1]);
                    beamsize[nbeamsize] = b.ToString("0.000") + "x" + d.ToString("0.000");
                }
            }
        }

        /// <summary>
        /// Same method as the beam sizes, using column A and B. A column with A 0.4 and B 0.4 gives
        /// 0.400x0.400, the text that CheckColumnTypesAvailability splits on 'x'.
        /// </summary>
        public static void GetModelColumnSize(ref int ncolumnsize, ref string[] columnsize)
        {
            float a, b;
            int iexist;
            string[] mysize = null;
            int j;
            int i;

            ncolumnsize = 0;
            for (i = 1; i <= Module_Declaration.NCOL; i++) // model column's index from 1
            {
                a = Module_Declaration.COLUMNS[i].A;
                b = Module_Declaration.COLUMNS[i].B;
                iexist = 0;
                for (j = 1; j <= ncolumnsize; j++)
                {
                    mysize = columnsize[j].Split('x');
                    if (a == Conversions.ToSingle(mysize[0]) & b == Conversions.ToSingle(mysize[1])) // find if any a,b is the same as members found before
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    // not found, create a new one
                    ncolumnsize = ncolumnsize + 1;
                    columnsize = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(columnsize, new string[ncolumnsize + 1]);
                    columnsize[ncolumnsize] = a.ToString("0.000") + "x" + b.ToString("0.000");
                }
            }
        }


        /// <summary>
        /// Collects the distinct line load magnitudes in first-seen order, in a 1-based array. For
        /// example, magnitudes 5, 3, 5 give nLL = 2 and the entries 5 and 3.
        /// </summary>
        public static void GetModelLineloads(ref int nLL, ref float[] LLoad)
        {
            int i, iexist;
            float LL = 0;
            int j;
            nLL = 0;

            for (i = 1; i <= Module_Declaration.NLINELOAD; i++)
            {
                iexist = 0;
                LL = Module_Declaration.LINELOADS[i].magnitute;
                for (j = 1; j <= nLL; j++)
                {
                    if (LLoad[j] == LL)
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    nLL = nLL + 1;
                    LLoad = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(LLoad, new float[nLL + 1]);
                    LLoad[nLL] = LL;
                }
            }
        }

        /// <summary>
        /// Collects the distinct point load magnitudes in first-seen order, in the same way as the
        /// line loads.
        /// </summary>
        public static void GetModelPloads(ref int nPL, ref float[] PLoad)
        {
            int i, iexist;
            float pl = 0;
            int j;

            nPL = 0;
            for (i = 1; i <= Module_Declaration.NPOINTLOAD; i++)
            {
                iexist = 0;
                pl = Module_Declaration.POINTLOADS[i].magnitute;
                for (j = 1; j <= nPL; j++)
                {
                    if (PLoad[j] == pl)
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    nPL = nPL + 1;
                    PLoad = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(PLoad, new float[nPL + 1]);
                    PLoad[nPL] = pl;
                }
            }
        }

        /// <summary>
        /// Collects the distinct slab thicknesses in first-seen order. For example, 0.2, 0.25, 0.2
        /// give nSlabThickness = 2 with tSlab[1] = 0.2 and tSlab[2] = 0.25.
        /// </summary>
        public static void GetModelSlabThicknesses(ref int nSlabThickness, ref float[] tSlab)
        {
            int i, iexist;
            float t = 0f;
            int j;
            nSlabThickness = 0;

            for (i = 1; i <= Module_Declaration.NSLAB; i++)
            {
                iexist = 0;
                t = Module_Declaration.SLABS[i].thickness;
                for (j = 1; j <= nSlabThickness; j++)
                {
                    if (tSlab[j] == t) // find if any thickness is the same as members found before
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    // not found, create a new one
                    nSlabThickness = nSlabThickness + 1;
                    tSlab = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(tSlab, new float[nSlabThickness + 1]);
                    tSlab[nSlabThickness] = t;
                }
            }
        }

        /// <summary>
        /// Collects the distinct wall thicknesses in first-seen order, using exact float comparison
        /// as the slab version does.
        /// </summary>
        public static void GetModelWallThicknesses(ref int nWallThickness, ref float[] tWall)
        {
            int i, iexist;
            float t = 0f;
            int j;
            nWallThickness = 0;


            for (i = 1; i <= Module_Declaration.NWALL; i++)
            {
                iexist = 0;
                t = Module_Declaration.WALLS[i].thickness;
                for (j = 1; j <= nWallThickness; j++)
                {
                    if (tWall[j] == t) // find if any thickness is the same as members found before
                    {
                        iexist = 1;
                        break;
                    }
                }
                if (iexist == 0)
                {
                    // not found, create a new one
                    nWallThickness = nWallThickness + 1;
                    tWall = (float[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(tWall, new float[nWallThickness + 1]);
                    tWall[nWallThickness] = t;
                }
            }
        }
    }
} 
