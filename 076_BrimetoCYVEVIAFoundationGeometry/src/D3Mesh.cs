/*
 * Holds an immutable triangle mesh made of a list of mesh points, a flat index list read in groups
 * of three, a double-sided flag, an optional list of edge index lists and a placement
 * transformation. The public Create overloads validate counts and all lead into one private
 * constructor, which wraps the lists read-only. TryParse reads the five text blocks that ToString
 * writes, in the same order, and hands them to Create. Transform and Move never recompute points:
 * they compose a new transformation and build a new mesh that reuses the same read-only
 * collections. Box applies the transformation to each point only when bounds are requested.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /////////////////////////////////////////////////////////////////////////////////////////////
    // D3 Mesh
    /////////////////////////////////////////////////////////////////////////////////////////////
    public sealed partial class D3Mesh : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        #region data - members

        /// <summary>
        /// Wrapped once in the constructor; a ReadOnlyCollection is a view over the list it was
        /// given, and meshes produced by Transform share this same collection.
        /// </summary>
        private readonly ReadOnlyCollection<D3MeshPoint> points;
        /// <summary>
        /// Index entries are read in groups of three; Create guarantees the count is a non-zero
        /// multiple of three, so 6 entries give two triangles.
        /// </summary>
        private readonly ReadOnlyCollection<int> triangleList;
        /// <summary>
        /// When set, holds only non-empty inner lists, each wrapped read-only by
        /// CreateReadOnlyEdges. Create stores null when no edges are given, but the collection can
        /// still end up empty if every edge passed in was null or empty.
        /// </summary>
        private readonly ReadOnlyCollection<IList<int>> edgeList; // optional, can be null/ Empty

        private readonly bool isDoubleSided;
        /// <summary>
        /// Applied to the points on demand in Box. The constructor rejects null, and the Create
        /// overloads substitute Identity before calling it.
        /// </summary>
        private readonly D3Trans transformation; // [always] valid

        #endregion /////////////////////////////////////////////////////////////////////////////
        // ctor's
        /////////////////////////////////////////////////////////////////////////////////////////

        #region constructing & initializing

        private D3Mesh(IList<D3MeshPoint> points, IList<int> triangleList, bool isDoubleSided, D3Trans transformation, ReadOnlyCollection<IList<int>> edgeList)
        {
            // The constructor repeats only the null checks; count rules are enforced in Create and
            // TryParse, and Transform passes collections that were already validated.
            if (points == null)
            { throw new ArgumentNullException("points", @"points must not be null"); }

            if (triangleList == null)
            { throw new ArgumentNullException("triangleList", @"triangle list must not be null"); }

            this.points = new ReadOnlyCollection<D3MeshPoint>(points);
            this.triangleList = new ReadOnlyCollection<int>(triangleList);
            this.isDoubleSided = isDoubleSided;
            // The throw expression rejects null here, so every path into the field yields a
            // non-null transformation.
            this.transformation = transformation ?? throw new ArgumentNullException("transformation", @"transformation must not be null");

            // optional edge list
            this.edgeList = edgeList;
        }

        #region utility

        /// <summary>
        /// Returns null for null input. Otherwise it collects each non-null, non-empty inner list
        /// into a new outer list and wraps each kept list read-only. Example: input {[1,2], null,
        /// [], [3,4]} keeps two edges, [1,2] and [3,4].
        /// </summary>
        private static ReadOnlyCollection<IList<int>> CreateReadOnlyEdges(ICollection<IList<int>> edgeList)
        {
            if (edgeList == null)
                return null;
            // Capacity is preset to the input count, which is an upper bound because dropped
            // entries are never added.
            List<IList<int>> result = new List<IList<int>>{Capacity = edgeList.Count};
            foreach (IList<int> edge in edgeList)
            {
                if(edge != null && edge.Count > 0)
                result.Add(new ReadOnlyCollection<int>(edge));
            }

            return new ReadOnlyCollection<IList<int>>(result);
        }

        #endregion utility

        #endregion /////////////////////////////////////////////////////////////////////////////
        // public static creator
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access - static creator

        public static D3Mesh Create(IList<D3MeshPoint> points, IList<int> triangleList, bool isDoubleSided)
        {
            // Validation shared by all three overloads. Null lists throw ArgumentNullException.
            // Fewer than three points, or a triangle count that is zero or not a multiple of
            // three, throws ArgumentException; for example 7 indices give 7 % 3 = 1 and throw.
            if (points == null)
            { throw new ArgumentNullException("points", @"points must not be null"); }

            if (triangleList == null)
            { throw new ArgumentNullException("triangleList", @"triangle list must not be null"); }

            if (points.Count < 3)
            { throw new ArgumentException(@"points list count must be greater than or equal 3", "points"); }

            if (triangleList.Count == 0)
            { throw new ArgumentException(@"triangle list must not be empty", "triangleList"); }

            if (triangleList.Count % 3 != 0)
            { throw new ArgumentException(@"triangle list count must be divisible by 3", "triangleList"); }

            // No transformation is given, so the mesh is placed with Identity and has no edge
            // list.
            return new D3Mesh(points, triangleList, isDoubleSided, D3Trans.Identity, null);
        }

        public static D3Mesh Create(IList<D3MeshPoint> points, IList<int> triangleList, bool isDoubleSided, D3Trans transformation)
        {
            if (points == null)
            { throw new ArgumentNullException("points", @"points must not be null"); }

            if (triangleList == null)
            { throw new ArgumentNullException("triangleList", @"triangle list must not be null"); }

            if (points.Count < 3)
            { throw new ArgumentException(@"points list count must be greater than or equal 3", "points"); }

            if (triangleList.Count == 0)
            { throw new ArgumentException(@"triangle list must not be empty", "triangleList"); }

            if (triangleList.Count % 3 != 0)
            { throw new ArgumentException(@"triangle list count must be divisible by 3", "triangleList"); }

            // A null transformation is accepted here and replaced with Identity rather than
            // rejected.
            return new D3Mesh(points, triangleList, isDoubleSided, transformation ?? D3Trans.Identity, null);
        }

        public static D3Mesh Create(IList<D3MeshPoint> points, IList<int> triangleList, bool isDoubleSided, D3Trans transformation, ICollection<IList<int>> edgeList)
        {
            if (points == null)
            { throw new ArgumentNullException("points", @"points must not be null"); }

            if (triangleList == null)
            { throw new ArgumentNullException("triangleList", @"triangle list must not be null"); }

            if (points.Count < 3)
            { throw new ArgumentException(@"points list count must be greater than or equal 3", "points"); }

            if (triangleList.Count == 0)
            { throw new ArgumentException(@"triangle list must not be empty", "triangleList"); }

            if (triangleList.Count % 3 != 0)
            { throw new ArgumentException(@"triangle list count must be divisible by 3", "triangleList"); }

            // Null and empty edge input both store a null edge list, which ToString later writes
            // as the null marker.
            if (edgeList == null || edgeList.Count == 0)
                return new D3Mesh(points, triangleList, isDoubleSided, transformation ?? D3Trans.Identity, null);
            return new D3Mesh(points, triangleList, isDoubleSided, transformation ?? D3Trans.Identity, CreateReadOnlyEdges(edgeList));
        }

        #endregion
        /////////////////////////////////////////////////////////////////////////////////////////
        // parser
        /////////////////////////////////////////////////////////////////////////////////////////

        #region Parser

        public static D3Mesh TryParse(string value)
        {
            // A null string throws, while any malformed block returns null. Block order is points,
            // triangle indices, transformation, double-sided flag and edge lists, matching
            // ToString.
            if (value == null)
            { throw new ArgumentNullException("value", @"value must not be null"); }

            string[] splits = ParseStringTools.ParseBlocks(value);

            // Fewer than five blocks cannot hold every field, so parsing stops with null.
            if (splits == null || splits.Length < 5)
            { return null; }

            List<D3MeshPoint> pointList = CollectionTools.TryParseList(splits[0], D3MeshPoint.TryParse);
            if (pointList == null)
            { return null; }

            List<int> intList = CollectionTools.TryParseIntList(splits[1]);
            if (intList == null)
            { return null; }

            D3Trans trans = D3Trans.TryParse(splits[2]);
            if (trans == null)
            { return null; }

            bool isDoubleSided;
            if (ParseStringTools.TryParseBoolean(splits[3], out isDoubleSided) == false)
            { return null; }

            // Each edge block is read as an integer list through an anonymous delegate whose
            // success flag is whether that list parsed. The result is not checked here because
            // Create stores null for a null or empty edge list.
            List<IList<int>> edgeList = CollectionTools.TryParseList(splits[4], delegate(string slist, out IList<int> ilist)
            {
                ilist = CollectionTools.TryParseIntList(slist);
                return ilist != null;
            });
            
            // These checks mirror Create, so bad counts give null instead of the ArgumentException
            // that Create would throw.
            if (pointList.Count < 3)
            { return null; }

            if (intList.Count < 1 || intList.Count % 3 != 0)
            { return null; }

            return Create(pointList, intList, isDoubleSided, trans, edgeList);
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // public access
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access

        public System.Collections.Generic.IList<D3MeshPoint> Points => points;

        /// <summary>
        /// Getters hand out the stored read-only wrappers, so callers get lists that refuse writes.
        /// </summary>
        public IList<int> TriangleList => triangleList;

        /// <summary>
        /// Returns null when the mesh was built without edges.
        /// </summary>
        public IList<IList<int>> EdgeList => edgeList;

        public bool IsDoubleSided => isDoubleSided;

        #endregion /////////////////////////////////////////////////////////////////////////////
        // string
        /////////////////////////////////////////////////////////////////////////////////////////

        #region string

        public override string ToString()
        {
            // Writes the five blocks in the order TryParse reads them.
            ParseStringTools pst = new ParseStringTools(6);
            pst.AppendBlock(CollectionTools.ToString(points));
            pst.AppendBlock(CollectionTools.ListToString(triangleList));
            pst.AppendBlock(transformation.ToString());
            pst.AppendBlock(ParseStringTools.BooleanToString(isDoubleSided));

            // A missing or empty edge list is written as ParseStringTools.NullPtr, so the text
            // still has five blocks.
            if (edgeList == null || edgeList.Count == 0)
                pst.AppendBlock(ParseStringTools.NullPtr);
            else
            {
                // Each inner edge list is written with CollectionTools.ListToString, the same
                // conversion used for the triangle list.
                string edgeListText = CollectionTools.ToString(edgeList, CollectionTools.ListToString);
                pst.AppendBlock(edgeListText);
            }

            return pst.ToString();
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // transform
        /////////////////////////////////////////////////////////////////////////////////////////

        #region transform & transformable

        public D3Trans Transformation => transformation;

        /// <summary>
        /// Builds a new mesh with the same points, indices, flag and edges. Its transformation is
        /// the current one combined with trans through the D3Trans * operator; point data is not
        /// recomputed.
        /// </summary>
        public D3Mesh Transform(D3Trans trans)
        {
            if (trans == null)
            { 
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            D3Trans newTrans = transformation * trans;
            // A null composition returns null rather than a mesh without a placement, which keeps
            // the transformation field non-null.
            if (newTrans == null)
            { return null; }

            return new D3Mesh(points, triangleList, isDoubleSided, newTrans, edgeList);
        }


        /// <summary>
        /// Interface entry point that returns the concrete Transform result typed as
        /// ID3Reproducible.
        /// </summary>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }
        /// <summary>
        /// The explicit interface implementation forwards to the public CreateMoved, so both routes
        /// end in Move and Transform.
        /// </summary>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // box
        /////////////////////////////////////////////////////////////////////////////////////////

        #region box

        public D3Box Box
        {
            get
            {
                // Starts from a default D3Box and expands it by each point's position after
                // mapping through the transformation, so the bounds are in placed coordinates.
                // Normals and texture points play no part.
                D3Trans tmp = Transformation;
                D3Box boundingBox = new D3Box();
                foreach (D3MeshPoint point in points)
                {
                    D3Point tp = tmp.Transform(point.Point);
                    boundingBox = boundingBox.Expand(tp);
                }

                return boundingBox;
            }
        }

        /// <summary>
        /// Reported as open for every mesh, whatever isDoubleSided or the edge list hold.
        /// </summary>
        public bool HasOpenShell => true;

        #endregion /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3Mesh Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
