using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;



namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A planar region bounded by one main polygon and possibly by several hole polygons which in turn may contain holes.
    /// </summary>
    [Serializable()]
    public sealed class Region : IReproducible, IFace, IFaceDomain, IBoxBounded, IPointSearchable
    {
        #region Fields

        private readonly FlexPolygon mainPolygon;
        private readonly ReadOnlyCollection<FlexPolygon> holes;

        #endregion

        #region Construction

        private Region(FlexPolygon mainPolygon, IList<FlexPolygon> holes)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }

            this.mainPolygon = mainPolygon;

            // Null and an empty list are not normalized here, so an empty hole list from a caller
            // is kept as empty.
            this.holes = holes != null ? new ReadOnlyCollection<FlexPolygon>(holes) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the polygon.
        /// </summary>
        public FlexPolygon MainPolygon
        {
            get { return mainPolygon; }
        }

        /// <summary>
        /// Gets the holes.
        /// </summary>
        public IList<FlexPolygon> Holes
        {
            get { return holes; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has holes.
        /// </summary>
        public bool HasHoles
        {
            get { return holes != null && holes.Count > 0; }
        }

        /// <summary>
        /// Gets the count of holes.
        /// </summary>
        public int HolesCount
        {
            get { return holes == null ? 0 : holes.Count; }
        }       

        /// <summary>
        /// Gets the box.
        /// </summary>
        public Box Box
        {
            get { return mainPolygon.Box; }
        }

        /// <summary>
        /// Gets the area.
        /// </summary>
        public double Area
        {
            get
            {
                if (HasHoles)
                {
                    // The hole case goes through a GPC polygon set built with a fixed angle step
                    // for curve vectorization, so curved boundaries give an approximate area;
                    // without holes the main polygon's own area is used.
                    var polygonSet = ToGpcPolygonSet(MathTools.DefaultAngleStep);

                    return polygonSet == null ? 0.0 : polygonSet.Area;
                }

                return MainPolygon.Area;
            }
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Creates this instance without holes.
        /// </summary>
        /// <param name="mainPolygon">Main flex polygon for the Region boundary</param>
        /// <returns>This instance or null</returns>        
        /// <exception cref="ArgumentNullException">Thrown if the mainPolygon is null.</exception> 
        /// <exception cref="ArgumentException">Thrown if the mainPolygon is incomplete.</exception> 
        public static Region CreateNoHoles(FlexPolygon mainPolygon)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }

            return new Region(mainPolygon, null);
        }

        /// <summary>
        /// Creates this instance without holes.
        /// </summary>
        /// <param name="mainPolygon">The main polygon represented by a sequence of points and made a linear polygon with sequentially linked points.</param>
        /// <returns>This instance or null</returns>        
        /// <exception cref="ArgumentNullException">Thrown if the mainPolygon is null.</exception> 
        public static Region CreateNoHoles(IList<Point> mainPolygon)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }

            var polygon = FlexPolygon.CreateLinear(mainPolygon);

            if (polygon == null)
            {
                return null;
            }

            return new Region(polygon, null);
        }

        /// <summary>
        /// Creates this instance with holes.
        /// </summary>
        /// <param name="mainPolygon">Main flex polygon for the Region boundary</param>
        /// <param name="holes">A collection of flex polygons defining holes.</param>
        /// <returns>This instance or an equivalent instance without holes if the holes collection is null or empty or null if the main polygon is incomplete.</returns>        
        /// <exception cref="ArgumentNullException">Thrown if the mainPolygon is null.</exception> 
        /// <exception cref="ArgumentException">Thrown if the mainPolygon is incomplete.</exception> 
        public static Region CreateWithHoles(FlexPolygon mainPolygon, IList<FlexPolygon> holes)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }

            if (holes == null || holes.Count == 0)
            {
                return new Region(mainPolygon, null);
            }

            var actualHoles = new List<FlexPolygon>(holes.Count);

            var mainBox = mainPolygon.Box;

            // The negative epsilon shrinks the disjointness test, so a hole box that only touches
            // the main box is treated as disjoint and dropped.
            var epsilon = -Epsilon.SpaceEpsilon;

            foreach (var hole in holes)
            {
                // A hole is kept only if it is not fully outside the main polygon and its box
                // overlaps the main box; holes that fail either test are dropped silently.
                if (mainPolygon.Contains(hole) != ContainState.Outside)
                {
                    var holeBox = hole.Box;

                    if (!mainBox.AreDisjoint(holeBox, epsilon))
                    {
                        actualHoles.Add(hole);
                    }
                }
            }

            return new Region(mainPolygon, actualHoles.Count > 0 ? actualHoles : null);
        }

        /// <summary>
        /// Creates this instance with holes.
        /// </summary>
        /// <param name="mainPolygon">The main polygon represented by a sequence of points and made a linear polygon with sequentially linked points.</param>
        /// <param name="holePolygons">A collection of polygons presenting holes.</param>
        /// <returns>This instance or null if the main polygon is incomplete or an equivalent instance without holes if the holes collection is null or empty.</returns>        
        /// <exception cref="ArgumentNullException">Thrown if the mainPolygon is null.</exception> 
        public static Region CreateWithHoles(IList<Point> mainPolygon, IList<IList<Point>> holePolygons)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }

            if (holePolygons == null || holePolygons.Count == 0)
            {
                return CreateNoHoles(mainPolygon);
            }            

            var polygon = FlexPolygon.CreateLinear(mainPolygon);

            if (polygon == null)
            {
                return null;
            }

            // Null hole entries and holes that FlexPolygon.CreateLinear rejects are skipped
            // instead of failing the whole region.
            var flexHolePolygons = holePolygons.Select(h =>
            {
                return h == null ? null : FlexPolygon.CreateLinear(h);
            }).Where(h => h != null);

            return CreateWithHoles(polygon, flexHolePolygons.ToList());
        }

        /// <summary>
        /// Creates a new Region from a string.
        /// </summary>
        /// <param name="value">A string to parse.</param>
        /// <returns>A  new Region or null.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the value is null.</exception> 
        public static Region TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", "value must not be null");
            }

            var tokens = ParseStringTools.ParseBlocks(value);

            // The format is the main polygon, the hole count, then one block per hole, so at least
            // two blocks are needed even with no holes.
            if (tokens == null || tokens.Length < 2)
            {
                return null;
            }

            var mainPolygon = FlexPolygon.TryParse(tokens[0]);

            if (mainPolygon == null)
            {
                return null;
            }

            int holesCount;

            if (!ParseStringTools.TryParseInteger(tokens[1], out holesCount))
            {
                return null;
            }

            List<FlexPolygon> holes = null;

            if (holesCount > 0)
            {
                var tokenCount = Math.Min(holesCount, tokens.Length - 2);

                // Fewer hole blocks than the stated count makes the whole parse fail; extra blocks
                // beyond the count are ignored.
                if (tokenCount != holesCount)
                {
                    return null;
                }

                for (var i = 0; i < tokenCount; i++)
                {
                    var hole = FlexPolygon.TryParse(tokens[i + 2]);

                    if (hole == null)
                    {
                        return null;
                    }

                    if (holes == null)
                    {
                        holes = new List<FlexPolygon>(holesCount);
                    }

                    holes.Add(hole);
                }
            }

            return new Region(mainPolygon, holes);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a string for serialization.
        /// </summary>
        /// <returns>Value saved in a string.</returns>        
        public override string ToString()
        {
            // The capacity covers the main polygon, the hole count and each hole; the extra slot
            // is just spare room.
            var ps = new ParseStringTools(3 + HolesCount);

            ps.AppendBlock(mainPolygon.ToString());

            ps.AppendBlock(ParseStringTools.IntToString(HolesCount));

            for (var i = 0; i < HolesCount; i++)
            {
                ps.AppendBlock(holes[i].ToString());
            }

            return ps.ToString();
        }

        /// <summary>
        /// Gets the hole at a given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The hole at index or null</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if index is invalid.</exception> 
        public FlexPolygon HoleAt(int index)
        {
            return holes == null ? null : holes[index];
        }

        /// <summary>
        /// Checks if the given point is within the face or on its boundary
        /// </summary>
        /// <returns>Outside if the point is outside the face;
        /// Inside if the point is inside or belongs to the face boundary;
        /// StrongInside  if the point is well inside the face</returns>
        /// <param name="point">The point in face plane.</param>
        public ContainState TestPoint(in Point point)
        {
            ContainState result = mainPolygon.TestPoint(point);

            if (result == ContainState.Outside)
            {
                return ContainState.Outside;
            }

            // Holes are checked in order and the first hole that matches decides the result.
            if (holes != null && holes.Count > 0)
            {
                foreach (var hole in holes)
                {
                    var holeContainState = hole.TestPoint(point);

                    // A point that lies on a hole's boundary is also on the region boundary, so it
                    // counts as Inside and not as Outside.
                    if (holeContainState == ContainState.Inside)
                    {
                        return ContainState.Inside;
                    }
                    else if (holeContainState == ContainState.StrongInside)
                    {
                        // the point is strongly inside the hole so it has to be outside this polygon
                        return ContainState.Outside;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates new instance transformed by the specified transformation
        /// </summary>
        /// <param name="trans">The transformation.</param>
        /// <returns>This instance wrapped in Region</returns>
        /// <exception cref="ArgumentNullException">Thrown if the trans is null.</exception> 
        public Region Transform(Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            var transformedPolygon = mainPolygon.Transform(trans);

            if (transformedPolygon == null)
            {
                return null;
            }

            List<FlexPolygon> transformedHoles = null;

            if (HasHoles)
            {
                transformedHoles = new List<FlexPolygon>(holes.Count);

                foreach (var hole in holes)
                {
                    var transformed = hole.Transform(trans);

                    if (transformed == null)
                    {
                        // If any hole transforms to null, the whole region transform returns null,
                        // so no hole is lost without notice.
                        return null;
                    }

                    transformedHoles.Add(transformed);
                }
            }

            return new Region(transformedPolygon, transformedHoles);
        }

        /// <summary>
        /// Creates new instance moved by the specified vector
        /// </summary>
        /// <param name="vector">The vector.</param>
        public Region Move(in Vector vector)
        {
            var polygon = mainPolygon.Move(vector);

            List<FlexPolygon> holesCopy = null;

            if (HasHoles)
            {
                holesCopy = new List<FlexPolygon>(holes.Count);
                foreach (var hole in holes)
                {
                    holesCopy.Add(hole.Move(vector));
                }
            }

            return new Region(polygon, holesCopy);
        }

        /// <summary>
        /// Creates new translated object.
        /// </summary>
        /// <param name="trans">Transformation object.</param>   
        /// <returns>New translated instance.</returns>        
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Creates moved instance.
        /// </summary>
        /// <param name="vector2D">Vector to move.</param>
        /// <returns>Moved instance.</returns>
        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(vector2D);
        }

        /// <summary>
        /// Convert this polygon to GPC polygon set.
        /// </summary>
        /// <param name="angleStep">Step by angle for curve vectorization.</param>
        /// <returns>GPC polygon set.</returns>
        public GpcPolygonSet ToGpcPolygonSet(double angleStep)
        {
            var holesToBeUsed = holes != null && holes.Count > 0 ? holes : null;

            return GpcPolygonSet.CreateFromRegion(mainPolygon, holesToBeUsed, angleStep);
        }

        /// <summary>
        /// Convert this polygon to GPC polygon set
        /// </summary>
        /// <param name="tolerance">The tolerance for vectorization of curves.</param>
        /// <returns>GPC polygon set..</returns>
        public GpcPolygonSet ToGpcPolygonSet(CurveTolerance tolerance)
        {
            var holesToBeUsed = holes != null && holes.Count > 0 ? holes : null;

            return GpcPolygonSet.CreateFromRegion(mainPolygon, holesToBeUsed, tolerance);
        }

        /// <summary>
        /// Receives the original edges of the linear parts of the Region polygon bounds.
        /// </summary>
        /// <param name="receiver">The receiver for curves.</param>
        public void GetEdges(Action<ICurveBounded> receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }

            mainPolygon.GetEdges(receiver);

            if (holes != null)
            {
                foreach (var hole in holes)
                {
                    hole.GetEdges(receiver);
                }
            }
        }

        /// <summary>
        /// Receives the original edges of the linear parts of the Region polygon bounds.
        /// </summary>
        /// <param name="receiver">The receiver for curves.</param>
        public void GetEdges(Action<ICurve> receiver)
        {
            // The receiver must itself be an Action of ICurveBounded at run time, or the cast
            // throws; delegate contravariance only allows this direction.
            GetEdges((Action<ICurveBounded>)receiver);
        }

        /// <summary>
        /// Receives the boundary polygons of this Polygon constructed from the flex representation at given curvature level
        /// </summary>
        /// <param name="angleStep">The angle step for curve vectorization.</param>
        /// <param name="receiver">The receiver.</param>
        /// <exception cref="ArgumentException">Thrown if the vectorization angle step is incorrect.</exception> 
        public void GetBoundaries(double angleStep, PolygonReceiver receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }

            // With holes the boundaries come from the GPC polygon set, so they may differ from the
            // stored polygons; without holes the main polygon is reported as a single outer
            // boundary, with false as the first argument.
            if (HasHoles)
            {
                var polygonSet = ToGpcPolygonSet(angleStep);

                if (polygonSet != null)
                {
                    polygonSet.GetBoundaries(angleStep, receiver);
                }

                return;
            }

            var main = mainPolygon.VectorizeAsPolygon(angleStep);

            if (main != null)
            {
                receiver.Invoke(false, main);
            }
        }

        /// <summary>
        /// Receives the boundary polygons of this Polygon constructed from the flex representation at given curvature level
        /// </summary>
        /// <param name="tolerance">The tolerance.</param>
        /// <param name="receiver">The receiver.</param>
        /// <exception cref="ArgumentNullException">Thrown if tolerance or receiver are null.</exception>
        public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver)
        {
            if (tolerance == null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }

            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }

            if (HasHoles)
            {
                var polygonSet = ToGpcPolygonSet(tolerance);

                if (polygonSet != null)
                {
                    polygonSet.GetBoundaries(tolerance, receiver);
                }

                return;
            }

            var main = mainPolygon.VectorizeAsPolygon(tolerance);

            if (main != null)
            {
                receiver.Invoke(false, main);
            }
        }

        /// <summary>
        /// Calls the receiver points that can be snapped by the locators.
        /// </summary>
        /// <param name="receiver">The receiver called for the searchable points of the main polygon and the holes</param>   
        /// <exception cref="ArgumentNullException">Thrown if receiver is null.</exception>
        /// <remarks>The points always constitute the polyline of the polygon, whether the polygon is flat or curved.</remarks>                            
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }

            mainPolygon.ProcessSearchablePoints(receiver);
            if (holes != null)
            {
                foreach (var h in holes)
                {
                    h.ProcessSearchablePoints(receiver);
                }

            }
        }

        IReproducible IReproducible.CreateMoved(in Vector vector2D)
        {
            return CreateMoved(vector2D);
        }

        ContainState IFaceDomain.TestPoint(in Point point)
        {
            return TestPoint(point);
        }

        #endregion
    }
}
