/*
 * Reads the concrete structural columns of the active Revit document into the shared
 * Module_Declaration.COLUMNS table, advancing NCOL for each entry written. For each column,
 * readElements_Column builds a plan outline from the element's coarse geometry and matches its
 * base and top levels against the LEVELS table. It then writes either one entry, or one entry per
 * storey between those levels. Each entry gets a centroid, section sizes A and B from type
 * parameters, a shape and rotation angle, an end fixity and, when a concrete material is found,
 * its elastic and strength properties. LEVELS, NLEVEL, COLUMNS and the form's progress bar are
 * shared state that must be set up before the call, and a failure on one column is shown in a
 * message box before the loop moves on.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Windows.Forms;

namespace RevitBranorioLink
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed partial class Module_ReadElements
    {
        /// <summary>
        /// Walks every column that passes the filter below and appends to COLUMNS, starting at
        /// index NCOL + 1. When base and top match the same LEVELS index, one entry is written with
        /// a height from the column's own levels and offsets. That includes the case where neither
        /// matches and both stay 0. Otherwise one entry is written per storey, from levelBaseID up
        /// to levelEndID - 1. Columns with no outline points are skipped without an entry. An
        /// exception inside one column's processing is caught per element, so earlier entries stay
        /// and later columns are still read.
        /// </summary>
        public static void readElements_Column()
        {
            // Both filters are combined with a logical AND below, so an element passes only if it
            // is a column instance and its structural material type is concrete; a concrete beam
            // or a steel column is left out.
            var elementFilters = new List<ElementFilter>(2)
            {
                new StructuralInstanceUsageFilter(StructuralInstanceUsage.Column),
                new StructuralMaterialTypeFilter(StructuralMaterialType.Concrete)
            };
            // The collector runs on the active document; ToElements turns the result into a list,
            // so its Count is known up front and serves as the progress bar total.
            var collector = new FilteredElementCollector(Command.rvtDoc.Document);
            var tElements = collector
                .WherePasses(new LogicalAndFilter(elementFilters))
                .ToElements();

            // Holds the current element's integer id; it is set before the try block so the catch
            // can name the column that failed.
            var count = 0;
            // Set to 1 for a column whose outline came from a horizontal solid face with more than
            // five points, which later gives it the Complex shape and a stored curve; 0 otherwise.
            var j_column = 0;
            // Counts elements visited, including ones later skipped by continue, so the progress
            // bar reaches its total at the last element.
            var incrementPb = 0;
            // These four are declared outside the loop and only assigned when a match is found.
            // They are reset to 0 for each column, so a column whose level or release cannot be
            // matched gets 0 rather than the previous column's values.
            int levelBaseID = 0, levelEndID = 0;
            int topRelease = 0, bottomRelease = 0;
            foreach (var element in tElements)
            {
                incrementPb += 1;
                // The bar is advanced only while it is visible. The form's bar is copied into a
                // local and handed to ProgressBarUpdate by ref, with the running count and the
                // total. Whatever the local holds afterwards is stored back on the form.
                if (Module_Declaration.Form1.ProgressBar1.Visible)
                {
                    var form = Module_Declaration.Form1;
                    var progressBar = form.ProgressBar1;
                    Module_ModelSettings.ProgressBarUpdate(incrementPb, tElements.Count, ref progressBar);
                    form.ProgressBar1 = progressBar;
                }
                count = element.Id.IntegerValue;
                levelBaseID = 0; levelEndID = 0;
                topRelease = 0; bottomRelease = 0;
                try
                {
                    // Fresh geometry options at coarse detail are made for each element; the
                    // lines, arcs and faces read below come from geometry at this detail level.
                    var opt = Command.rvtApp.Application.Create.NewGeometryOptions();
                    opt.DetailLevel = ViewDetailLevel.Coarse;
                    var geometry = element.get_Geometry(opt);
                    // Only Line, Arc and Solid objects sitting directly in this collection are
                    // examined below; any other kind of geometry object adds no points.
                    var collection = geometry.Objects;
                    // pts and npts grow together through InsertPoint2PointSet, npts being the
                    // count of points held. If no point is ever added, pts stays null and the
                    // element is skipped further down.
                    System.Drawing.PointF[] pts = null;
                    int npts = 0; //number of points
                    float Z = 0.0f;
                    // isRounded starts true and goes false when the type or family name marks the
                    // column as round, or when an arc is met in its geometry. A false value later
                    // forces B to 0 and so the Circular shape. isCircular is set only by the name
                    // test.
                    bool isRounded = true;

                    var fi = element as FamilyInstance;
                    bool isCircular = false;

                    // The name test is case-sensitive and accepts just the spellings listed, on
                    // either the type name or the family name. A family named
                    // "Concrete-Round-Column" sets isCircular; one named "concrete round column"
                    // in lower case does not.
                    if (fi.Symbol.Name.Contains("ROUND") ||
                        fi.Symbol.Name.Contains("Round") ||
                        fi.Symbol.Name.Contains("Circular") ||
                        fi.Symbol.Name.Contains("CIRCULAR") ||
                        fi.Symbol.Family.Name.Contains("ROUND") ||
                        fi.Symbol.Family.Name.Contains("Round") ||
                        fi.Symbol.Family.Name.Contains("CIRCULAR") ||
                        fi.Symbol.Family.Name.Contains("Circular"))
                    {
                        isRounded = false;
                        isCircular = true;
                    }

                    //Reading through points of element
                    var iCurve = 0;
                    // Reset per element, so a complex outline found on one column does not carry
                    // into the next.
                    j_column = 0;
                    // First pass over the geometry: each Line contributes its tessellated points
                    // in plan, and the pass stops at the first Arc. Points from lines met before
                    // that arc stay in pts.
                    foreach (GeometryObject o in collection)
                    {
                        var c = o as Line;
                        if (c != null)
                        {
                            iCurve += 1;
                            // For a straight line the tessellation is its two end points, so every
                            // line adds its start and end.
                            var tessellated = c.Tessellate();
                            foreach (var pt in tessellated)
                            {
                                // Both npts and pts are passed by ref, so the helper updates the
                                // count and the array together; only X and Y are passed, which
                                // makes the outline a plan shape.
                                Module_ModelSettings.InsertPoint2PointSet(ref npts, ref pts, (float)pt.X, (float)pt.Y);
                                Z = (float)pt.Z;
                            }
                        }

                        // An arc means the section is not treated as rectangular; breaking here
                        // leaves any later lines in the collection unread.
                        if (o is Arc)
                        {
                            isRounded = false;
                            break;
                        }
                    }

                    // The solid pass runs for straight-edged columns and for columns named round.
                    // A column with an arc but no round name skips it and keeps only the points
                    // its lines gave before the arc.
                    if (isRounded || isCircular)
                    {
                        foreach (GeometryObject o in collection)
                        {
                            // The first Solid that has both faces and edges is read, and after it
                            // the loop ends either way, so later solids are ignored. A solid with
                            // no faces or no edges is passed over and the next object is tried.
                            var so = o as Solid;
                            if (so != null)
                            {
                                if (so == null || so.Faces.Size < 1 || so.Edges.Size < 1)
                                    continue;
                                // Faces are searched for the first planar one whose normal points
                                // straight up or down, which gives the column's cross-section
                                // outline in plan.
                                foreach (Face f in so.Faces)
                                {
                                    if (!(f is PlanarFace planarFace))
                                    {
                                        continue;
                                    }

                                    // The normal is rounded to four decimals before the test, so
                                    // (0.00002, 0, -0.99999) counts as (0, 0, -1). The single |
                                    // evaluates both Z comparisons but gives the same result as
                                    // ||.
                                    if (Math.Round(planarFace.Normal.X, 4) == 0 && Math.Round(planarFace.Normal.Y, 4) == 0 &&
                                        (Math.Round(planarFace.Normal.Z, 4) == 1 | Math.Round(planarFace.Normal.Z, 4) == -1))
                                    {
                                        // The face is triangulated and every mesh vertex is
                                        // appended in plan after any line points already gathered.
                                        // The face search then stops at this first horizontal
                                        // face.
                                        var mesh = f.Triangulate();
                                        foreach (var pt in mesh.Vertices)
                                        {
                                            Module_ModelSettings.InsertPoint2PointSet(ref npts, ref pts,
                                                (float)pt.X, (float)pt.Y);
                                            Z = (float)pt.Z;
                                        }

                                        break;
                                    }
                                }

                                // npts counts every point gathered so far. A rectangular face
                                // alone yields four vertices and stays simple, while an outline
                                // with six vertices reaches npts 6 and marks the column complex.
                                // Either way the solid loop ends here.
                                if (npts > 5)
                                {
                                    j_column = 1;
                                    break;
                                }

                                break;
                            }
                        }
                    }

                    // No points were found, so this element produces no COLUMNS entry and NCOL is
                    // unchanged; the continue moves straight to the next element.
                    if (pts == null)
                    {
                        continue;
                    }

                    // A triangulated round face has many vertices and would pass the
                    // more-than-five test, so columns named round are kept out of the Complex
                    // shape here.
                    if (isCircular)
                        j_column = 0;

                    Level endLevel = null;
                    try
                    {
                        // The top level is read from the instance's top-level parameter and
                        // resolved to a Level; any exception while doing so leaves endLevel null
                        // instead of ending this column here.
                        endLevel =
                            Command.rvtDoc.Document.get_Element(element
                                .get_Parameter(BuiltInParameter.FAMILY_TOP_LEVEL_PARAM).AsElementId()) as Level;
                    }
                    catch (Exception)
                    {
                        endLevel = null;
                    }

                    Level baseLevel = null;
                    try
                    {
                        // Same lookup for the base level, with any exception leaving baseLevel
                        // null.
                        baseLevel =
                            Command.rvtDoc.Document.get_Element(element
                                .get_Parameter(BuiltInParameter.FAMILY_BASE_LEVEL_PARAM).AsElementId()) as Level;
                    }
                    catch (Exception)
                    {
                        baseLevel = null;
                    }

                    // Only endLevel is checked before baseLevel.Elevation is read. A column with a
                    // top level but no base level throws here and is reported by the outer catch;
                    // one with no top level throws at its height below, reported the same way.
                    if (endLevel != null)
                    {
                        // LEVELS is scanned from index 1 to NLEVEL. Each Revit elevation is
                        // multiplied by factor_Foot2Meter and compared with the table's elevation
                        // within ZERO, and a later match overwrites an earlier one. For example,
                        // if LEVELS[2] matches the base and LEVELS[5] the top, levelBaseID is 2
                        // and levelEndID is 5; an unmatched end keeps 0.
                        for (int n = 1; n <= Module_Declaration.NLEVEL; n++)
                        {
                            if (Math.Abs(Module_Declaration.LEVELS[n].Elevation - baseLevel.Elevation *
                                    Module_Declaration.factor_Foot2Meter) <=
                                Module_Declaration.ZERO)
                                levelBaseID = n;
                            if (Math.Abs(Module_Declaration.LEVELS[n].Elevation - endLevel.Elevation *
                                    Module_Declaration.factor_Foot2Meter) <=
                                Module_Declaration.ZERO)
                                levelEndID = n;
                        }
                    }

                    // Release values are read from the instance parameters by exact ordinal name.
                    // In the single-entry branch, 0 or 1 for top and bottom selects one of four
                    // end fixities, and other values leave EndFixity as it was. The per-storey
                    // branch does not use them.
                    ParameterSet parameters = element.Parameters;
                    foreach (Parameter param in parameters)
                    {
                        var _ParamName = param.Definition.Name;
                        if (string.CompareOrdinal(_ParamName, "Top Release") == 0)
                            topRelease = param.AsInteger();
                        if (string.CompareOrdinal(_ParamName, "Bottom Release") == 0)
                            bottomRelease = param.AsInteger();
                    }

                    // Base and top resolve to the same storey index, so the column gets one entry,
                    // and its height comes from its own levels and offsets, not from a storey span.
                    if (levelBaseID == levelEndID)
                    {
                        // two points are at the same level, a New column will be created
                        Module_Declaration.NCOL += 1;
                        // A temporary outline whose arrays are sized npts + 1, because these
                        // structures use indices 1 to npts with slot 0 unused. pts is zero-based,
                        // hence pts[i - 1]. Coordinates are converted to metres on the way in.
                        Module_Declaration.ClosedLine_Structure cnl = default(Module_Declaration.ClosedLine_Structure);
                        cnl.x = new float[npts + 1];
                        cnl.y = new float[npts + 1];
                        for (var i = 1; i <= npts; i++)
                        {
                            cnl.x[i] = (pts[i - 1].X * (float)Module_Declaration.factor_Foot2Meter);
                            cnl.y[i] = (pts[i - 1].Y * (float)Module_Declaration.factor_Foot2Meter);
                        }

                        cnl.ncorner = npts;
                        float cx = 0.0f;
                        float cy = 0.0f;
                        // GetCentroid writes its result into cx and cy, which become the column's
                        // plan position.
                        cnl.GetCentroid(ref cx, ref cy);
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].x = cx;
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].y = cy;
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].label = element.Name;

                        // A complex column also keeps its full outline in CurveArray[1], with slot
                        // 0 unused so the array has length 2, plus each corner relative to the
                        // centroid. For example, a corner at (2.0, 3.0) with centroid (1.5, 2.5)
                        // is stored as (0.5, 0.5).
                        if (j_column == 1)
                        {
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].NoCurves = 1;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray =
                                new Module_Declaration.ClosedLine_Structure[2];
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].ncorner = npts;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x =
                                new float[npts + 1];
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y =
                                new float[npts + 1];
                            for (var i = 1; i <= npts; i++)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x[i] =
                                    pts[i - 1].X * (float)Module_Declaration.factor_Foot2Meter;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y[i] =
                                    pts[i - 1].Y * (float)Module_Declaration.factor_Foot2Meter;
                            }

                            // The centroid is recomputed from CurveArray[1], which holds the same
                            // points, and overwrites the position set above; the relative
                            // coordinates below depend on these cx and cy.
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].GetCentroid(ref cx,
                                ref cy);
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].x = cx;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].y = cy;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].xrelative =
                                new float[Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                              .ncorner +
                                          1];
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].yrelative =
                                new float[Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                              .ncorner +
                                          1];
                            for (var i = 1; i <= Module_Declaration.COLUMNS[Module_Declaration.NCOL]
                                        .CurveArray[1].ncorner;
                                i++)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].xrelative[i] =
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x[i] - cx;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].yrelative[i] =
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y[i] - cy;
                            }
                        }

                        // The height is the column's length in metres, from its base level plus base
                        // offset up to its top level plus top offset.
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Height =
                            (float)(Math.Abs(endLevel.Elevation +
                                             element.get_Parameter(BuiltInParameter.FAMILY_TOP_LEVEL_OFFSET_PARAM).AsDouble() -
                                             baseLevel.Elevation -
                                             element.get_Parameter(BuiltInParameter.FAMILY_BASE_LEVEL_OFFSET_PARAM).AsDouble()) *
                                    Module_Declaration.factor_Foot2Meter);

                        // The storey index comes from GetLevelID_fromRLEVELS, given the element's
                        // own level elevation converted to metres. The per-storey branch passes
                        // LEVELS[k].Elevation instead, which is already in the table's units.
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].levelID =
                            GetLevelID_fromRLEVELS(
                                (float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter));

                        // The type element supplies objectType and the section sizes: b, h and
                        // Col_dia are looked up among the type's parameters, not the instance's.
                        var unTypedColumn = Command.rvtDoc.Document.get_Element(element.GetTypeId());
                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].objectType =
                            unTypedColumn.Name;

                        var parameterNames = new string[100 + 1];
                        var iParameter = 0;
                        parameters = unTypedColumn.Parameters;
                        foreach (Parameter p in parameters)
                        {
                            var paramName = p.Definition.Name;

                            iParameter += 1;
                            parameterNames[iParameter] = paramName;

                            // Names are matched exactly and case-sensitively: b goes to A and h to
                            // B, both converted to metres.
                            if (string.CompareOrdinal(paramName, "b") == 0)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                    (float)p.AsDouble() * (float)Module_Declaration.factor_Foot2Meter;
                            if (string.CompareOrdinal(paramName, "h") == 0)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                    (float)p.AsDouble() * (float)Module_Declaration.factor_Foot2Meter;
                            // For columns named round, Col_dia sets A to the diameter, clears B
                            // and ends the scan, so a b or h later in the parameter order is not
                            // read.
                            if (isCircular)
                            {
                                if (string.CompareOrdinal(paramName, "Col_dia") == 0)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                        (float)p.AsDouble() * (float)Module_Declaration.factor_Foot2Meter;
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;
                                    break;
                                }
                            }
                        }

                        // If B is still zero, because no h was found or Col_dia cleared it, B
                        // takes A's value. For example, b = 0.4 m with B still 0 gives A = B =
                        // 0.4.
                        if (Module_Declaration.COLUMNS[Module_Declaration.NCOL].B == 0.0f)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;

                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = 0.0f;
                        // Any arc or round name clears B again, which selects the Circular shape
                        // just below. For a column named round, B went from 0 to A at the line
                        // above and returns to 0 here.
                        if (!isRounded)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;

                        // B decides the shape: zero gives Circular, with A as the single size.
                        // Non-zero gives Rectangular, whose rotation and side order are worked out
                        // from the first three outline points, so pts must hold at least three
                        // points on this path.
                        if (Module_Declaration.COLUMNS[Module_Declaration.NCOL].B == 0.0f)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                Module_Declaration.Shape.Circular;
                        else
                        {
                            // Rectanguler Shape
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                Module_Declaration.Shape.Rectangular;
                            // 999 marks an edge as not vertical. f1 becomes 0 when the edge from
                            // pts[0] to pts[1] has an X difference within ZERO, and f2 likewise
                            // for the edge from pts[1] to pts[2].
                            float f1 = 999.0f;
                            float f2 = 999.0f;
                            if (Math.Abs(pts[1].X * Module_Declaration.factor_Foot2Meter -
                                    pts[0].X * Module_Declaration.factor_Foot2Meter) <=
                                Module_Declaration.ZERO)
                                f1 = 0.0f;
                            if (Math.Abs(pts[1].X * Module_Declaration.factor_Foot2Meter -
                                    pts[2].X * Module_Declaration.factor_Foot2Meter) <=
                                Module_Declaration.ZERO)
                                f2 = 0.0f;
                            // angle1 and angle2 receive the lengths in metres of the edges pts[0]
                            // to pts[1] and pts[1] to pts[2]; they decide which side A should
                            // describe.
                            var angle1 = (float)Module_Numeric.get_distance_two_points(
                                pts[0].X * (float)Module_Declaration.factor_Foot2Meter,
                                pts[0].Y * (float)Module_Declaration.factor_Foot2Meter,
                                pts[1].X * (float)Module_Declaration.factor_Foot2Meter,
                                pts[1].Y * (float)Module_Declaration.factor_Foot2Meter);
                            var angle2 = (float)Module_Numeric.get_distance_two_points(
                                pts[1].X * (float)Module_Declaration.factor_Foot2Meter,
                                pts[1].Y * (float)Module_Declaration.factor_Foot2Meter,
                                pts[2].X * (float)Module_Declaration.factor_Foot2Meter,
                                pts[2].Y * (float)Module_Declaration.factor_Foot2Meter);
                            // At least one edge runs along Y, so the section is axis-aligned and
                            // Angle stays 0. The edge next to a vertical one lies along X, and if
                            // its length differs from A by more than ZERO, A and B are swapped so
                            // A is the X-direction side. For example, with A = 0.3, B = 0.5 and f1
                            // zero, an X edge of 0.5 swaps them to A = 0.5, B = 0.3.
                            if (f1 == 0.0f | f2 == 0.0f)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = 0.0f;
                                if (f1 == 0.0f)
                                {
                                    if (Math.Abs(angle2 - Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                        Module_Declaration.ZERO)
                                    {
                                        var doubleTemp =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                            doubleTemp;
                                    }
                                }

                                // When the edge pts[1] to pts[2] is the vertical one, the edge
                                // pts[0] to pts[1] is checked against A instead. If both f1 and f2
                                // are zero, both checks run in turn.
                                if (f2 == 0.0f)
                                {
                                    if (Math.Abs(angle1 - Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                        Module_Declaration.ZERO)
                                    {
                                        var doubleTemp =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                            doubleTemp;
                                    }
                                }
                            }
                            else
                            {
                                // Neither edge is vertical, so both X differences exceed ZERO and
                                // the divisions below are defined. f1 and f2 become the slopes of
                                // the two edges in degrees, between -90 and 90.
                                f1 = 0.0f;
                                f2 = 0.0f;
                                f1 = (float)(Math.Atan(
                                                 (pts[1].Y * Module_Declaration.factor_Foot2Meter -
                                                  pts[0].Y * Module_Declaration.factor_Foot2Meter) /
                                                 (pts[1].X * Module_Declaration.factor_Foot2Meter -
                                                  pts[0].X * Module_Declaration.factor_Foot2Meter)
                                             ) * 180 /
                                             Math.PI);
                                f2 = (float)(Math.Atan(
                                                 (pts[1].Y * Module_Declaration.factor_Foot2Meter -
                                                  pts[2].Y * Module_Declaration.factor_Foot2Meter) /
                                                 (pts[1].X * Module_Declaration.factor_Foot2Meter -
                                                  pts[2].X * Module_Declaration.factor_Foot2Meter)
                                             ) * 180 /
                                             Math.PI);
                                // Only a positive slope sets Angle. If that edge's length differs
                                // from A, A and B are swapped and the angle becomes 90 minus the
                                // slope. For example, an edge at 30 degrees with length 0.5 and A
                                // = 0.3 gives A = 0.5, B = 0.3 and Angle 60. When f2 is also
                                // positive, its result below overrides this one.
                                if (f1 > 0.0f)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = f1;
                                    if (Math.Abs(angle1 - Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                        Module_Declaration.ZERO)
                                    {
                                        var doubleTemp =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                            doubleTemp;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                            90.0f - f1;
                                    }
                                }

                                if (f2 > 0.0f)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = f2;
                                    if (Math.Abs(angle2 - Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                        Module_Declaration.ZERO)
                                    {
                                        var doubleTemp =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                            doubleTemp;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                            90.0f - f2;
                                    }
                                }
                            }

                            // The angle is rounded to three decimals, so 29.99987 becomes 30.0
                            // before being stored as a float.
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                (float)Math.Round(Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle, 3);
                        }

                        // Columns named round end with B at 0 and the Circular shape, whatever the
                        // steps above chose.
                        if (isCircular)
                        {
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                Module_Declaration.Shape.Circular;
                        }

                        // Complex takes precedence over Rectangular or Circular for the stored
                        // shape; named round columns cannot reach it because j_column was cleared
                        // for them earlier.
                        if (j_column == 1)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                Module_Declaration.Shape.Complex;

                        // FIX - FIX
                        if (topRelease == 0 && bottomRelease == 0)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].EndFixity =
                                Module_Declaration.EndFixity.FixTop_FixBottom;

                        // PIN - PIN
                        if (topRelease == 1 && bottomRelease == 1)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].EndFixity =
                                Module_Declaration.EndFixity.PinTop_PinBottom;

                        //FIX - PIN
                        if (topRelease == 1 && bottomRelease == 0)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].EndFixity =
                                Module_Declaration.EndFixity.PinTop_FixBottom;

                        //PIN - FIX
                        if (topRelease == 0 && bottomRelease == 1)
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].EndFixity =
                                Module_Declaration.EndFixity.FixTop_PinBottom;

                        // The material comes first from the instance parameter named Column
                        // Material. If that is absent or does not resolve to a Material, the first
                        // of the element's materials whose name contains Concrete (case-sensitive)
                        // is used. With neither, the material fields stay as they were.
                        Material materialConc = null;
                        foreach (Parameter p in element.Parameters)
                        {
                            string paramName = p.Definition.Name;
                            if (string.CompareOrdinal(paramName, "Column Material") == 0)
                            {
                                ElementId mid = p.AsElementId();
                                materialConc = Command.rvtDoc.Document.get_Element(mid) as Material;
                                break;
                            }
                        }

                        if (materialConc == null)
                        {
                            foreach (Material m in element.Materials)
                            {
                                if (m.Name.Contains("Concrete"))
                                {
                                    materialConc = m;
                                    break;
                                }
                            }
                        }

                        if (materialConc != null)
                        {
                            // The code treats material type 1 as concrete and fills the material
                            // fields only then; any other type leaves them as they were.
                            Parameter p = materialConc.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TYPE);
                            var intParam1 = p.AsInteger();
                            if (intParam1 == 1)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Type =
                                    Module_Declaration.MaterialType.Concrete;
                                var doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD3)
                                    .AsDouble();
                                // The stored modulus is the first directional value, divided by
                                // 1,000,000 times factor_Foot2Meter.
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.ModulusElasticity =
                                    (float)(doubleParams[0] / (1000000.0 *
                                                               Module_Declaration.factor_Foot2Meter));
                                doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD3)
                                    .AsDouble();
                                // Poisson's ratio is stored from the first direction with no unit
                                // conversion.
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Poisson =
                                    (float)doubleParams[0];
                                doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD3)
                                    .AsDouble();
                                var doubleParam1 = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_UNIT_WEIGHT)
                                    .AsDouble();
                                // Unit weight is divided by 1000 times factor_Foot2Meter squared.
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.UnitWeight =
                                    (float)(doubleParam1 / (1000.0 *
                                                            Math.Pow(Module_Declaration.factor_Foot2Meter,
                                                                2.0)));
                                var doubleParam3 = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF1)
                                    .AsDouble();
                                if (intParam1 == 1)
                                {
                                    var doubleParam2 = materialConc
                                        .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION)
                                        .AsDouble();
                                    // Compressive strength uses the same divisor as the modulus,
                                    // 1,000,000 times factor_Foot2Meter.
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Strength =
                                        (float)(doubleParam2 / (1000000.0 *
                                                                Module_Declaration.factor_Foot2Meter));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Per-storey branch: one entry for each k from levelBaseID to levelEndID -
                        // 1. A column from LEVELS[2] to LEVELS[5] yields three entries, for k = 2,
                        // 3 and 4. If levelEndID is below levelBaseID, the loop runs zero times
                        // and the column produces no entry.
                        for (var k = levelBaseID; k <= levelEndID - 1; k++)
                        {
                            // Each storey piece repeats the outline, centroid, label, section and
                            // material work of the single-entry branch on its own new slot. The
                            // differences are height, levelID, the order of the shape overrides
                            // and a constant end fixity.
                            Module_Declaration.NCOL += 1;

                            Module_Declaration.ClosedLine_Structure cnl = default(Module_Declaration.ClosedLine_Structure);
                            cnl.x = new float[npts + 1];
                            cnl.y = new float[npts + 1];
                            for (var i = 1; i <= npts; i++)
                            {
                                cnl.x[i] = pts[i - 1].X * (float)Module_Declaration.factor_Foot2Meter;
                                cnl.y[i] = pts[i - 1].Y * (float)Module_Declaration.factor_Foot2Meter;
                            }

                            cnl.ncorner = npts;
                            float cx = 0.0f;
                            float cy = 0.0f;
                            cnl.GetCentroid(ref cx, ref cy);
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].x = cx;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].y = cy;
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].label = element.Name;

                            if (j_column == 1)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].NoCurves = 1;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray =
                                    new Module_Declaration.ClosedLine_Structure[2];
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].ncorner =
                                    npts;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x =
                                    new float[npts + 1];
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y =
                                    new float[npts + 1];
                                for (var i = 1; i <= npts; i++)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x[i] =
                                        pts[i - 1].X * (float)Module_Declaration.factor_Foot2Meter;
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y[i] =
                                        pts[i - 1].Y * (float)Module_Declaration.factor_Foot2Meter;
                                }

                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].GetCentroid(
                                    ref cx, ref cy);
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].x = cx;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].y = cy;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].xrelative =
                                    new float[Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                                  .ncorner +
                                              1];
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].yrelative =
                                    new float[Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                                  .ncorner +
                                              1];
                                for (var i = 1;
                                    i <= Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                        .ncorner;
                                    i++)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                            .xrelative[i] =
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].x[i] -
                                        cx;
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1]
                                            .yrelative[i] =
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].CurveArray[1].y[i] -
                                        cy;
                                }
                            }

                            // The height is the storey span taken from the LEVELS table, not from
                            // the column's own offsets; for example, LEVELS[3] at 6.0 and
                            // LEVELS[2] at 3.0 give 3.0.
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Height =
                                Math.Abs(Module_Declaration.LEVELS[k + 1].Elevation -
                                         Module_Declaration.LEVELS[k].Elevation);

                            // The storey index is looked up from the elevation of this piece's
                            // lower level.
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].levelID =
                                GetLevelID_fromRLEVELS(Module_Declaration.LEVELS[k].Elevation);
                            // The type's name and parameters are read again for every piece, so
                            // each entry carries its own A, B and objectType.
                            var untypedColumn = Command.rvtDoc.Document.get_Element(element.GetTypeId());
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].objectType = untypedColumn.Name;
                            var parameterNames = new string[100 + 1];
                            var iParameter = 0;
                            parameters = untypedColumn.Parameters;
                            foreach (Parameter p in parameters)
                            {
                                var paramName = p.Definition.Name;
                                iParameter += 1;
                                parameterNames[iParameter] = paramName;
                                // Same exact-name section lookup as the single-entry branch: b
                                // goes to A and h to B, while Col_dia for named round columns sets
                                // A, clears B and stops the scan.
                                if (string.CompareOrdinal(paramName, "b") == 0)
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                        (float)p.AsDouble() *
                                        (float)Module_Declaration.factor_Foot2Meter;
                                if (string.CompareOrdinal(paramName, "h") == 0)
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                        (float)p.AsDouble() *
                                        (float)Module_Declaration.factor_Foot2Meter;
                                if (isCircular)
                                {
                                    if (string.CompareOrdinal(paramName, "Col_dia") == 0)
                                    {
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                            (float)p.AsDouble() *
                                            (float)Module_Declaration.factor_Foot2Meter;
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;
                                        break;
                                    }
                                }
                            }

                            // B falls back to A when zero, then is cleared again for arcs or round
                            // names, which leads to the Circular shape.
                            if (Module_Declaration.COLUMNS[Module_Declaration.NCOL].B == 0.0f)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                            if (!isRounded)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;

                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = 0.0f;
                            // Shape and angle follow the same rules as the single-entry branch,
                            // using the first three outline points.
                            if (Module_Declaration.COLUMNS[Module_Declaration.NCOL].B == 0.0f)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                    Module_Declaration.Shape.Circular;
                            else
                            {
                                // Rectanguler Shape
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                    Module_Declaration.Shape.Rectangular;

                                // Vertical-edge markers stay at 999 until an X difference within
                                // ZERO sets them to 0.
                                float f1 = 999.0f;
                                float f2 = 999.0f;
                                if (Math.Abs(pts[1].X * Module_Declaration.factor_Foot2Meter -
                                        pts[0].X * Module_Declaration.factor_Foot2Meter) <=
                                    Module_Declaration.ZERO)
                                    f1 = 0.0f;
                                if (Math.Abs(pts[1].X * Module_Declaration.factor_Foot2Meter -
                                        pts[2].X * Module_Declaration.factor_Foot2Meter) <=
                                    Module_Declaration.ZERO)
                                    f2 = 0.0f;
                                // Lengths of the edges pts[0] to pts[1] and pts[1] to pts[2], in
                                // metres.
                                var angle1 = (float)Module_Numeric.get_distance_two_points(
                                    pts[0].X * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[0].Y * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[1].X * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[1].Y * (float)Module_Declaration.factor_Foot2Meter);
                                var angle2 = (float)Module_Numeric.get_distance_two_points(
                                    pts[1].X * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[1].Y * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[2].X * (float)Module_Declaration.factor_Foot2Meter,
                                    pts[2].Y * (float)Module_Declaration.factor_Foot2Meter);
                                // Axis-aligned section: Angle is 0, and A and B are swapped when
                                // the X-direction edge does not match A.
                                if (f1 == 0.0f | f2 == 0.0f)
                                {
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = 0.0f;
                                    if (f1 == 0.0f)
                                    {
                                        if (Math.Abs(angle2 -
                                                     Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                            Module_Declaration.ZERO)
                                        {
                                            var doubleTemp =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                                doubleTemp;
                                        }
                                    }

                                    if (f2 == 0.0f)
                                    {
                                        if (Math.Abs(angle1 -
                                                     Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                            Module_Declaration.ZERO)
                                        {
                                            var doubleTemp =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                                doubleTemp;
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated section: both slopes are taken in degrees. A
                                    // positive one sets Angle, and a length mismatch with A swaps
                                    // A and B and turns the angle into 90 minus the slope.
                                    f1 = 0.0f;
                                    f2 = 0.0f;
                                    f1 = (float)(Math.Atan(
                                                     (pts[1].Y * Module_Declaration.factor_Foot2Meter -
                                                      pts[0].Y * Module_Declaration.factor_Foot2Meter) /
                                                     (pts[1].X * Module_Declaration.factor_Foot2Meter -
                                                      pts[0].X * Module_Declaration.factor_Foot2Meter)
                                                 ) * 180 /
                                                 Math.PI);
                                    f2 = (float)(Math.Atan(
                                                     (pts[1].Y * Module_Declaration.factor_Foot2Meter -
                                                      pts[2].Y * Module_Declaration.factor_Foot2Meter) /
                                                     (pts[1].X * Module_Declaration.factor_Foot2Meter -
                                                      pts[2].X * Module_Declaration.factor_Foot2Meter)
                                                 ) * 180 /
                                                 Math.PI);

                                    if (f1 > 0.0f)
                                    {
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = f1;
                                        if (Math.Abs(angle1 -
                                                     Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                            Module_Declaration.ZERO)
                                        {
                                            float doubleTemp =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                                doubleTemp;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                                90.0f - f1;
                                        }
                                    }

                                    if (f2 > 0.0f)
                                    {
                                        Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle = f2;
                                        if (Math.Abs(angle2 -
                                                     Module_Declaration.COLUMNS[Module_Declaration.NCOL].A) >
                                            Module_Declaration.ZERO)
                                        {
                                            var doubleTemp =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].A;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].A =
                                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].B =
                                                doubleTemp;
                                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                                90.0f - f2;
                                        }
                                    }
                                }

                                // Rounded to three decimals, as in the single-entry branch.
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle =
                                    (float)Math.Round(Module_Declaration.COLUMNS[Module_Declaration.NCOL].Angle,
                                        3);
                            }

                            // Here Complex is set before the round override, but the result
                            // matches the other branch, since named round columns have j_column 0.
                            if (j_column == 1)
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                    Module_Declaration.Shape.Complex;
                            if (isCircular)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].B = 0.0f;
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Shape =
                                    Module_Declaration.Shape.Circular;
                            }

                            // Every storey piece gets FixTop_FixBottom; the release parameters
                            // read earlier do not affect it.
                            Module_Declaration.COLUMNS[Module_Declaration.NCOL].EndFixity =
                                Module_Declaration.EndFixity.FixTop_FixBottom;

                            // Material lookup: the Column Material parameter first, then the first
                            // element material whose name contains Concrete.
                            Material materialConc = null;
                            foreach (Parameter p in element.Parameters)
                            {
                                string paramName = p.Definition.Name;
                                if (string.CompareOrdinal(paramName, "Column Material") == 0)
                                {
                                    ElementId mid = p.AsElementId();
                                    materialConc = Command.rvtDoc.Document.get_Element(mid) as Material;
                                    break;
                                }
                            }

                            if (materialConc == null)
                            {
                                foreach (Material m in element.Materials)
                                {
                                    if (m.Name.Contains("Concrete"))
                                    {
                                        materialConc = m;
                                        break;
                                    }
                                }
                            }

                            // Processes pending Windows messages once per storey piece, so the
                            // form and its progress bar can repaint during a long read.
                            Application.DoEvents();

                            // This continue belongs to the storey loop, so it skips only this
                            // piece's material data and moves to the next k, not to the next
                            // element.
                            if (materialConc == null)
                                continue;

                            Parameter p1 =
                                materialConc.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TYPE);
                            var intParam1 = p1.AsInteger();
                            // Material type 1 is treated as concrete, and the conversions below
                            // match the single-entry branch. Modulus and strength are divided by
                            // 1,000,000 times factor_Foot2Meter, unit weight by 1000 times its
                            // square, and Poisson's ratio is stored unchanged.
                            if (intParam1 == 1)
                            {
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Type =
                                    Module_Declaration.MaterialType.Concrete;
                                var doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_YOUNG_MOD3)
                                    .AsDouble();
                                // The stored modulus is the first directional value.
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.ModulusElasticity =
                                    (float)(doubleParams[0] / (1000000.0 *
                                                               Module_Declaration.factor_Foot2Meter));
                                doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_POISSON_MOD3)
                                    .AsDouble();
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Poisson =
                                    (float)doubleParams[0];
                                doubleParams = new double[3];
                                doubleParams[0] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD1)
                                    .AsDouble();
                                doubleParams[1] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD2)
                                    .AsDouble();
                                doubleParams[2] = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_MOD3)
                                    .AsDouble();
                                var doubleParam1 = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_UNIT_WEIGHT)
                                    .AsDouble();
                                Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.UnitWeight =
                                    (float)(doubleParam1 / (1000.0 *
                                                            Math.Pow(Module_Declaration.factor_Foot2Meter,
                                                                2.0)));
                                var doubleParam2 = materialConc
                                    .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_EXP_COEFF1)
                                    .AsDouble();
                                if (intParam1 == 1)
                                {
                                    doubleParam2 = materialConc
                                        .get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION)
                                        .AsDouble();
                                    Module_Declaration.COLUMNS[Module_Declaration.NCOL].Material.Strength =
                                        (float)(doubleParam2 / (1000000.0 *
                                                                Module_Declaration.factor_Foot2Meter));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message names the element id and the exception text, and processing
                    // continues with the next element. Entries already written for this column,
                    // and an NCOL already advanced for them, stay in place.
                    MessageBox.Show("Error reading column element : " + count.ToString() + Environment.NewLine +
                                    ex.Message);
                }
            }
        }
    }
}
