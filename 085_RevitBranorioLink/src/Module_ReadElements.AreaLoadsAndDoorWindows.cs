/*
 * Reads structural area loads and wall openings from the active Revit document into the shared
 * arrays of Module_Declaration, scaling coordinates from feet to meters with factor_Foot2Meter.
 * readElements_Areaload stores each area load without a host as its own polygon in AREALOADS. It
 * buffers hosted loads and then sums their pressures into GEOMETRYLINEGROUPS, matching the host id
 * against SLABS at the same index. readElements_DoorWindow gathers rectangular straight wall
 * openings into DoorWindow, attaches them to matching WALLS entries and then calls
 * ReviseWallBoundaryCorners for each wall. Both methods append to the global counters NAREALOAD
 * and NDoorWindow without resetting them, and advance Form1's progress bar while it is visible.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Structure;

using Microsoft.VisualBasic;
using VBCompatibility = Microsoft.VisualBasic.CompilerServices;

namespace RevitBranorioLink
{
    internal sealed partial class Module_ReadElements
    {
        /// <summary>
        /// Splits area loads into two paths: a load with no host becomes a full AREALOADS record
        /// with its corner polygon, while a hosted load only contributes a pressure to the slab
        /// group it sits on. The hosted pressures are summed after the loop, once every load has
        /// been read.
        /// </summary>
        public static void readElements_Areaload()
        {
            // Buffer for hosted loads, used 1-based: column 1 holds the host element id, column 2
            // the matched load case number and column 3 the pressure, with rows 1 to 5000.
            float[,] x;
            FilteredElementCollector collector;
            IList<Element> listElements;

            var filter = new ElementCategoryFilter(BuiltInCategory.OST_AreaLoads);

            collector = new FilteredElementCollector(Command.rvtDoc.Document);
            listElements = collector.WherePasses(filter).ToElements();

            int i, j, k, l, n;
            int count = 0;
            int hostedCount = 0;

            x = new float[5000 + 1, 3 + 1];

            count = 0;
            foreach (Element currentElement in listElements)
            {
                count += 1;
                // The progress bar is copied to a local, passed by ref and written back, because
                // C# cannot pass a property by ref.
                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ProgressBar progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(count, listElements.Count, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }
                // The collector keeps only the area load category, so this cast assumes every
                // element returned is an AreaLoad.
                Autodesk.Revit.DB.Structure.AreaLoad areaLoad_Element = (Autodesk.Revit.DB.Structure.AreaLoad)currentElement;

                if (areaLoad_Element.HostElement == null)
                {
                    // Counts the curves in the first boundary loop. A loop with fewer than three
                    // curves cannot enclose an area, so it produces no record and is skipped
                    // silently.
                    n = areaLoad_Element.get_NumCurves(0);
                    if (n >= 3)
                    {
                        // NAREALOAD is 1-based and is incremented before use, so AREALOADS must
                        // already be sized to hold the new index.
                        Module_Declaration.NAREALOAD += 1;
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].ncorner = (short)n;
                        // CopyArray resizes the array and keeps existing values, in the way of
                        // VB's ReDim Preserve. Index 0 stays unused, hence n + 1 slots.
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x, new float[n + 1]);
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y, new float[n + 1]);
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z, new float[n + 1]);

                        // A triangle is stored as a four-corner polygon, so the arrays get one
                        // extra slot and ncorner becomes 4.
                        if (n == 3)
                        {
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].ncorner = (short)(n + 1);
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x, new float[n + 1 + 1]);
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y, new float[n + 1 + 1]);
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z = (float[])VBCompatibility.Utils.CopyArray(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z, new float[n + 1 + 1]);
                        }

                        // Corner k is the start point of curve k - 1. Since the loop is closed,
                        // the start points alone give every vertex once.
                        for (k = 1; k <= n; k += 1)
                        {
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x[k] = (float)(areaLoad_Element.get_Curve(0, k - 1).get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y[k] = (float)(areaLoad_Element.get_Curve(0, k - 1).get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z[k] = (float)(areaLoad_Element.get_Curve(0, k - 1).get_EndPoint(0).Z * Module_Declaration.factor_Foot2Meter);
                        }
                        // Closes the padded triangle by repeating the first corner. For corners A,
                        // B and C the stored corners are A, B, C, A, which is a degenerate
                        // quadrilateral.
                        if (n == 3)
                        {
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x[4] = Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].x[1];
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y[4] = Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].y[1];
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z[4] = Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z[1];
                        }

                        #region Level

                        // The level is chosen from the elevation of the first corner only.
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].levelID = GetLevelID_fromRLEVELS(Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].z[1]);

                        #endregion

                        // Gives the record a fresh pressure array with one slot per load case, all
                        // zeroed, so that only the matched case carries a value.
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].pressure = new float[Module_Declaration.LCASE_MAX_RCBuilding + 1];
                        for (l = 1; l <= Module_Declaration.LCASE_MAX_RCBuilding; l += 1)
                            Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].pressure[l] = 0f;
                        // Compares the trimmed load case name with each label, case-sensitively,
                        // since the text-compare flag is false. There is no break, so the last
                        // matching label wins. The case is stored as l - 1, and with no match
                        // loadcase is not assigned here.
                        for (l = 1; l <= Module_Declaration.LCASE_MAX_RCBuilding; l += 1)
                        {
                            if (VBCompatibility.Operators.CompareString(Strings.Trim(areaLoad_Element.LoadCaseName), Module_Declaration.Material.LoadCaseLabels[l], false) == 0)
                                Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].loadcase = (Module_Declaration.Basic_Load_Cases)(short)(l - 1);
                        }

                        // The nature is read by name through getLoadnatureIndex and cast straight
                        // to the enum.
                        j = Module_Declaration.getLoadnatureIndex(areaLoad_Element.LoadNatureName);
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].nature = (Module_Declaration.LoadNature)(short)j;

                        // Takes the negated Z component of Force1, so a downward force gives a
                        // positive pressure, and divides it by 1000 times factor_Foot2Meter.
                        // Example: Force1.Z = -2000 with factor 0.3048 gives 2000 / 304.8 ≈ 6.56,
                        // written at the index of the record's loadcase.
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].pressure[(int)Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].loadcase] = (float)(-areaLoad_Element.Force1.Z / (1000f * Module_Declaration.factor_Foot2Meter));
                        Module_Declaration.AREALOADS[Module_Declaration.NAREALOAD].label = "";
                    }
                }
                else
                {
                    // A hosted load gets only a buffer row, not an AREALOADS record. More than
                    // 5000 hosted loads would overrun the buffer's rows.
                    hostedCount += 1;
                    x[hostedCount, 1] = areaLoad_Element.HostElement.Id.IntegerValue;
                    // In this path the loop stops at the first match and stores the 1-based l.
                    // With no match, column 2 keeps its initial 0.
                    for (l = 1; l <= Module_Declaration.LCASE_MAX_RCBuilding; l += 1)
                    {
                        if (VBCompatibility.Operators.CompareString(Strings.Trim(areaLoad_Element.LoadCaseName), Module_Declaration.Material.LoadCaseLabels[l], false) == 0)
                        {
                            x[hostedCount, 2] = l;
                            break;
                        }
                    }

                    // Uses the same pressure conversion as the unhosted path above.
                    x[hostedCount, 3] = (float)(-areaLoad_Element.Force1.Z / (1000f * Module_Declaration.factor_Foot2Meter));
                }
            }
            // Pairs SLABS[i] with GEOMETRYLINEGROUPS[i] by index and adds up every buffered load
            // whose host id equals that slab's Revit id. Loads on the same slab and case
            // accumulate: two rows of 3.0 and 2.0 for case 1 give pressure[1] += 5.0.
            for (i = 1; i <= Module_Declaration.NGEOMETRYLINEGROUP; i += 1)
            {
                int elementID = Module_Declaration.SLABS[i].RevitElementID;
                for (j = 1; j <= hostedCount; j += 1)
                {
                    if (x[j, 1] == elementID)
                    {
                        // Column 2 holds a whole number stored as a float, so rounding recovers
                        // the case index. The checked cast throws on overflow instead of wrapping.
                        int loadcase = checked((int)Math.Round(x[j, 2]));
                        Module_Declaration.GEOMETRYLINEGROUPS[i].pressure[loadcase] += x[j, 3];
                    }
                }
            }
        }

        /// <summary>
        /// Builds a point profile for each rectangular straight wall opening, then hands each
        /// profile to the wall whose element number matches the opening's host. Openings with a
        /// rectangular boundary also get the width, height and offsets along the wall that are
        /// computed below.
        /// </summary>
        public static void readElements_DoorWindow()
        {
            #region Doors and Windows -- Family_Intance
            FilteredElementCollector collector;
            IList<Element> listElements;

            // The collector keeps only elements that are both Opening and in the rectangular
            // straight wall opening category. The loop below then keeps only those whose category
            // name contains the opening label and casts them to Opening.
            IList<ElementFilter> filters = new List<ElementFilter>(2);
            filters.Add(new ElementClassFilter(typeof(Opening)));
            filters.Add(new ElementCategoryFilter(BuiltInCategory.OST_SWallRectOpening));

            collector = new FilteredElementCollector(Command.rvtDoc.Document);
            listElements = collector.WherePasses(new LogicalAndFilter(filters)).ToElements();

            int i, j, k, l, m, n, nBound, nBound1;
            // Receives any exception thrown while one opening is read, so the loop can go on with
            // the next element.
            var ex = default(Exception);
            int count = 0;

            foreach (Element currentElement in listElements)
            {
                count += 1;
                if (Module_Declaration.Form1.ProgressBar1.Visible == true)
                {
                    ProgressBar progressBar = Module_Declaration.Form1.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(count, listElements.Count, ref progressBar);
                    Module_Declaration.Form1.ProgressBar1 = progressBar;
                }


                // Requires the element's category name to contain the English text below. Matching
                // is by display name, not by category id.
                if ((currentElement != null))
                {
                    if (currentElement.Category.Name.Contains("Rectangular Straight Wall Opening"))
                    {
                        // A failure on one opening is caught below and skips only that element.
                        try
                        {
                            var opening = (Opening)currentElement;
                            Autodesk.Revit.DB.XYZ[] xyz = null;
                            CurveArray used = null;

                            nBound = 0;

                            // Free-form boundary: each Line segment adds its start point and then
                            // its end point, so a segment takes two slots. Curves that are not
                            // lines add nothing.
                            if (opening.IsRectBoundary == false)
                            {
                                used = new CurveArray();
                                used = opening.BoundaryCurves;
                                for (i = 1; i <= (int)used.Size; i += 1)
                                {
                                    if (used.get_Item(i - 1) is Line)
                                    {
                                        nBound = nBound + 1;
                                        // The array grows by one slot per point and keeps index 0
                                        // unused.
                                        xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                        xyz[nBound] = new Autodesk.Revit.DB.XYZ(used[i - 1].get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter, used[i - 1].get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter, used[i - 1].get_EndPoint(0).Z * Module_Declaration.factor_Foot2Meter);
                                        nBound = nBound + 1;
                                        xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                        xyz[nBound] = new Autodesk.Revit.DB.XYZ(used[i - 1].get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter, used[i - 1].get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter, used[i - 1].get_EndPoint(1).Z * Module_Declaration.factor_Foot2Meter);
                                    }
                                }
                            }
                            else
                            {
                                // Rectangular boundary: the two BoundaryRect corners give four
                                // points in this order: (x0,y0,z0), (x1,y1,z0), (x1,y1,z1),
                                // (x0,y0,z1). That is bottom edge along the wall, then top edge
                                // back, so points 1 and 2 share the lower z, and points 3 and 4
                                // the upper.
                                nBound = nBound + 1;
                                xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                xyz[nBound] = new Autodesk.Revit.DB.XYZ(opening.BoundaryRect[0].X * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[0].Y * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[0].Z * Module_Declaration.factor_Foot2Meter);

                                nBound = nBound + 1;
                                xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                xyz[nBound] = new Autodesk.Revit.DB.XYZ(opening.BoundaryRect[1].X * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[1].Y * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[0].Z * Module_Declaration.factor_Foot2Meter);

                                nBound = nBound + 1;
                                xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                xyz[nBound] = new Autodesk.Revit.DB.XYZ(opening.BoundaryRect[1].X * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[1].Y * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[1].Z * Module_Declaration.factor_Foot2Meter);

                                nBound = nBound + 1;
                                xyz = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(xyz, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                xyz[nBound] = new Autodesk.Revit.DB.XYZ(opening.BoundaryRect[0].X * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[0].Y * Module_Declaration.factor_Foot2Meter, opening.BoundaryRect[1].Z * Module_Declaration.factor_Foot2Meter);
                            }

                            if (opening.IsRectBoundary == false)
                            {
                                // vertex1 stays at 1, so the search looks only for a loop that
                                // closes on the very first point.
                                int vertex1 = 1;
                                for (j = 1; j <= nBound; j += 1)
                                {
                                    if (j != vertex1)
                                    {
                                        // Profile points take every second point, the start of
                                        // each segment, so shared vertices appear once in the
                                        // profile.
                                        if (xyz[j].DistanceTo(xyz[vertex1]) <= Module_Declaration.ZERO)
                                        {
                                            // Point j coincides with point 1, so j is the end of
                                            // the closing segment. Example: four segments give
                                            // points 1 to 8, point 8 matches point 1, and nBound1
                                            // = round(8 / 2) = 4, so the profile is points 1, 3, 5
                                            // and 7.
                                            nBound1 = checked((int)Math.Round((j - vertex1 + 1) / 2d));
                                            // Each point that matches point 1 appends its own
                                            // entry. Free-form entries get only hostID and a
                                            // profile, with no width or height.
                                            Module_Declaration.NDoorWindow = Module_Declaration.NDoorWindow + 1;
                                            Module_Declaration.DoorWindow = (Module_Declaration.Wall_DoorWindow_structure[])VBCompatibility.Utils.CopyArray(Module_Declaration.DoorWindow, new Module_Declaration.Wall_DoorWindow_structure[Module_Declaration.NDoorWindow + 1]);
                                            Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].hostID = opening.Host.Id.IntegerValue;
                                            Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].nPointProfile = nBound1;
                                            Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile, new Autodesk.Revit.DB.XYZ[nBound1 + 1]);
                                            for (k = 1; k <= nBound1; k += 1)
                                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile[k] = new XYZ(xyz[vertex1 + 2 * (k - 1)].X, xyz[vertex1 + 2 * (k - 1)].Y, xyz[vertex1 + 2 * (k - 1)].Z);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The rectangular path always yields four profile points, taken in
                                // the corner order built above.
                                nBound = 4;
                                Module_Declaration.NDoorWindow = Module_Declaration.NDoorWindow + 1;
                                Module_Declaration.DoorWindow = (Module_Declaration.Wall_DoorWindow_structure[])VBCompatibility.Utils.CopyArray(Module_Declaration.DoorWindow, new Module_Declaration.Wall_DoorWindow_structure[Module_Declaration.NDoorWindow + 1]);
                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].hostID = opening.Host.Id.IntegerValue;
                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].nPointProfile = nBound;
                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile, new Autodesk.Revit.DB.XYZ[nBound + 1]);
                                for (k = 1; k <= nBound; k += 1)
                                { 
                                    Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].Profile[k] = new Autodesk.Revit.DB.XYZ(xyz[k].X, xyz[k].Y, xyz[k].Z);
                                }
                                // Width is the plan distance between the two bottom corners and
                                // ignores Z. Example: (0,0) and (1.2,0) give 1.2.
                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].width = Module_Numeric.get_distance_two_points((float)xyz[1].X, (float)xyz[1].Y, (float)xyz[2].X, (float)xyz[2].Y);
                                // Height is the rise from the bottom-left corner to the top-left
                                // corner. Example: z of 0.9 and 2.1 gives 1.2.
                                Module_Declaration.DoorWindow[Module_Declaration.NDoorWindow].height = (float)(xyz[4].Z - xyz[1].Z);
                            }
                        }
                        catch (Exception exception)
                        {
                            ex = exception;
                        }
                    }
                }
            }

            // Assigns the collected openings to walls. Each wall's count is reset first, and the
            // wall's DoorWindows list is then grown one entry at a time.
            for (i = 1; i <= Module_Declaration.NWALL; i += 1)
            {
                // Openings are matched to this wall by comparing its RevitElementNo with the
                // opening's hostID.
                l = Module_Declaration.WALLS[i].RevitElementNo;
                float z1 = Module_Declaration.WALLS[i].z1;
                Module_Declaration.WALLS[i].nDoorWindows = 0;
                for (j = 1; j <= Module_Declaration.NDoorWindow; j += 1)
                {
                    // An opening with iflag set to 1 has already been given to a wall, so each
                    // opening goes only to the first wall whose number matches.
                    if (Module_Declaration.DoorWindow[j].iflag != 1)
                    {
                        if (Module_Declaration.DoorWindow[j].hostID == l)
                        {
                            Module_Declaration.DoorWindow[j].iflag = 1;
                            // hasDoorWindow is set only when a match is found. It is not cleared
                            // for walls that have none.
                            Module_Declaration.WALLS[i].hasDoorWindow = 1;
                            Module_Declaration.WALLS[i].nDoorWindows += 1;
                            // Grows the wall's opening list by one slot, keeping the entries
                            // already there and leaving index 0 unused.
                            Module_Declaration.WALLS[i].DoorWindows = (Module_Declaration.Wall_DoorWindow_structure[])VBCompatibility.Utils.CopyArray(Module_Declaration.WALLS[i].DoorWindows, new Module_Declaration.Wall_DoorWindow_structure[Module_Declaration.WALLS[i].nDoorWindows + 1]);
                            Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].nPointProfile = Module_Declaration.DoorWindow[j].nPointProfile;
                            Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].Profile = (Autodesk.Revit.DB.XYZ[])VBCompatibility.Utils.CopyArray(Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].Profile, new Autodesk.Revit.DB.XYZ[Module_Declaration.DoorWindow[j].nPointProfile + 1]);
                            for (k = 1; k <= Module_Declaration.DoorWindow[j].nPointProfile; k += 1)
                                Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].Profile[k] = Module_Declaration.DoorWindow[j].Profile[k];
                            // Only four-point (rectangular) profiles get a position, width and
                            // height within the wall.
                            if (Module_Declaration.DoorWindow[j].nPointProfile == 4)
                            {
                                m = 0;
                                float doorX1 = (float)Module_Declaration.DoorWindow[j].Profile[1].X;
                                float doorY1 = (float)Module_Declaration.DoorWindow[j].Profile[1].Y;
                                float doorX2 = (float)Module_Declaration.DoorWindow[j].Profile[2].X;
                                float doorY2 = (float)Module_Declaration.DoorWindow[j].Profile[2].Y;
                                float wallX1 = Module_Declaration.WALLS[i].x1;
                                float wallY1 = Module_Declaration.WALLS[i].y1;
                                float wallX2 = Module_Declaration.WALLS[i].x2;
                                float wallY2 = Module_Declaration.WALLS[i].y2;
                                // Checks whether the run from corner 1 to corner 2 points the same
                                // way as the wall's run from start to end. If the sign differs on
                                // either X or Y, m becomes 1. Example: wall (0,0) to (5,0) and
                                // corners (3,0) then (2,0) give signs +1 and -1, so m = 1.
                                if (Math.Sign(doorX1 - doorX2) != Math.Sign(wallX1 - wallX2) || Math.Sign(doorY1 - doorY2) != Math.Sign(wallY1 - wallY2))
                                    m = 1;
                                if (m == 0)
                                {
                                    // Same direction: x0 is the plan distance from the wall start
                                    // to corner 1, and y0 is corner 1's height above the wall base
                                    // z1. The copy's iflag of 0 records this orientation.
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].x0 = Module_Numeric.get_distance_two_points((float)Module_Declaration.DoorWindow[j].Profile[1].X, (float)Module_Declaration.DoorWindow[j].Profile[1].Y, Module_Declaration.WALLS[i].x1, Module_Declaration.WALLS[i].y1);
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].y0 = (float)(Module_Declaration.DoorWindow[j].Profile[1].Z - (double)Module_Declaration.WALLS[i].z1);
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].iflag = 0;
                                }
                                else
                                {
                                    // Opposite direction: x0 is measured from corner 2 instead,
                                    // which is the corner nearer the wall start. In the example
                                    // above x0 = 2, and iflag = 1 marks the reversal.
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].x0 = Module_Numeric.get_distance_two_points((float)Module_Declaration.DoorWindow[j].Profile[2].X, (float)Module_Declaration.DoorWindow[j].Profile[2].Y, Module_Declaration.WALLS[i].x1, Module_Declaration.WALLS[i].y1);
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].y0 = (float)(Module_Declaration.DoorWindow[j].Profile[2].Z - (double)Module_Declaration.WALLS[i].z1);
                                    Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].iflag = 1;
                                }
                                // Width and height come from the values computed in the
                                // rectangular branch above.
                                Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].width = Module_Declaration.DoorWindow[j].width;
                                Module_Declaration.WALLS[i].DoorWindows[Module_Declaration.WALLS[i].nDoorWindows].height = Module_Declaration.DoorWindow[j].height;
                            }
                        }
                    }
                }
                // Runs once per wall after that wall's openings have been attached, including
                // walls that received none.
                ReviseWallBoundaryCorners(i);
            }

            #endregion
        }
    }
}
