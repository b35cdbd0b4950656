/*
 * Provides float-based 2D geometry and numeric helpers for the slab, wall and polyline data held
 * in Module_Declaration. It covers distances, point-on-segment and segment intersection tests,
 * polygon area and centroid, arc subdivision, joining loose segments into polylines, duplicate
 * removal and convex hulls. Nearly every comparison uses the shared tolerance
 * Module_Declaration.ZERO, which MakeZero sets from UNITS. Most arrays are read from index 1 with
 * index 0 unused, while the hull code works from index 0. CreateConvexPointSet_version2 sorts
 * points and hands them to chainHull_2D, which relies on isLeft; FindPolylines emits a closed
 * triangle as four corners with the last repeating the first, the shape isTriangle tests for.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.CSharp;

namespace RevitBranorioLink
{
    static class Module_Numeric
    {
        /// <summary>The largest value of the list.</summary>
        public static float MaxValue(System.Collections.Generic.List<float> values)
        {
            // values[0] seeds the running maximum, so the list needs at least one value; the loop
            // revisits index 0 harmlessly. Example: {3, 9, -1} starts at 3 and ends at 9.
            float max = values[0];
            foreach (float value in values)
                if (value > max) max = value;
            return max;
        }

        /// <summary>The smallest value of the list.</summary>
        public static float MinValue(System.Collections.Generic.List<float> values)
        {
            // Mirror of MaxValue using <, seeded from values[0], so the list needs at least one
            // value. Example: {3, 9, -1} gives -1.
            float min = values[0];
            foreach (float value in values)
                if (value < min) min = value;
            return min;
        }

        /// <summary>
        /// Classifies (x, y) against the segment (x1, y1)-(x2, y2) through onLine: -1 off the
        /// segment, 1 on it within ZERO but at an endpoint, 2 strictly inside. The test uses only
        /// distances, so vertical segments need no special case.
        /// </summary>
        public static void CheckPointOntheLine(float x, float y, float x1, float y1, float x2, float y2, ref int onLine)
        {
            onLine = -1;
            float nDist = get_distance_two_points(x1, y1, x2, y2);
            float d1 = get_distance_two_points(x1, y1, x, y);
            float d2 = get_distance_two_points(x2, y2, x, y);
            // A point lies on the segment exactly when its distances to the two ends add up to the
            // segment length; any point off it makes the sum longer. Example: segment (0,0)-(10,0)
            // and point (5,1) give d1 = d2 ≈ 5.099, a sum of ≈ 10.198, so onLine stays -1.
            if (Math.Abs(d2 + d1 - nDist) <= Module_Declaration.ZERO)
                onLine = 1;
            // Point (5,0) on the same segment has d1 = d2 = 5, both above ZERO, so it becomes 2;
            // point (0,0) has d1 = 0 and stays 1.
            if (onLine == 1)
                if (d1 > Module_Declaration.ZERO & d2 > Module_Declaration.ZERO)
                    onLine = 2;
        }

        /// <summary>
        /// Euclidean distance computed in double, then narrowed to float; (0,0)-(3,4) gives 5,
        /// whichever point comes first.
        /// </summary>
        public static float get_distance_two_points(float x1, float y1, float x2, float y2)
        {
            float functionReturnValue = 0;
            functionReturnValue = Convert.ToSingle(Math.Sqrt(Math.Pow((x1 - x2), 2) + Math.Pow((y1 - y2), 2)));
            return functionReturnValue;
        }

        /// <summary>
        /// Sets the shared tolerance ZERO from UNITS: 0 gives 0.001, 1 gives 0.01, 2 gives 0.1. The
        /// tests in this module read the shared field, so a later change of UNITS leaves them on
        /// the old tolerance until ZERO is set again.
        /// </summary>
        public static void MakeZero()
        {
            // A UNITS value other than 0, 1 or 2 matches no branch and leaves ZERO unchanged.
            if (Module_Declaration.UNITS == 0) Module_Declaration.ZERO = 0.001f;
            if (Module_Declaration.UNITS == 1) Module_Declaration.ZERO = 0.01f;
            if (Module_Declaration.UNITS == 2) Module_Declaration.ZERO = 0.1f;
        }

        /// <summary>
        /// Returns the string with each comma replaced by a space, typed as Object; every other
        /// character and the length are kept. Example: "1,5,2" becomes "1 5 2".
        /// </summary>
        public static Object removeCommas(string a)
        {
            Object functionReturnValue = null;
            string strTemp;
            int i;
            strTemp = "";
            int length = Strings.Len(a);
            // Strings.Mid is 1-based, so i runs from 1 to the length and the result is rebuilt one
            // character at a time.
            for (i = 1; i <= length; i++)
            {
                if (Operators.CompareString(Strings.Mid(a, i, 1), ",", false) == 0) strTemp = strTemp + " "; else
                {
                    strTemp = strTemp + Strings.Mid(a, i, 1);
                }
            }
            functionReturnValue = strTemp;
            return functionReturnValue;
        }

        /// <summary>
        /// Gets the line group of slab islab from GetGeometryGroupElement, which fills ngroup and
        /// pArray. The slab counts as a triangle only when the group has four entries and the
        /// SLABGEOMETRYLINES entry indexed by pArray[4] has its two ends within ZERO of each other.
        /// </summary>
        public static bool isTriangle_SlabGemetrylinegroup(int islab)
        {
            int[] pArray = null;
            int ngroup = default;
            Module_DrawElements.GetGeometryGroupElement(islab, ref ngroup, ref pArray);
            float dist;
            float x1, y1, x2, y2;
            // Any group size other than four returns false without reading pArray.
            if (ngroup == 4)
            {

                x1 = Module_Declaration.SLABGEOMETRYLINES[pArray[ngroup]].x[1];
                y1 = Module_Declaration.SLABGEOMETRYLINES[pArray[ngroup]].y[1];
                x2 = Module_Declaration.SLABGEOMETRYLINES[pArray[ngroup]].x[2];
                y2 = Module_Declaration.SLABGEOMETRYLINES[pArray[ngroup]].y[2];
                dist = get_distance_two_points(x1, y1, x2, y2);
                if (Math.Abs(dist) <= Module_Declaration.ZERO) return true; else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A slab counts as a triangle when it has exactly four corners and the last corner repeats
        /// the first within ZERO. Corners are 1-based, so x[1] is the first and x[4] the last.
        /// </summary>
        public static bool isTriangle(int islab)
        {

            int nPoints = Module_Declaration.SLABS[islab].ncorner;
            float dist;
            float xFirst, yFirst, xLast, yLast;
            // Example: corners (0,0), (4,0), (0,3), (0,0) have a closing distance of 0 and return
            // true; a rectangle with four distinct corners returns false.
            if (nPoints == 4)
            {
                xFirst = Module_Declaration.SLABS[islab].x[1];
                yFirst = Module_Declaration.SLABS[islab].y[1];
                xLast = Module_Declaration.SLABS[islab].x[nPoints];
                yLast = Module_Declaration.SLABS[islab].y[nPoints];
                dist = get_distance_two_points(xFirst, yFirst, xLast, yLast);
                if (Math.Abs(dist) <= Module_Declaration.ZERO) return true; else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the 1-based rows of array_in (column 1 = x, column 2 = y) into array_out, keeping
        /// only the first row of each group of points matching within ZERO in both coordinates.
        /// array_out must already hold at least array_In_No + 1 rows and 3 columns, since rows are
        /// written by index. Example: rows (0,0), (5,5), (0,0.0005) with ZERO 0.001 give (0,0),
        /// (5,5) and a count of 2.
        /// </summary>
        public static void delete_duplicate_elements_in_array_Type2(int array_In_No, float[,] array_in, ref int array_Out_No, ref float[,] array_out)
        {
            //This is a exceptional type because i list only not equal elements.
            int nOut;
            int i, j;
            int counter = 0;
            // pArray records, from index 1, the numbers of rows marked as duplicates; its slots
            // run from 1 to 1000.
            float[] pArray = new float[1001];

            j = 0;
            for (i = 1; i <= array_In_No; i++)
            {
                bool alreadyFound = false;
                // A row already marked as a duplicate is skipped, so it marks nothing itself and
                // is dropped in the second pass.
                for (int k = 1; k <= j; k++)
                {
                    if (pArray[k] == i)
                    {
                        alreadyFound = true;
                        break;
                    }
                }
                if (alreadyFound) continue;

                // Every other row within ZERO of row i in both x and y is marked. The test is
                // symmetric, so an unmarked row was matched by no earlier unmarked row, which is
                // why the first row of each group survives. A row can be marked twice when
                // tolerances chain, leaving counter above the number of distinct marks.
                for (int ii = 1; ii <= array_In_No; ii++)
                {
                    if (ii != i & Math.Abs(array_in[ii, 1] - array_in[i, 1]) <= Module_Declaration.ZERO & Math.Abs(array_in[ii, 2] - array_in[i, 2]) <= Module_Declaration.ZERO)
                    {
                        counter = counter + 1;
                        pArray[counter] = ii;
                        // j is recounted as the number of non-zero slots in pArray, which equals
                        // counter since every stored row number is at least 1.
                        j = 0;
                        int upperBound = Information.UBound(pArray, 1);
                        for (int jj = 1; jj <= upperBound; jj++)
                        {
                            if (pArray[jj] != 0f) j = j + 1;
                        }
                    }
                }
            }
            nOut = 0;
            // Second pass: a row goes to the next output slot only when its number is absent from
            // pArray[1..counter]; j is reused here as a found flag.
            for (i = 1; i <= array_In_No; i++)
            {
                j = 0;
                for (int k = 1; k <= counter; k++)
                {
                    if (i == pArray[k]) j = 1;
                }
                if (j == 0)
                {
                    nOut = nOut + 1;
                    array_out[nOut, 1] = array_in[i, 1];
                    array_out[nOut, 2] = array_in[i, 2];
                }
            }
            // array_Out_No ends as nOut, the number of rows written above.
            array_Out_No = nOut;
        }


        /// <summary>
        /// Fills pOut[1..9] with points strictly inside an arc of iAngle degrees about (xc, yc),
        /// iAngle / 10 apart, at the start point's radius; pOut[0] stays unused. When the start
        /// angle minus iAngle lands on the end angle, points run from the start in decreasing
        /// angle; otherwise they run from the end and iReverse is set to 1. iReverse is never set
        /// to 0 here, so it keeps whatever the caller passed in.
        /// </summary>
        public static void GetArcInternalSubdivisionPoints(float iAngle, float xc, float yc, float xstart, float ystart, float xend, float yend, ref PointF[] pOut, ref int nOut, ref int iReverse)
        //This function gets the angles of start and end (angc2 and angc1) of vertexes A and B
        //nOut number of subdivision points along the arc AB
        //pOut output array coordinates
        {
            float yi = default, xi = default;
            float angc1, angc2;
            float rpunto, angcmed;
            int count, counter;
            // Ten equal steps divide the sweep and the tenth would land on the far end, so nine
            // interior points are produced.
            int nNumberIteration = 10;
            nOut = nNumberIteration - 1;
            //----------------------------------------
            // Find radius and angles of the start and end points
            angc2 = 0;
            angc1 = 0;
            GetLineAngle(xc, yc, xstart, ystart, ref angc2);
            GetLineAngle(xc, yc, xend, yend, ref angc1);
            rpunto = get_distance_two_points(xc, yc, xstart, ystart);

            //----------------------
            // Create arc
            counter = 0;
            // Example: centre (0,0), start (1,0) at 0°, end (0,-1) at 270°, iAngle 90: angEnd is
            // -90 and |-90 - 270| = 360, so the wrap test matches and counter becomes 1.
            float angEnd = angc2 - nNumberIteration * (iAngle / nNumberIteration);

            // A 360° difference is accepted as well, because GetLineAngle reports 0..360 while
            // angEnd can fall below zero.
            if (Math.Abs(angEnd - angc1) <= Module_Declaration.ZERO | Math.Abs(Math.Abs(angEnd - angc1) - 360) <= Module_Declaration.ZERO) counter = 1;
            angcmed = 0;
            for (count = 1; count <= nOut; count++)
            {
                angcmed = angcmed + iAngle / nNumberIteration;
                // Continuing the example, step 1 uses 0 - 9 = -9° and gives about (0.988, -0.156);
                // step 9 uses -81°.
                if (counter == 1)
                {
                    object xOut = xi;
                    object yOut = yi;
                    // Get_XY_PolarSystem takes radians, hence the π / 180 factor; xi and yi are
                    // boxed for its object parameters and converted back to float.
                    Get_XY_PolarSystem(3.141592653589793 * (angc2 - angcmed) / 180d, xc, yc, rpunto, ref xOut, ref yOut);
                    yi = Conversions.ToSingle(yOut);
                    xi = Conversions.ToSingle(xOut);
                }
                else
                {
                    // The sweep from the start did not reach the end, so points are measured from
                    // the end angle and the order is flagged as reversed.
                    iReverse = 1;
                    object xOut = xi;
                    object yOut = yi;
                    Get_XY_PolarSystem(3.141592653589793 * (angc1 - angcmed) / 180d, xc, yc, rpunto, ref xOut, ref yOut);
                    yi = Conversions.ToSingle(yOut);
                    xi = Conversions.ToSingle(xOut);
                }
                // Utils.CopyArray keeps existing entries while resizing pOut to count + 1 slots,
                // so after the loop pOut has exactly indices 0..9.
                pOut = (PointF[])Utils.CopyArray(pOut, new PointF[count + 1]);
                pOut[count].X = xi;
                pOut[count].Y = yi;
            }

        }

        /// <summary>
        /// Direction from (x11, y11) to (x22, y22) in degrees, counterclockwise from the +x axis in
        /// a y-up frame; identical points give atan2(0, 0) = 0.
        /// </summary>
        public static void GetLineAngle(float x11, float y11, float x22, float y22, ref float angle)
        {
            // return a value in degrees from 0 to 360
            angle = Convert.ToSingle(Math.Atan2(y22 - y11, x22 - x11) * 180 / Math.PI);

            // Atan2 yields -180..180, so negatives are lifted by 360. Example: (0,0) to (0,-1)
            // gives -90, stored as 270. A tiny negative angle can round to exactly 360 in float.
            if (angle < 0)
                angle = 360 + angle;
        }

        /// <summary>
        /// Point at angle iAngle (radians) and distance iRadius from (x0, y0), x0 + r·cos and y0 +
        /// r·sin. The arithmetic is late-bound on object values, so results come back boxed and
        /// callers convert them.
        /// </summary>
        public static void Get_XY_PolarSystem(object iAngle, object x0, object y0, object iRadius, ref object xi, ref object yi)
        {
            xi = Operators.AddObject(x0, Operators.MultiplyObject(iRadius, Math.Cos(Conversions.ToDouble(iAngle))));
            yi = Operators.AddObject(y0, Operators.MultiplyObject(iRadius, Math.Sin(Conversions.ToDouble(iAngle))));
        }

        /// <summary>
        /// Angle in degrees between the reference line (x1,y1)-(x2,y2) and the line
        /// (a1,B1)-(a2,B2). Both points of the second line are rotated into a frame with origin
        /// (x1,y1) and x axis along the reference line. The result is the negated angle of the
        /// second line in that frame, folded into -90..90 and rounded to 0.001°. If the two rotated
        /// points coincide, alfa keeps the caller's value.
        /// </summary>
        public static void angle_bw_twolines(float a1, float B1, float a2, float B2, float x1, float y1, float x2, float y2, ref float alfa)
        {
            float a, b, c, d, e, f;
            float distance = get_distance_two_points(x1, y1, x2, y2);
            float distance1;
            // sin1 and e are the sine and cosine of the reference direction; a zero-length
            // reference line makes these float divisions NaN rather than throwing.
            float sin1 = (y2 - y1) / distance;
            e = (x2 - x1) / distance;
            // a and b are the along-line coordinates of the two points, c and d their offsets
            // across it.
            a = (a1 - x1) * e + (B1 - y1) * sin1;
            c = -(a1 - x1) * sin1 + (B1 - y1) * e;
            b = (a2 - x1) * e + (B2 - y1) * sin1;
            d = -(a2 - x1) * sin1 + (B2 - y1) * e;
            distance1 = get_distance_two_points(a, c, b, d);
            if (distance1 == 0)
            {
            }
            else
            {
                // f and Cos1 are the sine and cosine of the second line's direction in the rotated
                // frame; f == 0 means it is parallel to the reference line, giving alfa 0.
                f = (d - c) / distance1;
                float Cos1;
                Cos1 = (b - a) / distance1;
                if (f == 0)
                    alfa = 0;
                else
                {
                    // atan(cos/sin) gives 90° minus that direction, folded into -90..90, and the
                    // ±90 step below turns it into the negated angle modulo 180. Example:
                    // reference (0,0)-(1,0), second line (0,0)-(1,1): a = c = 0, b = d = 1, f =
                    // Cos1 ≈ 0.7071, atan(1) = 45°, positive, so alfa ends as -45.
                    alfa = Convert.ToSingle(Math.Atan(Cos1 / f));
                    alfa = Convert.ToSingle(alfa * 180 / 3.1415927);
                    // Rounds half up to three decimals: 44.99951 becomes 45.0.
                    alfa = Convert.ToSingle(Conversion.Int(alfa * 1000 + 0.5) / 1000);
                    if (alfa > 0) alfa = alfa - 90; else
                    {
                        alfa = alfa + 90;
                    }
                }
            }
        }

        /// <summary>
        /// routine for deleting the walls lying inside another longer wall
        /// </summary>
        public static void DeleteShorterWallInside()
        {
            // Removes any wall j on the same levelID as a longer wall i whose two endpoints both
            // pass inSegment_advanced against wall i, until a full scan finds none; walls are read
            // from index 1 to NWALL.
            int i, j;
            Module_Declaration.Segment s1 = default(Module_Declaration.Segment);
            //Searching for wall inside another must be deleted ... level by level! on ID!
            PointF s1P0 = default(PointF), s2P0 = default(PointF);
            // search any walls to be deleted..
            int foundWall = 0;
            // After each deletion both loops are left and the scan restarts from wall 1, so no
            // loop keeps running on indices taken before the array changed. Each restart follows
            // one deletion that lowers NWALL, so the loop ends.
            do
            {
                foundWall = 0;
                if (Module_Declaration.NWALL == 0) break;
                for (i = 1; i <= Module_Declaration.NWALL; i++)
                {
                    s1.P0.X = Module_Declaration.WALLS[i].x1;
                    s1.P0.Y = Module_Declaration.WALLS[i].y1;
                    s1.P1.X = Module_Declaration.WALLS[i].x2;
                    s1.P1.Y = Module_Declaration.WALLS[i].y2;
                    for (j = 1; j <= Module_Declaration.NWALL; j++)
                    {
                        if (j != i && Module_Declaration.WALLS[i].levelID == Module_Declaration.WALLS[j].levelID)
                        {
                            s1P0.X = Module_Declaration.WALLS[j].x1;
                            s1P0.Y = Module_Declaration.WALLS[j].y1;
                            s2P0.X = Module_Declaration.WALLS[j].x2;
                            s2P0.Y = Module_Declaration.WALLS[j].y2;
                            // The strict < keeps both of two equal-length walls covering the same
                            // span; only the shorter wall of a containing pair is removed.
                            if (inSegment_advanced(s1P0, s1) == 1 && inSegment_advanced(s2P0, s1) == 1 && Module_Declaration.WALLS[j].length() < Module_Declaration.WALLS[i].length())
                            {
                                // NWALL is decremented alongside ArrayDeleteElement so the count
                                // both loops read drops by one.
                                Module_Utility.ArrayDeleteElement(Module_Declaration.WALLS, j);
                                Module_Declaration.NWALL = Module_Declaration.NWALL - 1;
                                foundWall = 1;
                                break; // exit by for
                            }
                        }
                    }
                    if (foundWall == 1)
                    {
                        break; // restart the search
                    }
                }
            } while (foundWall != 0);
        }

        /// <summary>
        /// Signed fan triangulation from vertex 1: triangles (1, i, i+1) for i = 2..VertexNo-1 are
        /// summed by signed area, and the centroid is the area-weighted mean of their centroids.
        /// Vertices are 1-based rows, x in column 1 and y in column 2. Example: square
        /// (0,0),(2,0),(2,2),(0,2) gives two triangles of area 2 with centroids (4/3, 2/3) and
        /// (2/3, 4/3), so pArea = 4 and (xc, yc) = (1, 1).
        /// </summary>
        public static void AreaPolygon(int VertexNo, float[,] vertexArray, float thPolygon, ref float pArea, ref float pVolume, ref float xc, ref float yc)
        {
            float area_triangle;
            int i;
            float x1, x2, x3, y1, y2, y3, xcfinal, ycfinal;
            int nMinusTwo;
            // With no vertices the method returns before touching any output.
            if (VertexNo == 0) return;
            pArea = 0;
            xcfinal = 0;
            ycfinal = 0;
            x1 = vertexArray[1, 1];
            y1 = vertexArray[1, 2];

            // The loop stops at VertexNo - 1 because each triangle reads vertex i + 1; a closing
            // vertex repeating vertex 1 adds a zero-area triangle and changes nothing.
            nMinusTwo = VertexNo - 1;
            for (i = 2; i <= nMinusTwo; i++)
            {
                x2 = vertexArray[i, 1];
                y2 = vertexArray[i, 2];
                x3 = vertexArray[i + 1, 1];
                y3 = vertexArray[i + 1, 2];
                area_triangle = AreaTriangleXYSign(x1, y1, x2, y2, x3, y3);
                xcfinal = xcfinal + area_triangle * (x1 + x2 + x3) / 3;
                ycfinal = ycfinal + area_triangle * (y1 + y2 + y3) / 3;
                pArea = pArea + area_triangle;
            }

            // Signs are kept through the division, so a clockwise polygon, whose area and weighted
            // sums are all negative, still gets the right centroid; with zero area xc and yc keep
            // their incoming values.
            if (pArea != 0)
            {
                xc = xcfinal / pArea;
                yc = ycfinal / pArea;
            }
            // A thickness of 0 or less skips the volume, so pVolume keeps the caller's value, made
            // non-negative by the Abs below.
            if (thPolygon > 0)
                pVolume = thPolygon * pArea;
            pArea = Math.Abs(pArea);
            pVolume = Math.Abs(pVolume);
        }

        /// <summary>
        /// Half the cross product of the triangle's edges: positive when the corners run
        /// counterclockwise in a y-up frame, negative when clockwise. Example: (0,0),(1,0),(0,1)
        /// gives 0.5·(0 + 1·1 + 0) = 0.5.
        /// </summary>
        public static float AreaTriangleXYSign(float x1, float y1, float x2, float y2, float x3, float y3)
        {
            float functionReturnValue = 0;
            try
            {
                functionReturnValue = Convert.ToSingle(0.5 * (x1 * (y2 - y3) + x2 * (y3 - y1) + x3 * (y1 - y2)));
            }
            catch (Exception _exception1)
            {
                // Any exception is recorded and at once cleared through ProjectData, and the
                // method returns 0.
                ProjectData.SetProjectError(_exception1);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Scans a one-dimensional array passed as Object, which must cast to Array for UBound,
        /// using late-bound indexing. Index 0 is the starting candidate and indices 1..UBound are
        /// compared against it; the strict &gt; keeps the earliest index of equal maxima. Example:
        /// {3, 7, 7, 5} gives index 1 and value 7.
        /// </summary>
        public static void MaxValOfIntArray(Object TheArray, ref int MaxIntegersIndex, ref float MaxValOfIntArray)
        {
            MaxIntegersIndex = 0;
            int upperBound = Information.UBound((Array)TheArray, 1);
            int i;
            for (i = 1; i <= upperBound; i++)
            {
                Object current = NewLateBinding.LateIndexGet(TheArray, new Object[] { i }, null);
                if (Operators.ConditionalCompareObjectGreater(current, NewLateBinding.LateIndexGet(TheArray, new Object[] { MaxIntegersIndex }, null), false))
                    MaxIntegersIndex = i;
            }
            // The winning element is read once more and converted to float.
            MaxValOfIntArray = Conversions.ToSingle(NewLateBinding.LateIndexGet(TheArray, new Object[] { MaxIntegersIndex }, null));
        }

        /// <summary>
        /// calculate x,y coord of node between two points
        /// </summary>
        public static void node_bw_2points(float x11, float y11, float x22, float y22, float dds, ref float xn11, ref float yn11)
        {
            // Point at distance dds from (x11, y11) towards (x22, y22), using the direction's
            // cosine and sine; dds beyond the length goes past the second point, a negative dds
            // behind the first. Example: (0,0) to (3,4) with dds 2.5 gives cos 0.6, sin 0.8 and
            // (1.5, 2). Coincident points make the divisions NaN.
            float cos1;
            float distance = get_distance_two_points(x11, y11, x22, y22);
            cos1 = (x22 - x11) / distance;
            float sin1 = (y22 - y11) / distance;
            xn11 = x11 + dds * cos1;
            yn11 = y11 + dds * sin1;
        }
        
        /// <summary>
        /// Calcola la posizione di un punto intermedio tra due altri 
        /// pari a una quantità indicata da dds a partire dal primo punto secondo la congiungente
        /// </summary>
        /// <param name="x11">coordinate primo punto</param>
        /// <param name="y11">coordinate primo punto</param>
        /// <param name="x22">coordinate secondo punto</param>
        /// <param name="y22">coordinate secondo punto</param>
        /// <param name="dds">distanza</param>
        /// <returns>coordinate punto</returns>

        public static PointF Node_bw_2points_Point(float x11, float y11, float x22, float y22, float dds)
        {

            // Same computation as node_bw_2points, returned as a PointF; coincident points again
            // give NaN coordinates.
            float cos1;
            float distance = get_distance_two_points(x11, y11, x22, y22);
            cos1 = (x22 - x11) / distance;
            PointF functionReturnValue = default;
            float sin1 = (y22 - y11) / distance;
            float xn11 = x11 + dds * cos1;
            float yn11 = y11 + dds * sin1;
            functionReturnValue.X = xn11;
            functionReturnValue.Y = yn11;
            return functionReturnValue;
        }
        /// <summary>
        /// Point reached from (x11, y11) by moving dds along the direction towards (x22, y22) and
        /// ddP across it, a quarter turn counterclockwise, which is to the left of travel in a y-up
        /// frame.
        /// </summary>
        public static void node_bw_2pointsY(float x11, float y11, float x22, float y22, float dds, float ddP, ref float xn11, ref float yn11)
        {
            float cos1;
            float distance = get_distance_two_points(x11, y11, x22, y22);
            // Coincident points give no direction, so the first point is returned unchanged
            // instead of dividing by zero.
            if (distance <= 0)
            {
                xn11 = x11;
                yn11 = y11;
            }
            else
            {
                cos1 = (x22 - x11) / distance;
                float sin1 = (y22 - y11) / distance;
                float totalX, totalY;
                // Rotates the local offset (dds, ddP) by the line's angle. Example: (0,0) to
                // (1,0), dds 2, ddP 1: cos 1, sin 0, result (2, 1).
                totalX = dds * cos1 - ddP * sin1;
                xn11 = x11 + totalX;
                totalY = dds * sin1 + ddP * cos1;
                yn11 = y11 + totalY;
            }
        }


        /// <summary>
        /// Return codes: 0 no contact, 1 a single point in I0, 2 an overlapping stretch from I0 to
        /// I1; outputs not set for the returned code keep their incoming values. u and v are the
        /// direction vectors of S1 and S2, and w runs from S2's start to S1's start.
        /// </summary>
        public static int intersect2D_Segments(Module_Declaration.Segment S1, Module_Declaration.Segment S2, ref PointF I0, ref PointF I1)
        {
            //===================================================================
            //Calcula intersezione tra segmenti senza polilinea
            //the entire intersection of the segments
            //The endpoints of intersect segments are in *I0 and *I1.
            //===================================================================
            float D;
            MathUtil _MathUtil = new MathUtil();
            PointF u = _MathUtil.Subtract(S1.P1, S1.P0);
            PointF v = _MathUtil.Subtract(S2.P1, S2.P0);
            PointF w = _MathUtil.Subtract(S1.P0, S2.P0);
            D = _MathUtil.Perp(u, v);
            float a, b;
            PointF l;
            float co, So;
            //Test if they are parallel (includes either being a point)
            if (Math.Abs(D) < Module_Declaration.ZERO)
            {
                // Near-parallel directions: the segments can only meet if they share a line,
                // tested by rounding the Perp values of w against u and v to three decimals.
                if (!((Math.Round(_MathUtil.Perp(u, w), 3) == 0)
                            && (Math.Round(_MathUtil.Perp(v, w), 3) == 0)))
                    return 0;
                //< they are NOT collinear

                // they are collinear or degenerate
                a = _MathUtil.Dot(u, u);
                b = _MathUtil.Dot(v, v);

                // a and b are the squared lengths; zero means a segment is a single point, and two
                // points meet only when exactly equal.
                if ((a == 0) && (b == 0))
                {
                    // both segments are points
                    if (S1.P0 != S2.P0) return 0; else
                    {
                        I0 = S1.P0;
                        return 1;
                    }
                }

                // A point against a real segment: collinearity is already established, so
                // inSegment only checks the span.
                if (a == 0)
                {
                    //! first segment is a single point
                    if (inSegment(S1.P0, S2) == 0)
                        return 0;
                    I0 = S1.P0;
                    return 1;
                }

                if (b == 0)
                {
                    //! second segment is a single point
                    if (inSegment(S2.P0, S1) == 0)
                        return 0;
                    I0 = S2.P0;
                    return 1;
                }

                //     In this case we have two collinear segments,
                //     or two separate, but overlapping, segments.
                //     So, to find the endpoints of the intersection,
                //     let's use the parametrisation P(t) = P0 + t * (P1-P0)
                //     of the segment S2 and determine the intervals
                //     of parameter-values corresponding to points
                //     which also lie within the segment S1

                l = _MathUtil.Subtract(S1.P1, S2.P0);
                // the endpoint of segment 1
                if (v.X != 0)
                {
                    // co and So are the parameters along S2 of S1's start and end, with P(t) =
                    // S2.P0 + t·v; X is used unless S2 is vertical, where Y takes over.
                    co = w.X / v.X;
                    So = l.X / v.X;
                }
                else
                {
                    co = w.Y / v.Y;
                    So = l.Y / v.Y;
                }

                // S1 may point the opposite way from S2, so the parameters are swapped into
                // ascending order.
                if (co > So)
                {
                    //switch
                    float _tmp;
                    _tmp = co;
                    co = So;
                    So = _tmp;
                }

                //Now "co" is the smaller of the two values, "So" is the larger

                if ((Math.Round(co, 3) > 1)
                            || (Math.Round(So, 3) < 0))
                    return 0;
                //!  no overlap
                //---------------------
                co = Conversions.ToSingle(Interaction.IIf((co < 0), 0, co));
                // Clamping to [0, 1] trims the overlap to S2. Example: S2 (0,0)-(1,0) and S1
                // (1,0)-(2,0) give co 1 and So 2; So clamps to 1, co equals So, and the touching
                // point (1,0) is returned.
                So = Conversions.ToSingle(Interaction.IIf((So > 1), 1, So));
                // if "co == So", it's a single point
                if (co == So)
                {
                    I0 = _MathUtil.Add(S2.P0, _MathUtil.Multiply(co, v));
                    return 1;
                }

                I0 = _MathUtil.Add(S2.P0, _MathUtil.Multiply(co, v));
                I1 = _MathUtil.Add(S2.P0, _MathUtil.Multiply(So, v));
                return 2;
            }
            else
            {
                // the segments are skew and may intersect in a point
                //get the intersect parameter for S1
                co = _MathUtil.Perp(v, w) / D;
                // co is the crossing's parameter along S1, so 0.5 would be S1's midpoint; rounding
                // to three decimals lets a crossing up to about 0.0005 past either end of the
                // parameter range still count.
                if ((Math.Round(co, 3) < 0)
                            || (Math.Round(co, 3) > 1))
                    return 0;
                //<< no intersect
                //-get the intersect parameter for S2
                So = _MathUtil.Perp(u, w) / D;
                if ((Math.Round(So, 3) < 0)
                            || (Math.Round(So, 3) > 1))
                    return 0;
                //<< no intersect
                I0 = _MathUtil.Add(S1.P0, _MathUtil.Multiply(co, u));
                // compute segment intersect point
                return 1;
            }
        }

        /// <summary>
        /// Range check only: returns 1 when P's X lies between the ends' X values in either order,
        /// or, for a vertical segment, when its Y does. It ignores the other coordinate and uses no
        /// tolerance, so it answers correctly only for a P already on S's line, as in
        /// intersect2D_Segments.
        /// </summary>
        private static int inSegment(System.Drawing.PointF P, Module_Declaration.Segment S)
        {
            if (S.P0.X != S.P1.X)
            {
                if ((S.P0.X <= P.X)
                            && (P.X <= S.P1.X))
                    return 1;

                if ((S.P0.X >= P.X)
                && (P.X >= S.P1.X))
                    return 1;
            }
            else
            {
                if ((S.P0.Y <= P.Y)
                            && (P.Y <= S.P1.Y))
                    return 1;

                if ((S.P0.Y >= P.Y)
                && (P.Y >= S.P1.Y))
                    return 1;
            }

            return 0;
        }

        /// <summary>
        /// P is on S when its distances to both ends add up to S.distance within ZERO; the stored
        /// S.distance is read rather than measured from S.P0 and S.P1. Example: ends (0,0),(4,0)
        /// with distance 4 and P (1,0): 1 + 3 = 4, so 1.
        /// </summary>
        public static int inSegment_advanced(PointF P, Module_Declaration.Segment S)
        {

            float a, b;
            a = get_distance_two_points(P.X, P.Y, S.P0.X, S.P0.Y);
            b = get_distance_two_points(P.X, P.Y, S.P1.X, S.P1.Y);
            if (Math.Abs(a + b - S.distance) <= Module_Declaration.ZERO) return 1; else
            {
                return 0;
            }
        }

        /// <summary>
        /// Groups the 1-based segments of seg1 into polylines by chaining endpoints that meet
        /// within ZERO. Flag1 = 0 marks a free segment; segments joined into a chain get Flag1 = 1,
        /// which the outer loop and later searches skip. Each group is appended to returnLineGroups
        /// from index 1 with 1-based corners in x and y, and NreturnLineGroups counts them.
        /// </summary>
        public static void FindPolylines(int nLinesTot, Module_Declaration.Segment[] seg1, ref int NreturnLineGroups, ref Module_Declaration.Polyline_Structure[] returnLineGroups)
        {
            // find lines groups and coordinates of the points
            int counter;
            float dist;
            int found;
            int nUPTRIANGULM = 0;
            PointF[] pFirstArray;
            PointF[] pLastArray;
            int nFirst = 0;
            int nLast = 0;
            float x0, x1, y0, y1, x0p, y0p;
            float xa, ya, xb, yb;
            NreturnLineGroups = 0;
            dist = 0;

            // Each still-free segment starts a new group, its start point seeding pFirstArray.
            for (int iLine = 1; iLine <= nLinesTot; iLine++)
            {
                if (seg1[iLine].Flag1 == 0)
                {
                    x0 = seg1[iLine].P0.X;
                    y0 = seg1[iLine].P0.Y;
                    x1 = seg1[iLine].P1.X;
                    y1 = seg1[iLine].P1.Y;
                    pFirstArray = new PointF[nLinesTot + 1];
                    pLastArray = new PointF[nLinesTot + 1];
                    nFirst = 0;
                    nLast = 0;
                    x0p = x0;
                    y0p = y0;
                    nFirst = 1;
                    pFirstArray[nFirst].X = x0p;
                    pFirstArray[nFirst].Y = y0p;

                    // search the lines linked to the start point
                    do
                    {
                        found = 0;
                        // Walks outward from the start point: the lowest-numbered free segment
                        // with either end at the current tip is joined, its far end becomes the
                        // tip, and the scan repeats until nothing touches the tip; branches are
                        // not followed.
                        for (int now = 1; now <= nLinesTot; now++)
                        {
                            if (now != iLine & seg1[now].Flag1 == 0)
                            {
                                xa = seg1[now].P0.X;
                                ya = seg1[now].P0.Y;
                                xb = seg1[now].P1.X;
                                yb = seg1[now].P1.Y;
                                dist = get_distance_two_points(x0p, y0p, xa, ya);
                                if (dist < Module_Declaration.ZERO)
                                {
                                    seg1[now].Flag1 = 1;
                                    nFirst = nFirst + 1;
                                    pFirstArray[nFirst].X = xb;
                                    pFirstArray[nFirst].Y = yb;
                                    x0p = xb;
                                    y0p = yb;
                                    found = 1;
                                    break;
                                }
                                dist = get_distance_two_points(x0p, y0p, xb, yb);
                                if (dist < Module_Declaration.ZERO)
                                {
                                    seg1[now].Flag1 = 1;
                                    nFirst = nFirst + 1;
                                    pFirstArray[nFirst].X = xa;
                                    pFirstArray[nFirst].Y = ya;
                                    x0p = xa;
                                    y0p = ya;
                                    found = 1;
                                    break;
                                }
                            }
                        }
                    } while (found != 0);

                    // search the lines linked to the end point
                    dist = get_distance_two_points(pFirstArray[nFirst].X, pFirstArray[nFirst].Y, x1, y1);
                    // The second walk starts from the segment's end point and fills pLastArray the
                    // same way. Example: starting with (1,0)-(2,0) beside (0,0)-(1,0) and
                    // (2,0)-(3,0), the first walk gives (1,0),(0,0), this walk gives (2,0),(3,0),
                    // and the group becomes (0,0),(1,0),(2,0),(3,0).
                    x0p = x1;
                    y0p = y1;
                    nLast = 1;
                    pLastArray[nLast].X = x0p;
                    pLastArray[nLast].Y = y0p;
                    // If the first walk already came back to the end point, the chain is closed
                    // and this walk is skipped. Example: segments A-B, B-C, C-A starting with A-B:
                    // the first walk collects A, C, B, tip B equals the end point, and pLastArray
                    // holds only B.
                    if (dist > Module_Declaration.ZERO)
                    {
                        do
                        {
                            found = 0;
                            for (int j = 1; j <= nLinesTot; j++)
                            {
                                if (j != iLine & seg1[j].Flag1 == 0)
                                {
                                    xa = seg1[j].P0.X;
                                    ya = seg1[j].P0.Y;
                                    xb = seg1[j].P1.X;
                                    yb = seg1[j].P1.Y;

                                    dist = get_distance_two_points(x0p, y0p, xa, ya);
                                    if (dist < Module_Declaration.ZERO)
                                    {
                                        seg1[j].Flag1 = 1;
                                        nLast = nLast + 1;
                                        pLastArray[nLast].X = xb;
                                        pLastArray[nLast].Y = yb;
                                        x0p = xb;
                                        y0p = yb;
                                        found = 1;
                                        break;
                                    }
                                    dist = get_distance_two_points(x0p, y0p, xb, yb);
                                    if (dist < Module_Declaration.ZERO)
                                    {
                                        seg1[j].Flag1 = 1;
                                        nLast = nLast + 1;
                                        pLastArray[nLast].X = xa;
                                        pLastArray[nLast].Y = ya;
                                        x0p = xa;
                                        y0p = ya;
                                        found = 1;
                                        break;
                                    }
                                }
                            }
                        } while (found != 0);
                    }

                    // returnLineGroups grows by one entry with earlier groups kept, and the new
                    // group's arrays get nFirst + nLast + 1 slots for 1-based corners.
                    NreturnLineGroups = NreturnLineGroups + 1;
                    returnLineGroups = (Module_Declaration.Polyline_Structure[])Utils.CopyArray(returnLineGroups, new Module_Declaration.Polyline_Structure[NreturnLineGroups + 1]);
                    returnLineGroups[NreturnLineGroups].x = (float[])Utils.CopyArray(returnLineGroups[NreturnLineGroups].x, new float[nFirst + nLast + 1]);
                    returnLineGroups[NreturnLineGroups].y = (float[])Utils.CopyArray(returnLineGroups[NreturnLineGroups].y, new float[nFirst + nLast + 1]);
                    returnLineGroups[NreturnLineGroups].ncorner = nFirst + nLast;
                    // Corners are written as pFirstArray reversed, then pLastArray, so the
                    // polyline runs from the first walk's far tip through the starting segment to
                    // the second walk's far tip. The triangle example gives B, C, A, B: four
                    // corners with the last repeating the first.
                    nUPTRIANGULM = 0;
                    // we'll write first array

                    for (counter = nFirst; counter >= 1; counter += -1)
                    {
                        nUPTRIANGULM = nUPTRIANGULM + 1;
                        returnLineGroups[NreturnLineGroups].x[nUPTRIANGULM] = pFirstArray[counter].X;
                        returnLineGroups[NreturnLineGroups].y[nUPTRIANGULM] = pFirstArray[counter].Y;
                    }
                    // we'll write last array
                    for (counter = 1; counter <= nLast; counter++)
                    {
                        nUPTRIANGULM = nUPTRIANGULM + 1;
                        returnLineGroups[NreturnLineGroups].x[nUPTRIANGULM] = pLastArray[counter].X;
                        returnLineGroups[NreturnLineGroups].y[nUPTRIANGULM] = pLastArray[counter].Y;
                    }
                }
            }
        }

        /// <summary>
        /// Create convex point set 
        /// </summary>
        public static void CreateConvexPointSet_version2(System.Drawing.PointF[] p, int nn, ref System.Drawing.PointF[] pArray, ref int nNode)
        {
            PointF[] H;
            int i;
            int iSameX;
            int j;

            PointF[] newP = null;

            //#1 points loaded into newP ordered by X
            i = 0;
            // Insertion sort: each point goes before the first stored point with a strictly larger
            // X, or at the end, so points with equal X keep their input order; newP is 0-based
            // with i points and one spare slot.
            for (int j1 = 0; j1 <= nn - 1; j1++)
            {
                float px = p[j1].X;
                float py = p[j1].Y;
                //! loop for the first left
                int iMinX = -1;
                for (int k = 0; k <= i - 1; k++)
                {
                    if (px < newP[k].X)
                    {
                        iMinX = k;
                        break;
                    }
                }

                if (iMinX > -1)
                {
                    i = i + 1;
                    newP = (PointF[])Utils.CopyArray(newP, new PointF[i + 1]);
                    // Shifts entries iMinX..i-1 up one place into the spare slot, opening the gap
                    // at iMinX.
                    for (int k = i - 1; k >= iMinX; k += -1)
                    {
                        newP[k + 1].X = newP[k].X;
                        newP[k + 1].Y = newP[k].Y;
                    }
                    newP[iMinX].X = px;
                    newP[iMinX].Y = py;
                }
                else
                {
                    i = i + 1;
                    newP = (PointF[])Utils.CopyArray(newP, new PointF[i + 1]);
                    newP[i - 1].X = px;
                    newP[i - 1].Y = py;
                }
            }

            //#2 points with the same X coordinate are ordered by Y
            j = 0;
            // Finds from j the first adjacent pair whose X values differ by at most ZERO, sorts
            // that run by Y, moves j past it, and repeats until no pair is found or the end is
            // reached.
            do
            {
                iSameX = 1;
                int iSameXMax = -1;
                // if any same x ....
                for (int k = j; k <= i - 2; k++)
                {
                    float dist = Math.Abs(newP[k].X - newP[k + 1].X);
                    if (dist <= Module_Declaration.ZERO)
                    {
                        iSameXMax = k;
                        break;
                    }
                }

                if (iSameXMax > -1)
                {
                    // Maps each index whose X is within ZERO of the run's first point to its Y;
                    // Hashtable enumerates Keys and Values in matching order, which keeps nKeys
                    // and nValues paired.
                    Hashtable sameX = new Hashtable();
                    sameX.Add(iSameXMax, newP[iSameXMax].Y);
                    int nSame = 0;
                    for (int k = iSameXMax + 1; k <= i - 1; k++)
                    {
                        float dist = Math.Abs(newP[k].X - newP[iSameXMax].X);
                        if (dist <= Module_Declaration.ZERO)
                        {
                            sameX.Add(k, newP[k].Y);
                            nSame = nSame + 1;
                        }
                    }

                    // found max and min....
                    int[] nKeys = new int[nSame + 1];
                    float[] nValues = new float[nSame + 1];
                    int kk = 0;
                    foreach (object key in sameX.Keys)
                    {
                        nKeys[kk] = Conversions.ToInteger(key);
                        kk = kk + 1;
                    }
                    kk = 0;
                    foreach (object value in sameX.Values)
                    {
                        nValues[kk] = Conversions.ToSingle(value);
                        kk = kk + 1;
                    }
                    // Array.Sort orders nValues ascending and carries nKeys along, so each Y keeps
                    // its index.
                    Array.Sort(nValues, nKeys);
                    kk = 0;
                    // The sorted Y values are written back to consecutive slots from iSameXMax.
                    // Example: X 1, 1, 1 with Y 5, 2, 9 become Y 2, 5, 9.
                    for (int k = iSameXMax; k <= iSameXMax + nSame; k++)
                    {
                        newP[k].X = newP[nKeys[kk]].X;
                        newP[k].Y = nValues[kk];
                        kk = kk + 1;
                    }
                    // found the new possible start index "j"
                    if (iSameXMax + nSame + 1 < i - 1)
                        j = iSameXMax + nSame + 1;
                    else
                    {
                        j = i - 1;
                        iSameX = 0;
                    }
                }
                if (iSameXMax == -1) iSameX = 0;
            } while (iSameX != 0);

            // H gets nn + 2 slots, room for chainHull_2D's closed output, which repeats its first
            // point.
            H = new PointF[nn + 1 + 1];
            // chainHull_2D expects input sorted by X and then by Y, which the two passes above
            // prepare.
            nNode = chainHull_2D(newP, nn, ref H);
            // we have the "H" set of points, the duplicated ones are removed
            i = 0;
            for (int iHull = 0; iHull <= nNode - 1; iHull++)
            {
                float x1 = H[iHull].X;
                float y1 = H[iHull].Y;
                int sameFlag = 0;

                // A hull point is kept only if no kept point lies within ZERO of it, which also
                // drops the closing copy of the first hull point, so pArray ends as an open
                // polygon from index 0.
                for (int k = 0; k <= i - 1; k++)
                {
                    float dist1 = get_distance_two_points(x1, y1, pArray[k].X, pArray[k].Y);
                    if (dist1 <= Module_Declaration.ZERO)
                    {
                        sameFlag = 1;
                        break;
                    }
                }

                if (sameFlag == 0)
                {
                    if (i > 1)
                    {
                        float dist2 = get_distance_two_points(x1, y1, pArray[1].X, pArray[1].Y);
                        if (dist2 <= Module_Declaration.ZERO)
                            sameFlag = 1;
                    }
                }
                if (sameFlag == 0)
                {
                    pArray = (PointF[])Utils.CopyArray(pArray, new PointF[i + 1]);
                    pArray[i].X = x1;
                    pArray[i].Y = y1;
                    i = i + 1;
                }
            }
            // The resize makes pArray's length equal the kept count i, which nNode also reports.
            Array.Resize(ref pArray, i);
            nNode = i;
        }

        /// <summary>
        /// Convex hull of the first n points of p, sorted by X then Y, built as a lower chain left
        /// to right and an upper chain right to left on the stack H. Returns the count written; H
        /// ends with its first point repeated and runs counterclockwise in a y-up frame. A point is
        /// kept only on a strict left turn, so collinear edge points are dropped. p[0] is read, so
        /// n must be at least 1.
        /// </summary>
        public static int chainHull_2D(System.Drawing.PointF[] p, int n, ref System.Drawing.PointF[] H)
        {
            int bot;
            int i;
            int minmin, minmax;
            int maxmin, maxmax;
            int maxIndex = -1;
            float x;

            // Get the indices of points with min x-coord and min|max y-coord
            minmin = 0;
            // minmin..minmax are the leading points sharing the exact smallest X; this equality is
            // exact, not within ZERO.
            x = p[0].X;
            for (i = 1; i <= n - 1; i++)
            {
                if (p[i].X != x) break;
            }
            minmax = i - 1;
            // When every point shares that X, the hull is the bottom point, the top point if its Y
            // differs, and the bottom point again: 2 or 3 entries.
            if (minmax == n - 1)
            {
                // Degenerate case:  all x-coords == xmin
                maxIndex = maxIndex + 1;
                H[maxIndex].X = p[minmin].X;
                H[maxIndex].Y = p[minmin].Y;
                if (p[minmax].Y != p[minmin].Y)
                {
                    maxIndex = maxIndex + 1;
                    H[maxIndex].X = p[minmax].X;
                    H[maxIndex].Y = p[minmax].Y;
                }

                maxIndex = maxIndex + 1;
                H[maxIndex].X = p[minmin].X;
                H[maxIndex].Y = p[minmin].Y;
                return maxIndex + 1;
            }

            // Get the indices of points with max x-coord and min|max y-coord
            maxmax = n - 1;
            // maxmin..maxmax are the trailing points sharing the exact largest X.
            x = p[n - 1].X;
            for (i = n - 2; i >= 0; i--)
            {
                if (p[i].X != x) break;
            }
            maxmin = i + 1;

            // Compute the lower hull on the stack H
            maxIndex = maxIndex + 1;
            H[maxIndex].X = p[minmin].X;
            H[maxIndex].Y = p[minmin].Y;

            i = minmax + 1;
            // Lower chain: points above or on the line from minmin to maxmin are skipped except
            // maxmin itself, which is always pushed; before each push, points that do not make a
            // strict left turn with the new point are popped.
            while (i <= maxmin)
            {
                // ignore p[i] if above or on the lower line
                if (isLeft(p[minmin], p[maxmin], p[i]) >= 0 & i < maxmin)
                {
                    i = i + 1;
                }
                else
                {
                    while (maxIndex > 0)
                    {
                        if (isLeft(H[maxIndex - 1], H[maxIndex], p[i]) > 0)
                            break;
                        maxIndex = maxIndex - 1;
                    }
                    maxIndex = maxIndex + 1;
                    H[maxIndex].X = p[i].X;
                    H[maxIndex].Y = p[i].Y;
                    i = i + 1;
                }
            }

            // Compute the upper hull on the stack H above the bottom hull
            if (maxmax != maxmin)
            {
                // When several points share the largest X, the top one starts the upper chain.
                maxIndex = maxIndex + 1;
                H[maxIndex].X = p[maxmax].X;
                H[maxIndex].Y = p[maxmax].Y;
            }

            // bot marks where the upper chain starts, so its pops never remove lower-chain points.
            bot = maxIndex;
            i = maxmin - 1;
            // Upper chain: walks from maxmin - 1 down to minmax, skipping points below or on the
            // line from maxmax to minmax except minmax itself. Example: sorted
            // (0,0),(1,-1),(1,1),(2,0) give the lower chain (0,0),(1,-1),(2,0), then (1,1) and
            // (0,0), returning 5.
            while (i >= minmax)
            {
                // ignore p[i] if below or on the upper line
                if (isLeft(p[maxmax], p[minmax], p[i]) >= 0 & i > minmax)
                {
                    i = i - 1;
                }
                else
                {
                    while (maxIndex > bot)
                    {
                        if (isLeft(H[maxIndex - 1], H[maxIndex], p[i]) > 0)
                            break;
                        maxIndex = maxIndex - 1;
                    }
                    maxIndex = maxIndex + 1;
                    H[maxIndex].X = p[i].X;
                    H[maxIndex].Y = p[i].Y;
                    i = i - 1;
                }
            }
            // When several points share the smallest X, the upper chain ends at the top one, so
            // the bottom-left point is pushed again to close the hull.
            if (minmax != minmin)
            {
                maxIndex = maxIndex + 1;
                H[maxIndex].X = p[minmin].X;
                H[maxIndex].Y = p[minmin].Y;
            }
            return maxIndex + 1;
        }

        /// <summary>
        /// Cross product of p0→p1 and p0→p2: positive when p2 is left of the directed line p0→p1 in
        /// a y-up frame, negative when right, twice the triangle's area in size. Example: p0 (0,0),
        /// p1 (1,0), p2 (0,1) gives 1.
        /// </summary>
        public static float isLeft(System.Drawing.PointF p0, System.Drawing.PointF p1, System.Drawing.PointF p2)
        {
            float functionReturnValue = 0;
            float isLeftReturn;
            isLeftReturn = (p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y);
            // Values smaller in magnitude than ZERO / 10 snap to 0, so nearly collinear points
            // count as on the line.
            if (Math.Abs(isLeftReturn) < (Module_Declaration.ZERO / 10)) isLeftReturn = 0;

            functionReturnValue = isLeftReturn;

            return functionReturnValue;
        }
    }
}
