/*
 * Rebuilds the outline of one wall, in wall-local coordinates (x along the length, y up the
 * height), so that doors and windows lying on its edge become notches cut out of it. It starts
 * from the four edges of the wall rectangle in the line list L. Each opening edge that lies along
 * an existing line replaces that line with the parts left over; any other opening edge is added as
 * a new line. When no line was added, the corners are the plain rectangle. Otherwise
 * Module_Numeric joins the lines into polylines, and the one whose convex point set has the
 * largest area gives the wall's BoundaryCorners.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace RevitBranorioLink
{
    internal sealed partial class Module_ReadElements
    {

        //----------------------------------------------------------
        public static void ReviseWallBoundaryCorners(int iwall)
        {//wall에서 door/window 면적을 제외해주는 boundary정보 수정
            int j;
            int jj;
            float x1 = 0;
            float x2 = 0;
            float y1 = 0;
            float y2 = 0;
            int nLine;
            int ipolyline;
            int npolyline = 0;
            int i;
            int k;
            int ns;
            int mprev;
            float foundA;
            Module_Declaration.Segment[] s;
            float length, area_polygon = 0, t;
            float tmpA;
            float cx = 0;
            float cy = 0;
            // Working list of boundary lines, used from index 1 to nLine. Each ArrayInit call
            // below grows it to nLine + 1 before the new entry is written.
            Module_Declaration.Line_Structure[] L = null;
            int nn;
            int ii;
            System.Drawing.PointF pl = new System.Drawing.PointF();
            System.Drawing.PointF pm = new System.Drawing.PointF();
            Module_Declaration.Polyline_Structure[] PL;
            float[,] array;
            System.Drawing.PointF[] pp;
            System.Drawing.PointF[] qq;

            nLine = 0;

            // The first four lines are the bottom, right, top and left edges of a length-by-height
            // rectangle with its origin at the wall's lower-left corner.
            nLine = (nLine + 1);
            L = Array_Extensions.ArrayInit(L, nLine + 1);
            L[nLine].x1 = 0;
            L[nLine].y1 = 0;
            L[nLine].x2 = Module_Declaration.WALLS[iwall].length();
            L[nLine].y2 = 0;

            nLine = (nLine + 1);
            L = Array_Extensions.ArrayInit(L, nLine + 1);
            L[nLine].x1 = Module_Declaration.WALLS[iwall].length();
            L[nLine].y1 = 0;
            L[nLine].x2 = Module_Declaration.WALLS[iwall].length();
            L[nLine].y2 = Module_Declaration.WALLS[iwall].Height;

            nLine = (nLine + 1);
            L = Array_Extensions.ArrayInit(L, nLine + 1);
            L[nLine].x1 = 0;
            L[nLine].y1 = Module_Declaration.WALLS[iwall].Height;
            L[nLine].x2 = Module_Declaration.WALLS[iwall].length();
            L[nLine].y2 = Module_Declaration.WALLS[iwall].Height;

            nLine = (nLine + 1);
            L = Array_Extensions.ArrayInit(L, nLine + 1);
            L[nLine].x1 = 0;
            L[nLine].y1 = 0;
            L[nLine].x2 = 0;
            L[nLine].y2 = Module_Declaration.WALLS[iwall].Height;

            mprev = 0;
            ns = 1;
            for (j = 1; j <= Module_Declaration.WALLS[iwall].nDoorWindows; j++)
            {
                // jj picks one edge of opening j: 1 is the bottom, 2 the right side, 3 the top and
                // 4 the left side, each built from x0, y0, width and height.
                for (jj = 1; jj <= 4; jj++)
                {
                    if (jj == 1)
                    { x1 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0; y1 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0; x2 = (Module_Declaration.WALLS[iwall].DoorWindows[j].x0 + Module_Declaration.WALLS[iwall].DoorWindows[j].width); y2 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0; }
                    if (jj == 2)
                    { x1 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0 + Module_Declaration.WALLS[iwall].DoorWindows[j].width; y1 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0; x2 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0 + Module_Declaration.WALLS[iwall].DoorWindows[j].width; y2 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0 + Module_Declaration.WALLS[iwall].DoorWindows[j].height; }
                    if (jj == 3)
                    { x1 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0; y1 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0 + Module_Declaration.WALLS[iwall].DoorWindows[j].height; x2 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0 + Module_Declaration.WALLS[iwall].DoorWindows[j].width; y2 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0 + Module_Declaration.WALLS[iwall].DoorWindows[j].height; }
                    if (jj == 4)
                    { x1 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0; y1 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0; x2 = Module_Declaration.WALLS[iwall].DoorWindows[j].x0; y2 = Module_Declaration.WALLS[iwall].DoorWindows[j].y0 + Module_Declaration.WALLS[iwall].DoorWindows[j].height; }

                    // mprev records whether this opening edge was merged into an existing line. It
                    // is reset for every edge so that an unmatched edge is appended after the
                    // scan.
                    mprev = 0;
                    for (i = 1; i <= nLine; i++)
                    {
                        Module_Declaration.Segment s0 = new Module_Declaration.Segment();
                        Module_Declaration.Segment s1 = new Module_Declaration.Segment();
                        s0.P0.X = L[i].x1;
                        s0.P0.Y = L[i].y1;
                        s0.P1.X = L[i].x2;
                        s0.P1.Y = L[i].y2;

                        s1.P0.X = x1;
                        s1.P0.Y = y1;
                        s1.P1.X = x2;
                        s1.P1.Y = y2;
                        ns = 0;

                        // The code treats a return of 2 as an overlap between line i and the
                        // opening edge, with the overlap's ends returned in pl and pm.
                        ns = Module_Numeric.intersect2D_Segments(s0, s1, ref pl, ref pm);
                       
                        if (ns == 2)
                        {
                            length = Module_Numeric.get_distance_two_points(pl.X, pl.Y, pm.X, pm.Y);
                            t = Module_Numeric.get_distance_two_points(x1, y1, x2, y2);
                            // The line is split only when the overlap is as long as the whole
                            // opening edge, within ZERO, so the edge lies wholly on line i. A
                            // partial overlap leaves line i as it is and the scan goes on.
                            if (Math.Abs(length - t) <= Module_Declaration.ZERO)
                            { // pm -- pl // x1 -- x2
                                // The opening is flagged as sitting on the boundary. Line i is
                                // then replaced by up to two leftover pieces, and the covered part
                                // itself is never added, which leaves a gap.
                                Module_Declaration.WALLS[iwall].DoorWindows[j].iflag = 2;
                                Module_Utility.ArrayDeleteElement(L,i); // 중복되는 line을 제거
                                nLine = nLine - 1;
                              

                                    // This test finds which end of the overlap lies nearer to the
                                    // line's start P0. Example: the bottom line runs (0,0)-(10,0)
                                    // and a door has x0=2, width=1, y0=0. Its bottom edge overlaps
                                    // from pl=(2,0) to pm=(3,0), and 3 > 2, so the pieces
                                    // (0,0)-(2,0) and (3,0)-(10,0) are kept.
                                    if (Module_Numeric.get_distance_two_points(s0.P0.X, s0.P0.Y, pm.X, pm.Y) > Module_Numeric.get_distance_two_points(s0.P0.X, s0.P0.Y, pl.X, pl.Y)) //(collinear: pm -- pl // x1 --- x2)
                                    {
                                        length = Module_Numeric.get_distance_two_points(s0.P0.X, s0.P0.Y, pl.X, pl.Y);
                                            // Pieces no longer than ZERO are skipped. An opening
                                            // that starts at x=0, for example, leaves no left-hand
                                            // piece.
                                            if (length > Module_Declaration.ZERO) 
                                            { //x1 -- pl
                                                nLine = (nLine + 1);
                                                L = Array_Extensions.ArrayInit(L, (nLine + 1));
                                                L[nLine].x1 = s0.P0.X;
                                                L[nLine].y1 = s0.P0.Y;
                                                L[nLine].x2 = pl.X;
                                                L[nLine].y2 = pl.Y;
                                            }
                                            length = Module_Numeric.get_distance_two_points(s0.P1.X, s0.P1.Y, pm.X, pm.Y);
                                            if (length > Module_Declaration.ZERO) 
                                            {
                                                nLine = (nLine + 1);
                                                L = Array_Extensions.ArrayInit(L, (nLine + 1));
                                                L[nLine].x1 = pm.X;
                                                L[nLine].y1 = pm.Y;
                                                L[nLine].x2 = s0.P1.X;
                                                L[nLine].y2 = s0.P1.Y;
                                            }
                                    }
                                    else
                                    {//(pm -- x1 --- x2 --- pl)
                                        // Here pm is the end nearer to P0, so the kept pieces are
                                        // P0-pm and pl-P1.
                                        length = Module_Numeric.get_distance_two_points(s0.P0.X, s0.P0.Y, pm.X, pm.Y);
                                        if (length > Module_Declaration.ZERO)
                                        {//x1 -- pm
                                            nLine = (nLine + 1);
                                            L = Array_Extensions.ArrayInit(L, nLine + 1);
                                            L[nLine].x1 = s0.P0.X;
                                            L[nLine].y1 = s0.P0.Y;
                                            L[nLine].x2 = pm.X;
                                            L[nLine].y2 = pm.Y;
                                        }
                                        length = Module_Numeric.get_distance_two_points(s0.P1.X, s0.P1.Y, pl.X, pl.Y);
                                            if (length > Module_Declaration.ZERO) 
                                            {//x2 --- pl
                                                nLine = (nLine + 1);
                                                L = Array_Extensions.ArrayInit(L, nLine + 1);
                                                L[nLine].x1 = pl.X;
                                                L[nLine].y1 = pl.Y;
                                                L[nLine].x2 = s0.P1.X;
                                                L[nLine].y2 = s0.P1.Y;
                                            }
                                    }
                                    // The break stops the scan after the first matching line,
                                    // because L was just changed and nLine counts the new pieces.
                                    mprev = 1;
                                    break;
                            }
                        }
                        
                    }
                    // An edge that lies on no boundary line is added whole. In the door example
                    // its left, right and top edges are added, so together with the split bottom
                    // line they trace the notch.
                    if (mprev == 0)
                    {
                        nLine = (nLine + 1);
                        L = Array_Extensions.ArrayInit(L, nLine + 1);
                        L[nLine].x1 = x1;
                        L[nLine].y1 = y1;
                        L[nLine].x2 = x2;
                        L[nLine].y2 = y2;
                    }
                }
            }

            // A count of exactly four means no line was added or split, so the corners are set
            // straight to the rectangle, counter-clockwise from the origin.
            if (nLine == 4)
            {
                Module_Declaration.WALLS[iwall].nBoundadryCorner = 4;
                Module_Declaration.WALLS[iwall].BoundaryCorners = new System.Drawing.PointF[(Module_Declaration.WALLS[iwall].nBoundadryCorner + 1)];
                Module_Declaration.WALLS[iwall].BoundaryCorners[1].X = 0;
                Module_Declaration.WALLS[iwall].BoundaryCorners[1].Y = 0;
                Module_Declaration.WALLS[iwall].BoundaryCorners[2].X = Module_Declaration.WALLS[iwall].length();
                Module_Declaration.WALLS[iwall].BoundaryCorners[2].Y = 0;
                Module_Declaration.WALLS[iwall].BoundaryCorners[3].X = Module_Declaration.WALLS[iwall].length();
                Module_Declaration.WALLS[iwall].BoundaryCorners[3].Y = Module_Declaration.WALLS[iwall].Height;
                Module_Declaration.WALLS[iwall].BoundaryCorners[4].X = 0;
                Module_Declaration.WALLS[iwall].BoundaryCorners[4].Y = Module_Declaration.WALLS[iwall].Height;
            }

            // With more than four lines, the pieces are copied into Segment form, indexed from 1,
            // as FindPolylines expects.
            if (nLine > 4)
            {
                s = null;
                for (i = 1; i <= nLine; i++)
                {
                    s = Array_Extensions.ArrayInit(s, i + 1);
                    s[i].P0.X = L[i].x1; s[i].P0.Y = L[i].y1; s[i].P1.X = L[i].x2; s[i].P1.Y = L[i].y2;
                }

                PL = null;
                ipolyline = 0;
                // FindPolylines returns ipolyline polylines in PL. If it finds none, the wall's
                // boundary fields are left unchanged.
                Module_Numeric.FindPolylines(nLine, s, ref ipolyline, ref PL);
                if (ipolyline > 0)
                {
                    k = 0;
                    // Starting far below any real area means the first polyline is taken unless a
                    // later one scores a larger area.
                    foundA = -1.0E+20f;
                    for (ii = 1; ii <= ipolyline; ii++)
                    {
                        nn = PL[ii].ncorner;
                        pp = null;
                        pp = new System.Drawing.PointF[nn + 1];
                        // The corners are copied into pp from index 0, while PL stores them from
                        // index 1.
                        for (jj = 1; jj <= nn; jj++) { pp[jj - 1].X = PL[ii].x[jj]; pp[jj - 1].Y = PL[ii].y[jj]; }
                        qq = null;
                        // npolyline comes back from the convex-point call, and the area is then
                        // taken from qq. The corners used are the npolyline corners of the
                        // computed point set.
                        Module_Numeric.CreateConvexPointSet_version2(pp, nn, ref qq, ref npolyline);

                        // AreaPolygon reads corners from rows 1 to npolyline, with x in column 1
                        // and y in column 2. Row 0 and column 0 are not filled.
                        array = new float[npolyline + 1, 3];
                        for (i = 1; i <= npolyline; i++) { array[i, 1] = qq[i - 1].X; array[i, 2] = qq[i - 1].Y; }

                        tmpA = 0;
                        // The area compared is that of the convex point set in qq, not of the
                        // polyline itself. A notched outline is therefore ranked by the area of
                        // the convex set built from its corners.
                        Module_Numeric.AreaPolygon(npolyline, array, 0, ref area_polygon, ref tmpA, ref cx, ref cy);
                        if (area_polygon > foundA) 
                        { 
                            foundA = area_polygon;
                            k = ii;
                        }
                    }

                    // The boundary takes the first ncorner - 1 corners of the chosen polyline, so
                    // its last stored corner is dropped. The corners are copied from index 1,
                    // matching the rectangle case.
                    Module_Declaration.WALLS[iwall].nBoundadryCorner = (PL[k].ncorner - 1);
                    Module_Declaration.WALLS[iwall].BoundaryCorners = new System.Drawing.PointF[Module_Declaration.WALLS[iwall].nBoundadryCorner + 1];
                    for (j = 1; j <= Module_Declaration.WALLS[iwall].nBoundadryCorner; j++)
                    {
                        Module_Declaration.WALLS[iwall].BoundaryCorners[j].X = PL[k].x[j];
                        Module_Declaration.WALLS[iwall].BoundaryCorners[j].Y = PL[k].y[j];
                    }
                }
            }
        }
    }
}
