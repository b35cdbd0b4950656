/*
 * Writes the building model held in Module_Declaration's shared arrays to a text file, as a fixed
 * sequence of sections separated by lines holding only "#". Export2RCBuilding2009 is the single
 * entry point. It opens the file by a VB file number and writes a header and the unit settings. It
 * then writes levels, geometry line groups, beams, walls, openings, columns, loads, load cases and
 * combinations, type tables, area loads and concrete materials, in that order, and reports the
 * outcome through ierr and Form1's RichTextBox. Every element array is read from index 1 up to its
 * count, and level references are written as NLEVEL minus the element's levelID. The export also
 * changes the shared model: it overwrites the unit fields, fills zero beam, wall and column sizes
 * with defaults and zeroes each wall's GroupNumber.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RevitBranorioLink
{
    internal sealed partial class Module_RCBuilding
    {
        /// <summary>
        /// Writes the whole export in one pass. Opening with OpenMode.Output creates FileName or
        /// truncates an existing file. On return ierr is 0 when every section was written. It is 1
        /// when an exception stopped the export, and then the file holds only the lines written
        /// before the failure.
        /// </summary>
        public static void Export2RCBuilding2009(string FileName, ref int ierr)
        {
            // FreeFile returns a VB file number not in use. It is taken outside the try so that
            // the catch block can close the same number.
            int fileNumber = FileSystem.FreeFile();
            ierr = 0;
            // Checked arithmetic below raises OverflowException, and a bad array index raises too.
            // Either one lands in the catch block, which closes the file, leaves the output cut
            // off at that point and sets ierr to 1.
            try
            {
                // The final -1 leaves the record length at its default. Every later write goes
                // through fileNumber, so this call must come before any PrintLine.
                FileSystem.FileOpen(fileNumber, FileName, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                string line = "";
                // The header is the fixed title, then the file name exactly as passed in, then the
                // date and time.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "BUILDING 2009"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            FileName
				});
                // Day, month and year are joined with "/", and hour and minute with ":", with no
                // zero padding, so five minutes past nine prints as 9:5. The date and the time are
                // two items of one PrintLine, so they share a single line.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            checked(DateAndTime.Now.Day + "/" + DateAndTime.Now.Month + "/" + DateAndTime.Now.Year),
            DateAndTime.Now.Hour + ":" + DateAndTime.Now.Minute
				});
                // Two empty lines and five "(blank)" lines fill the header to a fixed size. The
                // first "#" is therefore always the eleventh line of the file.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            ""
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            ""
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "(blank)"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "(blank)"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "(blank)"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "(blank)"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "(blank)"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "UNITS, CODE"
				});
                // Conversion.Str puts a leading space before a non-negative number, so a UNITS of
                // 1 and a DCODE of 2 print as " 1, 2". This line reports the UNITS value held
                // before the call, because the assignments that follow replace it.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Str(Module_Declaration.UNITS) + "," + Conversion.Str(Module_Declaration.DCODE)
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                // From here the export forces a metre, kN and tonne unit set into the shared
                // Module_Declaration fields. The values persist after the call returns, and the
                // UNITS section below writes these forced values, not whatever the caller had set.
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
                // These ten values are written one per line in the order 1a to 5a, then 1b to 5b.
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
                // The UNITS section has no count line: a title line followed by exactly 25 values,
                // one per line, so its length never varies.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "UNITS"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_SECT_FACTOR
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_DEFLECTION_FACTOR
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_LENGTH
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_SECTION
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_DEFLECTION
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_FORCE
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_MASS
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_M_BEAM
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_M_SLAB
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_LINE_LOAD
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_FLOOR_PRESSURE
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_STRESS
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_DENSITY
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_1a
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_2a
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_3a
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_4a
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_5a
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_1b
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_2b
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_3b
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_4b
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_5b
				});
                // SELF_WEIGHT is written before STRESS_FACTOR, the reverse of the assignment order
                // above. Only the PrintLine order decides the file layout.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_SELF_WEIGHT
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.UNITS_STRESS_FACTOR
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Level Info"
				});
                // This line holds the level count followed by NSTOREYG, each with the leading
                // space that Str adds.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Str(Module_Declaration.NLEVEL) + "," + Conversion.Str(NSTOREYG)
				});
                int first = 1;
                int last = Module_Declaration.NLEVEL;
                // LEVELS is read from index 1 to NLEVEL, and each level takes exactly twelve
                // lines. With NLEVEL 0 the section is just its title and count line.
                for (int i = first; i <= last; i = checked(i + 1))
                {
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.LEVELS[i].Name
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.LEVELS[i].Elevation
					});
                    // The third line of each level is the height up to the next level. For
                    // elevations 0, 3 and 6.5 this gives 3, 3.5 and then "0" for the last level,
                    // which has no level above it.
                    if (i < Module_Declaration.NLEVEL)
                    {
                        FileSystem.PrintLine(fileNumber, new object[]
					{
                    Module_Declaration.LEVELS[checked(i + 1)].Elevation - Module_Declaration.LEVELS[i].Elevation
					});
                    }
                    else
                    {
                        FileSystem.PrintLine(fileNumber, new object[]
					{
                    "0"
					});
                    }
                    // After the height come one empty line and eight "0" lines. These pad every
                    // level to the same twelve-line size.
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                ""
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                "0"
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Geometry Line Groups"
				});
                // The group count is written with ToString, so unlike the Str counts it has no
                // leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NGEOMETRYLINEGROUP.ToString()
				});
                first = 1;
                last = Module_Declaration.NGEOMETRYLINEGROUP;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    int closedFlag = 0;
                    // Any nonzero closed_line_groupNo collapses to the flag 1, so the file records
                    // only whether the group is closed, not which group it refers to.
                    if (Module_Declaration.GEOMETRYLINEGROUPS[j].closed_line_groupNo == 0)
                    {
                        closedFlag = 0;
                    }
                    else
                    {
                        closedFlag = 1;
                    }
                    // The row starts with index, label, corner count and closed flag. The label
                    // first passes through Module_Numeric.removeCommas, and Operators.AddObject is
                    // VB's late-bound + operator, so the concatenation works with whatever type
                    // that helper returns.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.GEOMETRYLINEGROUPS[j].label)), ","), Module_Declaration.GEOMETRYLINEGROUPS[j].ncorner.ToString()), ","), closedFlag.ToString()), ","));
                    int firstCorner = 1;
                    int ncorner = Module_Declaration.GEOMETRYLINEGROUPS[j].ncorner;
                    // The corners follow as x,y pairs, each with a trailing comma. A group with
                    // three corners adds six coordinate fields.
                    for (int k = firstCorner; k <= ncorner; k = checked(k + 1))
                    {
                        line = string.Concat(new string[]
					{
                    line,
                    Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[j].x[k]),
                    ",",
                    Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[j].y[k]),
                    ","
					});
                    }
                    // The level is written counted from the other end. With NLEVEL 4, a levelID of
                    // 1 becomes 3 and a levelID of 4 becomes 0. This row keeps a trailing comma
                    // after the level.
                    line = line + Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.GEOMETRYLINEGROUPS[j].levelID)) + ",";
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Revit-exported Additional Geometry Line Groups information"
				});
                // The section repeats the group count, so a reader can pair each row here with the
                // geometry row of the same index.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NGEOMETRYLINEGROUP.ToString()
				});
                first = 1;
                last = Module_Declaration.NGEOMETRYLINEGROUP;
                for (int k = first; k <= last; k = checked(k + 1))
                {
                    line = Conversion.Str(k) + ",";
                    // Each row is " k, thickness, offset," with Str formatting, so values carry a
                    // leading space and a trailing comma.
                    line = line + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[k].thickness) + ",";
                    line = line + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[k].offset) + ",";
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Revit-exported Pressure"
				});
                // This section again has one row per geometry group, each holding one pressure per
                // load case from 1 to LCASE_MAX_RCBuilding.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NGEOMETRYLINEGROUP.ToString()
				});
                first = 1;
                last = Module_Declaration.NGEOMETRYLINEGROUP;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    line = "";
                    line = Conversion.Str(j) + ",";
                    string string2 = "";
                    int firstCase = 1;
                    int lcase_MAX_RCBuilding = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int k = firstCase; k <= lcase_MAX_RCBuilding; k = checked(k + 1))
                    {
                        // Conversion.Val yields a double, and for text that does not start with a
                        // number it yields 0. Multiplying by 1.0 leaves the value unchanged.
                        string2 = string2 + Conversion.Str(Conversion.Val(Module_Declaration.GEOMETRYLINEGROUPS[j].pressure[k]) * 1.0) + ",";
                    }
                    line += string2;
                    // This removes the comma after the last pressure. With three cases and
                    // pressures 2, 0 and 1.5, group 1 prints as " 1, 2, 0, 1.5". With no load
                    // cases only the comma after the index is removed, leaving " 1".
                    line = line.Remove(checked(line.Length - 1), 1);
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "BEAMS 2009"
				});
                // The beam count is written with Str, so it carries a leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Str(Module_Declaration.NBEAM)
				});
                first = 1;
                last = Module_Declaration.NBEAM;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The beam row is index, label, start x,y, end x,y, width, depth, EndFixity,
                    // type, offset and level, all comma-separated.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.BEAMS[j].label)), ","));
                    line = string.Concat(new string[]
				{
                line,
                Conversion.Str(Module_Declaration.BEAMS[j].x1),
                ",",
                Conversion.Str(Module_Declaration.BEAMS[j].y1),
                ","
				});
                    line = string.Concat(new string[]
				{
                line,
                Conversion.Str(Module_Declaration.BEAMS[j].x2),
                ",",
                Conversion.Str(Module_Declaration.BEAMS[j].y2),
                ","
				});
                    // A zero width becomes 0.2 and a zero depth becomes 0.25. The defaults are
                    // written back into the shared BEAMS array, so code running after the export
                    // also sees them.
                    if (Module_Declaration.BEAMS[j].width == 0f)
                    {
                        Module_Declaration.BEAMS[j].width = 0.2f;
                    }
                    if (Module_Declaration.BEAMS[j].depth == 0f)
                    {
                        Module_Declaration.BEAMS[j].depth = 0.25f;
                    }
                    line = line + Conversion.Str(Module_Declaration.BEAMS[j].width) + ",";
                    line = line + Conversion.Str(Module_Declaration.BEAMS[j].depth) + ",";
                    line = line + Conversion.Str(Module_Declaration.BEAMS[j].EndFixity) + ",";
                    line = line + Conversion.Str(Module_Declaration.BEAMS[j].type) + ",";
                    line = line + Conversion.Str(Module_Declaration.BEAMS[j].offset) + ",";
                    // Unlike the geometry rows, the beam row ends with the level and no trailing
                    // comma.
                    line += Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.BEAMS[j].levelID));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "WALLS 2009"
				});
                // The wall count is written with Str, so it carries a leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Str(Module_Declaration.NWALL)
				});
                first = 1;
                last = Module_Declaration.NWALL;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The wall row is index, label, start x,y, end x,y, thickness, EndFixity,
                    // type, Height, BelowAbove, PartialFixity, level, Support, GroupNumber and end
                    // level.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.WALLS[j].label)), ","));
                    line = string.Concat(new string[]
				{
                line,
                Conversion.Str(Module_Declaration.WALLS[j].x1),
                ",",
                Conversion.Str(Module_Declaration.WALLS[j].y1),
                ","
				});
                    line = string.Concat(new string[]
				{
                line,
                Conversion.Str(Module_Declaration.WALLS[j].x2),
                ",",
                Conversion.Str(Module_Declaration.WALLS[j].y2),
                ","
				});
                    // A zero thickness is replaced by 0.2 in the shared WALLS array before it is
                    // written.
                    if (Module_Declaration.WALLS[j].thickness == 0f)
                    {
                        Module_Declaration.WALLS[j].thickness = 0.2f;
                    }
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].thickness) + ",";
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].EndFixity) + ",";
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].type) + ",";
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].Height) + ",";
                    // BelowAbove is followed by ", ", so the next field starts with an extra
                    // space.
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].BelowAbove) + ", ";
                    // PartialFixity is appended by plain string concatenation rather than Str, so
                    // it gets no leading space.
                    line = line + Module_Declaration.WALLS[j].PartialFixity + ",";
                    line = line + Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.WALLS[j].levelID)) + ",";
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].Support) + ",";
                    // GroupNumber is reset to 0 in the shared array, so every wall row carries 0
                    // in that field and the stored value is lost after the export.
                    Module_Declaration.WALLS[j].GroupNumber = 0;
                    line = line + Conversion.Str(Module_Declaration.WALLS[j].GroupNumber) + ",";
                    // The wall's second level comes from levelID_END, reversed against NLEVEL in
                    // the same way as levelID.
                    line += Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.WALLS[j].levelID_END));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                // This section has no count line. A reader must read wall blocks until the next
                // "#".
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Door/Windows"
				});
                first = 1;
                last = Module_Declaration.NWALL;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // Only walls whose hasDoorWindow is exactly 1 appear, so the wall indices
                    // listed can skip numbers.
                    if (Module_Declaration.WALLS[j].hasDoorWindow == 1)
                    {
                        // The block header is the wall index and the opening count. It uses
                        // ToString, so neither field has the leading space that Str adds, for
                        // example "3,2".
                        line = j.ToString() + "," + Conversions.ToString(Module_Declaration.WALLS[j].nDoorWindows);
                        FileSystem.PrintLine(fileNumber, new object[]
					{
                    line
					});
                        int firstOpening = 1;
                        int nDoorWindows = Module_Declaration.WALLS[j].nDoorWindows;
                        // Each opening takes one line of x0, y0, width and height, with no index
                        // and no trailing comma.
                        for (int k = firstOpening; k <= nDoorWindows; k = checked(k + 1))
                        {
                            line = "";
                            // ToString here uses the invariant culture, like Conversion.Str, so
                            // the decimal separator is always ".".
                            line = line + Module_Declaration.WALLS[j].DoorWindows[k].x0.ToString(CultureInfo.InvariantCulture) + ",";
                            line = line + Module_Declaration.WALLS[j].DoorWindows[k].y0.ToString(CultureInfo.InvariantCulture) + ",";
                            line = line + Module_Declaration.WALLS[j].DoorWindows[k].width.ToString(CultureInfo.InvariantCulture) + ",";
                            line += Module_Declaration.WALLS[j].DoorWindows[k].height.ToString(CultureInfo.InvariantCulture);
                            FileSystem.PrintLine(fileNumber, new object[]
						{
                        line
						});
                        }
                    }
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "COLUMNS 2009"
				});
                // The column count is written with Str, so it carries a leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Str(Module_Declaration.NCOL)
				});
                first = 1;
                last = Module_Declaration.NCOL;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The column row is index, label, x, y, Shape, A, B, Angle, EndFixity, type,
                    // Height, BelowAbove, PartialFixity, level and Support.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.COLUMNS[j].label)), ","));
                    line = string.Concat(new string[]
				{
                line,
                Conversion.Str(Module_Declaration.COLUMNS[j].x),
                ",",
                Conversion.Str(Module_Declaration.COLUMNS[j].y),
                ","
				});
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].Shape) + ",";
                    // A rectangular column whose A times B is zero gets 0.3 for both sides, even
                    // when one side was nonzero: A 0.4 with B 0 becomes 0.3 by 0.3. The change is
                    // written back to the shared array.
                    if (Module_Declaration.COLUMNS[j].Shape == Module_Declaration.Shape.Rectangular && Module_Declaration.COLUMNS[j].A * Module_Declaration.COLUMNS[j].B == 0f)
                    {
                        Module_Declaration.COLUMNS[j].A = 0.3f;
                        Module_Declaration.COLUMNS[j].B = 0.3f;
                    }
                    // For a circular column only A is defaulted. B is written as it stands.
                    if (Module_Declaration.COLUMNS[j].Shape == Module_Declaration.Shape.Circular && Module_Declaration.COLUMNS[j].A == 0f)
                    {
                        Module_Declaration.COLUMNS[j].A = 0.3f;
                    }
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].A) + ",";
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].B) + ",";
                    // Angle is followed by ", ", and BelowAbove further on is too, so the next
                    // fields begin with an extra space.
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].Angle) + ", ";
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].EndFixity) + ",";
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].type) + ",";
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].Height) + ",";
                    line = line + Conversion.Str(Module_Declaration.COLUMNS[j].BelowAbove) + ", ";
                    // PartialFixity is appended without Str, as in the wall rows.
                    line = line + Module_Declaration.COLUMNS[j].PartialFixity + ",";
                    line = line + Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.COLUMNS[j].levelID)) + ",";
                    line += Conversion.Str(Module_Declaration.COLUMNS[j].Support);
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                    // A complex column adds two lines after its row: the corner count, then all
                    // corners as x,y pairs with trailing commas. Other shapes add nothing, so the
                    // number of lines per column varies.
                    if (Module_Declaration.COLUMNS[j].Shape == Module_Declaration.Shape.Complex)
                    {
                        // Only CurveArray[1] is written, even if the column holds further curves.
                        line = Conversion.Str(Module_Declaration.COLUMNS[j].CurveArray[1].ncorner);
                        FileSystem.PrintLine(fileNumber, new object[]
					{
                    line
					});
                        line = "";
                        int firstCorner = 1;
                        int ncorner = Module_Declaration.COLUMNS[j].CurveArray[1].ncorner;
                        for (int k = firstCorner; k <= ncorner; k = checked(k + 1))
                        {
                            line = string.Concat(new string[]
						{
                        line,
                        Conversion.Str(Module_Declaration.COLUMNS[j].CurveArray[1].x[k]),
                        ",",
                        Conversion.Str(Module_Declaration.COLUMNS[j].CurveArray[1].y[k]),
                        ","
						});
                        }
                        FileSystem.PrintLine(fileNumber, new object[]
					{
                    line
					});
                    }
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "LINE LOAD 2009"
				});
                // The line-load count is written with ToString, so it has no leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NLINELOAD.ToString()
				});
                first = 1;
                last = Module_Declaration.NLINELOAD;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The coordinates and magnitude use invariant ToString and have no leading
                    // space. The index, load case and level use Str and do have one.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.LINELOADS[j].label)), ","));
                    line = string.Concat(new string[]
				{
                line,
                Module_Declaration.LINELOADS[j].x1.ToString(CultureInfo.InvariantCulture),
                ",",
                Module_Declaration.LINELOADS[j].y1.ToString(CultureInfo.InvariantCulture),
                ",",
                Module_Declaration.LINELOADS[j].x2.ToString(CultureInfo.InvariantCulture),
                ",",
                Module_Declaration.LINELOADS[j].y2.ToString(CultureInfo.InvariantCulture),
                ","
				});
                    line = line + Module_Declaration.LINELOADS[j].magnitute.ToString(CultureInfo.InvariantCulture) + ",";
                    // The stored load case is shifted up by one, so 0 is written as " 1". The
                    // checked cast to short throws OverflowException for a value outside
                    // -32768..32767, which ends the export through the catch block.
                    line = line + Conversion.Str(checked((short)Module_Declaration.LINELOADS[j].loadcase + 1)) + ",";
                    // A constant field " 0" sits between the load case and the level.
                    line = line + Conversion.Str(0) + ",";
                    line += Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.LINELOADS[j].levelID));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "POINT LOAD 2009"
				});
                // The point-load count is written with ToString, so it has no leading space.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NPOINTLOAD.ToString()
				});
                first = 1;
                last = Module_Declaration.NPOINTLOAD;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // Point-load rows match the line-load rows except that they carry a single x,y
                    // point instead of two end points.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.POINTLOADS[j].label)), ","));
                    line = string.Concat(new string[]
				{
                line,
                Module_Declaration.POINTLOADS[j].x.ToString(CultureInfo.InvariantCulture),
                ",",
                Module_Declaration.POINTLOADS[j].y.ToString(CultureInfo.InvariantCulture),
                ","
				});
                    line = line + Module_Declaration.POINTLOADS[j].magnitute.ToString(CultureInfo.InvariantCulture) + ",";
                    line = line + Conversion.Str(checked((short)Module_Declaration.POINTLOADS[j].loadcase + 1)) + ",";
                    line = line + Conversion.Str(0) + ",";
                    line += Conversion.Str(checked(Module_Declaration.NLEVEL - Module_Declaration.POINTLOADS[j].levelID));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "LOAD CASE LABEL 2009"
				});
                // The line after the title is LoadCaseSelfWeight, not a count. The label count is
                // implied by LCASE_MAX_RCBuilding.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.Material.LoadCaseSelfWeight.ToString()
				});
                first = 1;
                last = Module_Declaration.LCASE_MAX_RCBuilding;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The labels are written as stored, without removeCommas, one label per line.
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.Material.LoadCaseLabels[j]
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "LOAD COMBINATION LABEL AND FACTORS 2009"
				});
                // There are as many combinations as load cases, and each row carries
                // LCASE_MAX_RCBuilding factors, so the factors form a square table.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.LCASE_MAX_RCBuilding.ToString()
				});
                first = 1;
                last = Module_Declaration.LCASE_MAX_RCBuilding;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // Each row is index, label, then factors LoadCombFactors[j, 1] to [j,
                    // LCASE_MAX_RCBuilding].
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + ",", Module_Numeric.removeCommas(Module_Declaration.Material.LoadCombLabels[j])), ","));
                    string factorsText = "";
                    int firstCase = 1;
                    int lcase_MAX_RCBuilding = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int k = firstCase; k <= lcase_MAX_RCBuilding; k = checked(k + 1))
                    {
                        factorsText = factorsText + Module_Declaration.Material.LoadCombFactors[j, k].ToString(CultureInfo.InvariantCulture) + ",";
                    }
                    line += factorsText;
                    // This removes the comma after the last factor, so a row reads like "
                    // 1,ULS,1.4,1.6".
                    line = line.Remove(checked(line.Length - 1), 1);
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "LOAD COMBINATION Envelope 2009"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.LCASE_MAX_RCBuilding.ToString()
				});
                first = 1;
                last = Module_Declaration.LCASE_MAX_RCBuilding;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // Val converts each envelope entry to a double, and text that does not start
                    // with a number becomes 0. The value is then written on its own line.
                    line = Conversions.ToString(Conversion.Val(Module_Declaration.Material.LoadCombEnvelope[j]));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "C.TYPES"
				});
                // The count goes through Val and the +0.0 arithmetic, so it is printed as a double
                // with the same value.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Val(Module_Declaration.NCOL_TYPE) * 1.0 + 0.0
				});
                first = 1;
                last = Module_Declaration.NCOL_TYPE;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // Each type row joins columns 1 and 2 of the table with ", ".
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.COLUMNS_TYPE[j, 1].ToString() + ", " + Module_Declaration.COLUMNS_TYPE[j, 2].ToString()
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "W.TYPES"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Val(Module_Declaration.NWALL_TYPE) * 1.0 + 0.0
				});
                first = 1;
                last = Module_Declaration.NWALL_TYPE;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.WALLS_TYPE[j, 1].ToString() + ", " + Module_Declaration.WALLS_TYPE[j, 2].ToString()
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "B.TYPES"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Val(Module_Declaration.NBEAM_TYPE) * 1.0 + 0.0
				});
                first = 1;
                last = Module_Declaration.NBEAM_TYPE;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.BEAMS_TYPE[j, 1].ToString() + ", " + Module_Declaration.BEAMS_TYPE[j, 2].ToString()
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "S.TYPES"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Val(Module_Declaration.NSLAB_TYPE) * 1.0 + 0.0
				});
                first = 1;
                last = Module_Declaration.NSLAB_TYPE;
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                Module_Declaration.SLABS_TYPE[j, 1].ToString() + ", " + Module_Declaration.SLABS_TYPE[j, 2].ToString()
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "Areaload"
				});
                // NAREALOAD is printed as a number, with no Str conversion.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Module_Declaration.NAREALOAD
				});
                first = 1;
                last = Module_Declaration.NAREALOAD;
                // Each area load takes exactly three lines: the outline, the level, then one
                // pressure per load case.
                for (int j = first; j <= last; j = checked(j + 1))
                {
                    // The outline row puts the corner count before the label, the reverse of the
                    // geometry group rows, and then lists the corners as x,y pairs with trailing
                    // commas.
                    line = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(j) + "," + Conversion.Str(Module_Declaration.AREALOADS[j].ncorner) + ",", Module_Numeric.removeCommas(Module_Declaration.AREALOADS[j].label)), ","));
                    // Despite its name, closedFlag here only holds the loop's starting index 1.
                    int closedFlag = 1;
                    int ncorner2 = Module_Declaration.AREALOADS[j].ncorner;
                    for (int k = closedFlag; k <= ncorner2; k = checked(k + 1))
                    {
                        line = string.Concat(new string[]
					{
                    line,
                    Conversion.Str(Module_Declaration.AREALOADS[j].x[k]),
                    ",",
                    Conversion.Str(Module_Declaration.AREALOADS[j].y[k]),
                    ","
					});
                    }
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                    // The reversed level index is written alone on its own line, as a plain
                    // integer.
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                checked(Module_Declaration.NLEVEL - Module_Declaration.AREALOADS[j].levelID)
					});
                    line = "";
                    int firstCase = 1;
                    int lcase_MAX_RCBuilding = Module_Declaration.LCASE_MAX_RCBuilding;
                    for (int k = firstCase; k <= lcase_MAX_RCBuilding; k = checked(k + 1))
                    {
                        line = line + Module_Declaration.AREALOADS[j].pressure[k].ToString(CultureInfo.InvariantCulture) + ",";
                    }
                    // Strings.Left drops the final comma. This needs at least one load case: with
                    // none, line is empty, Left receives length -1 and throws, and the export ends
                    // through the catch block.
                    line = Strings.Left(line, checked(Strings.Len(line) - 1));
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                }
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                // These arrays hold 20 material slots at indices 1 to 20. Index 0 is unused.
                string[] grades = new string[21];
                float[] moduli = new float[21];
                float[] poissonRatios = new float[21];
                float[] unitWeights = new float[21];
                float[] designStrengths = new float[21];
                int m = 1;
                do
                {
                    // Column 2 of iConcreteMaterialTypes selects where a slot's material comes
                    // from: 1 a slab, 2 a column, 3 a beam, 4 a wall. Column 3 is rounded to that
                    // element's index. A slot with any other code keeps a null grade and zero
                    // values.
                    if (Module_Declaration.iConcreteMaterialTypes[m, 2] == 1f)
                    {
                        // The grade is "C" followed by the strength rounded to a whole number, so
                        // a strength of 25.4 gives "C25".
                        grades[m] = "C" + Module_Declaration.SLABS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength.ToString("0");
                        moduli[m] = Module_Declaration.SLABS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.ModulusElasticity;
                        poissonRatios[m] = Module_Declaration.SLABS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Poisson;
                        unitWeights[m] = Module_Declaration.SLABS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.UnitWeight;
                        designStrengths[m] = Module_Declaration.SLABS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength;
                    }
                    if ((double)Module_Declaration.iConcreteMaterialTypes[m, 2] == 2.0)
                    {
                        grades[m] = "C" + Module_Declaration.COLUMNS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength.ToString("0");
                        moduli[m] = Module_Declaration.COLUMNS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.ModulusElasticity;
                        poissonRatios[m] = Module_Declaration.COLUMNS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Poisson;
                        unitWeights[m] = Module_Declaration.COLUMNS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.UnitWeight;
                        designStrengths[m] = Module_Declaration.COLUMNS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength;
                    }
                    if ((double)Module_Declaration.iConcreteMaterialTypes[m, 2] == 3.0)
                    {
                        grades[m] = "C" + Module_Declaration.BEAMS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength.ToString("0");
                        moduli[m] = Module_Declaration.BEAMS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.ModulusElasticity;
                        poissonRatios[m] = Module_Declaration.BEAMS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Poisson;
                        unitWeights[m] = Module_Declaration.BEAMS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.UnitWeight;
                        designStrengths[m] = Module_Declaration.BEAMS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength;
                    }
                    if ((double)Module_Declaration.iConcreteMaterialTypes[m, 2] == 4.0)
                    {
                        grades[m] = "C" + Module_Declaration.WALLS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength.ToString("0");
                        moduli[m] = Module_Declaration.WALLS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.ModulusElasticity;
                        poissonRatios[m] = Module_Declaration.WALLS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Poisson;
                        unitWeights[m] = Module_Declaration.WALLS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.UnitWeight;
                        designStrengths[m] = Module_Declaration.WALLS[checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[m, 3]))].Material.Strength;
                    }
                    m = checked(m + 1);
                }
                while (m <= 20);
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "MATERIALS"
				});
                // The count is always 20, whatever number of slots is actually filled.
                FileSystem.PrintLine(fileNumber, new object[]
				{
            Conversion.Val(20) * 1.0 + 0.0
				});
                m = 1;
                do
                {
                    // Each row is "0," then grade, modulus, Poisson ratio and unit weight. An
                    // unfilled slot prints as "0,,0,0,0".
                    line = "0,";
                    line = line + grades[m] + ",";
                    // The modulus is scaled by 1000 before writing, so 30 becomes 30000.
                    float value = moduli[m] * 1000f;
                    line = line + value.ToString(CultureInfo.InvariantCulture) + ",";
                    line = line + poissonRatios[m].ToString(CultureInfo.InvariantCulture) + ",";
                    line += unitWeights[m].ToString(CultureInfo.InvariantCulture);
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                line
					});
                    m = checked(m + 1);
                }
                while (m <= 20);

                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "STRENGTH MATERIALS"
				});
                // This section has no count line: it always writes exactly 20 lines, one per slot.
                int n = 1;
                do
                {
                    string str = "";
                    // The test is on column 3, not on the kind code. A slot with a nonzero index
                    // but an unknown kind writes "0.00", and a slot with index 0 writes an empty
                    // line.
                    if (Module_Declaration.iConcreteMaterialTypes[n, 3] != 0f)
                    {
                        float value = designStrengths[n] * 1000f;
                        // The strength is scaled by 1000 and given two decimals with a "."
                        // separator, so 25 prints as 25000.00.
                        str = value.ToString("0.00", CultureInfo.InvariantCulture);
                    }
                    FileSystem.PrintLine(fileNumber, new object[]
					{
                str
					});
                    n = checked(n + 1);
                }
                while (n <= 20);
                FileSystem.PrintLine(fileNumber, new object[]
				{
            "#"
				});
                // The file is closed only after the final "#", so a complete file always ends with
                // that line.
                FileSystem.FileClose(new int[]
				{
            fileNumber
				});
            }
            catch (Exception ex)
            {
                // SetProjectError records the exception in VB's Err object, and ClearProjectError
                // resets it once the file is closed.
                ProjectData.SetProjectError(ex);
                // Setting ierr to 1 is the only signal the caller gets. The exception itself is
                // not rethrown.
                ierr = 1;
                FileSystem.FileClose(new int[]
				{
            fileNumber
				});
                ProjectData.ClearProjectError();
            }
            // This runs after both the normal path and the catch block; success is shown only
            // when no error was caught.
            Module_Declaration.Form1.RichTextBox1.Clear();
            if (ierr == 0) Module_Declaration.Form1.RichTextBox1.Text = "Export successfully.";
        }
    }
}
