/*
 * Describes one mesh vertex: a position, a normal and an optional 2D texture point, all fixed at
 * construction. TryParse and ToString share a three-block text form holding position, normal and
 * texture point in that order. Transform maps the position and normal through a D3Trans and
 * carries the texture point over unchanged, and Move is a translation routed through Transform.
 */
using System;
using System.Runtime.CompilerServices;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /////////////////////////////////////////////////////////////////////////////////////////////
    // D3 Mesh Point
    /////////////////////////////////////////////////////////////////////////////////////////////
    public sealed partial class D3MeshPoint : ID3Reproducible, ID3TessPoint
    {
        #region data - members

        private readonly D3Point point;
        private readonly D3Vector normal;
        /// <summary>
        /// Null when the vertex has no texture point; only the three-argument constructor sets it.
        /// </summary>
        private readonly Point? texPoint;

        #endregion /////////////////////////////////////////////////////////////////////////////
        // ctor's
        /////////////////////////////////////////////////////////////////////////////////////////

        #region constructor

        public D3MeshPoint(in D3Point point, in D3Vector normal)
        {
            this.point = point;
            this.normal = normal;
        }

        public D3MeshPoint(in D3Point point, in D3Vector normal, in Point textPoint)
        {
            this.point = point;
            this.normal = normal;
            this.texPoint = textPoint;
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // parser
        /////////////////////////////////////////////////////////////////////////////////////////

        #region parser

        public static D3MeshPoint TryParse(string value)
        {
            // A null string throws, while malformed text returns null.
            if (value == null)
            { throw new ArgumentNullException("value", "value must not be null"); }

            string[] splits = ParseStringTools.ParseBlocks(value);

            // Fewer than three blocks returns null. Position and normal must parse, but the third
            // block may fail without failing the whole parse.
            if (splits == null || splits.Length < 3)
            { return null; }

            D3Point location;
            if (D3Point.TryParse(splits[0], out location) == false)
            { return null; }

            D3Vector n;
            if (D3Vector.TryParse(splits[1], out n) == false)
            { return null; }

            System.Nullable<Point> tp = null;

            // An empty third block means no texture point. A non-empty block that does not parse
            // as a Point is also treated as no texture point rather than as an error.
            if (splits[2].Length > 0)
            {
                Point pt;
                if (Brimeto.CYVEVIA.Foundation.Geometry.Point.TryParse(splits[2], out pt))
                    tp = pt;
            }

            // Picks the constructor by whether a texture point was read, so TexPoint stays null
            // when none was.
            return tp == null ? new D3MeshPoint(location, n) : new D3MeshPoint(location, n, tp.Value);
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // string
        /////////////////////////////////////////////////////////////////////////////////////////

        #region string

        public override string ToString()
        {
            ParseStringTools pst = new ParseStringTools(4);
            pst.AppendBlock(point.ToString());
            pst.AppendBlock(normal.ToString());
            // A missing texture point is written as ParseStringTools.NullPtr, so the text always
            // has three blocks in TryParse's order.
            pst.AppendBlock(texPoint.HasValue ? texPoint.Value.ToString() : ParseStringTools.NullPtr);
            return pst.ToString();
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // transform
        /////////////////////////////////////////////////////////////////////////////////////////

        #region transform & transformable

        public D3Point Point => point;
        public D3Vector Normal => normal;
        public Point? TexPoint => texPoint;

        public D3MeshPoint Transform(D3Trans trans)
        {
            if (trans == null)
            { 
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            // Position and normal go through the D3Trans.Transform overloads for points and
            // vectors. The texture point is copied as it is.
            D3Point newpoint = trans.Transform(point);
            D3Vector newNormal = trans.Transform(normal);

            if (texPoint == null)
            { 
                return new D3MeshPoint(newpoint, newNormal); 
            }
            return new D3MeshPoint(newpoint, newNormal, texPoint.Value);
        }

        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        /// <summary>
        /// The explicit interface implementation forwards to the public CreateMoved, which ends in
        /// Move and Transform.
        /// </summary>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        #endregion /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3MeshPoint Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
