/*
 * Represents a named connection point in space that may carry two orthogonal axes and a connector
 * form. The factory methods check their input and return null on failure, while the private
 * constructor throws on a missing name. The non-aligned factory stores null axes and form None.
 * TryParse and ToString share the block order name, form, point, axis X, axis Y. Transform, Move
 * and the ID3Reproducible members all lead into Transform, which drops an aligned point whose axes
 * collapse.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed partial class D3ConnectorPoint
      : ID3BoxBounded, ID3Reproducible
    {
        private readonly string name;
        private readonly D3Point point;
        private readonly D3Vector axisX;
        private readonly D3Vector axisY;
        private readonly ConnectorForm form;

        private D3ConnectorPoint(string name, in D3Point point, in D3Vector axisX, in D3Vector axisY, ConnectorForm form)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name), "name must not be null nor empty");
            this.name = name;
            this.point = point;
            this.axisX = axisX;
            this.axisY = axisY;
            this.form = form;
        }

        public string Name => name;

        public ConnectorForm Form => form;

        public D3Point Point => point;

        public D3Vector AxisX => axisX;

        public D3Vector AxisY => axisY;

        /// <summary>
        /// A point counts as aligned when both axes are non-null, and only the aligned factory or
        /// Transform sets them.
        /// </summary>
        public bool IsSpatialAligned => (!axisX.IsNull) && (!axisY.IsNull);

        /// <summary>
        /// A degenerate box with both corners at the point, so the connector adds a single position
        /// to bounding calculations.
        /// </summary>
        public D3Box Box => D3Box.CreateBox(point, point);

        public static D3ConnectorPoint CreateSpatialAligned(string name, in D3Point point, in D3Vector axisX, in D3Vector axisY, ConnectorForm form)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            if (axisX.IsNull || axisY.IsNull)
                return null;
            if (!axisX.IsOrthogonalTo(axisY))
                return null;
            return new D3ConnectorPoint(name, point, axisX, axisY, form);
        }

        public static D3ConnectorPoint CreateNonaligned(string name, in D3Point point)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            return new D3ConnectorPoint(name, point, D3Vector.Null, D3Vector.Null, ConnectorForm.None);
        }

        public static D3ConnectorPoint TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            string[] blocks = ParseStringTools.ParseBlocks(value);
            if ((blocks is null) || (blocks.Length < 5))
                return null;

            string name = ParseStringTools.TryParseString(blocks[0]);
            if (name is null)
                return null;

            if (ParseStringTools.TryParseInteger(blocks[1], out int intForm) &&
                D3Point.TryParse(blocks[2], out D3Point point) &&
                D3Vector.TryParse(blocks[3], out D3Vector axisX) &&
                D3Vector.TryParse(blocks[4], out D3Vector axisY))
            {
                // A parsed point with a null axis becomes non-aligned, and its parsed form is
                // discarded in favor of None.
                if (axisX.IsNull || axisY.IsNull)
                    return CreateNonaligned(name, point);
                // The integer is cast straight to ConnectorForm. Non-orthogonal axes make
                // CreateSpatialAligned return null.
                return CreateSpatialAligned(name, point, axisX, axisY, (ConnectorForm)intForm);
            }

            return null;
        }

        public override string ToString()
        {
            var parse = new ParseStringTools(6);
            parse.AppendBlock(ParseStringTools.StringToString(name));
            parse.AppendBlock(ParseStringTools.IntToString((int)form));
            parse.AppendBlock(point.ToString());
            parse.AppendBlock(axisX.ToString());
            parse.AppendBlock(axisY.ToString());
            return parse.ToString();
        }

        public D3ConnectorPoint Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            D3Point pointNew = trans.Transform(point);
            if (IsSpatialAligned)
            {
                D3Vector axisXNew = trans.Transform(axisX);
                D3Vector axisYNew = trans.Transform(axisY);
                // Returns null when the transform maps either axis to a null vector, rather than
                // producing a half-aligned point.
                if ((!axisXNew.IsNull) && (!axisYNew.IsNull))
                    return new D3ConnectorPoint(name, pointNew, axisXNew, axisYNew, form);
                return null;
            }
            // A non-aligned point keeps its form, which the factories set to None.
            return new D3ConnectorPoint(name, pointNew, D3Vector.Null, D3Vector.Null, form);
        }

        /// <summary>
        /// The explicit interface member forwards to the public CreateMoved, which goes through
        /// Move and Transform, so it can yield null in the same cases.
        /// </summary>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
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
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3ConnectorPoint Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
