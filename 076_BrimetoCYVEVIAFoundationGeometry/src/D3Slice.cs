using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// One slice of the slice cover
    /// </summary>
    public sealed partial class D3Slice
        : ID3Reproducible, ID3BoxBounded
    {
        /// <summary>
        /// Construct instance of D3Slice type
        /// </summary>
        /// <param name="contour">Contour in XY plane</param>
        /// <param name="transformation">Transformation to apply</param>
        /// <param name="visible">Visibility flag</param>
        private D3Slice(FlexPolygon contour,
            D3Trans transformation, bool visible)
        {
            // A null contour is allowed only here and marks an apex; CreateSlice and TryParse
            // never pass null.
            this.contour = contour;
            this.transformation = transformation
                ?? throw new ArgumentNullException(nameof(transformation), "transformation must not be null");
            this.visible = visible;
        }

        private readonly FlexPolygon contour;
        /// <summary>
        /// Contour/boundary of transitional slice in XY plane of its own coordinates system
        /// </summary>
        public FlexPolygon Contour
        {
            get { return this.contour; }
        }

        private readonly D3Trans transformation;
        /// <summary>
        /// Transformation that will be applied to the local coordinates system of the slice
        /// </summary>
        public D3Trans Transformation
        {
            get { return this.transformation; }
        }

        private readonly bool visible;
        /// <summary>
        /// Whether the edge that is an imagenative rim should be visible.
        /// </summary>
        public bool Visible
        {
            get { return this.visible; }
        }

        /// <summary>
        /// Whether the slice is an apex along the Z-axis
        /// </summary>
        public bool IsApex
        {
            get
            {
                return contour == null;
            }
        }

        /// <summary>
        /// Box of slice
        /// </summary>
        public D3Box Box
        {
            get
            {
                // A slice whose region cannot be built, and an apex, both fall back to a box
                // around the transformed origin point.
                if (contour != null)
                {
                    D3Region region = D3Region.Create(contour, transformation, false);
                    if (region != null)
                    {
                        return region.Box;
                    }
                }
                D3Point origin = transformation.Origin;
                return D3Box.CreateBox(origin);
            }
        }

        /// <summary>
        /// Create D3Slice instance
        /// </summary>
        /// <param name="contour">Contour in XY plane</param>
        /// <param name="trans">Transformation to apply</param>
        /// <param name="visible">Visibility flag</param>
        public static D3Slice CreateSlice(FlexPolygon contour,
            D3Trans trans, bool visible)
        {
            if (contour == null)
            {
                throw new ArgumentNullException(nameof(contour), "contour must not be null");
            }
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            return new D3Slice(contour, trans, visible);
        }

        /// <summary>
        /// Create a slice that is apex. that is locating halfway between slices, that are
        /// neighbours of this
        /// </summary>
        /// <param name="trans">Transformation</param>
        public static D3Slice CreateApex(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            return new D3Slice(null, trans, false);
        }

        /// <summary>
        /// Try to parse D3Slice type instance form string
        /// </summary>
        /// <param name="value">Raw string</param>
        public static D3Slice TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] str = ParseStringTools.ParseBlocks(value);
            // An apex slice has no contour, so this parser reads only contour slices; apex slices
            // cannot be restored from text.
            if (str == null || str.Length < 3)
            {
                return null;
            }
            var contour = FlexPolygon.TryParse(str[0]);
            if (contour == null)
            {
                return null;
            }
            var trans = D3Trans.TryParse(str[1]);
            if (trans == null)
            {
                return null;
            }
            bool visible;
            if (!ParseStringTools.TryParseBoolean(str[2], out visible))
            {
                return null;
            }
            return new D3Slice(contour, trans, visible);
        }

        /// <summary>
        /// Create string representation of this instance
        /// </summary>
        public override string ToString()
        {
            ParseStringTools tool = new ParseStringTools(4);
            tool.AppendBlock(contour != null ? contour.ToString() : string.Empty);
            tool.AppendBlock(transformation.ToString());
            tool.AppendBlock(ParseStringTools.BooleanToString(visible));
            return tool.ToString();
        }

        /// <summary>
        /// Create transformed slice of D3SlicesCover
        /// </summary>
        /// <param name="trans">Transformation</param>
        public D3Slice Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            // A reflecting transformation flips orientation, so the contour is reversed to keep
            // the same winding as the other slices.
            return new D3Slice(trans.IsReflecting && contour != null ? contour.Reverse() : contour,
                transformation * trans, visible);
        }

        /// <summary>
        /// Returns a transformed clone of this object
        /// </summary>
        /// <param name="trans">The transformation</param>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Returns a moved clone of this object
        /// </summary>
        /// <param name="vector">Movement</param>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3Slice Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
