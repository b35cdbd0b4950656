/*
 * Holds three rotation values about X, Y and Z and converts them to and from semicolon-separated
 * text of the form x;y;z, using ParseStringTools for each number.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed class D3CombinedRotation
    {
        public D3CombinedRotation(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        #region Deserialization

        /// <summary>
        /// Throws on a null string but returns null when there are fewer than three parts or any of
        /// the first three fails to parse. Parts after the third are ignored.
        /// </summary>
        public static D3CombinedRotation TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            string[] blocks = value.Split(';');
            if ((blocks.Length >= 3) &&
                (blocks[0] != null) &&
                (blocks[1] != null) &&
                (blocks[2] != null) &&
                ParseStringTools.TryParseDouble(blocks[0], out double xDegrees) &&
                ParseStringTools.TryParseDouble(blocks[1], out double yDegrees) &&
                ParseStringTools.TryParseDouble(blocks[2], out double zDegrees))
            {
                return new D3CombinedRotation(xDegrees, yDegrees, zDegrees);
            }
            return null;
        }

        /// <summary>
        /// Writes the same semicolon-separated order that TryParse reads, so the output parses back
        /// into equal values.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder()
            {
                Capacity = 128
            };
            builder.Append(ParseStringTools.DoubleToString(X));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(Y));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(Z));
            return builder.ToString();
        }

        #endregion
    }
}
