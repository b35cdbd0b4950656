using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    /// <summary>
    /// Represents a 2D point with a name.
    /// </summary>
    public sealed partial class NamedPoint : IBoxBounded, IReproducible, IPointSearchable {
        
        private readonly Point point;
        private readonly string name;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public NamedPoint(in Point point, string name) {
            // Both null and empty names are rejected, and each throws ArgumentNullException.
            if (string.IsNullOrEmpty(name)) {
                throw new ArgumentNullException(nameof(name), "name must not be null nor empty");
            }
            this.point = point;
            this.name = name;
        }
        
        /// <summary>
        /// The point
        /// </summary>
        public Point Point {
            get {
                return point;
            }
        }
        
        /// <summary>
        /// The name
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }
        
        /////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// Gets the bounding box.
        /// </summary>
        public Box Box {
            get {
                // A box of zero size located at the point itself.
                return Box.CreateBox(in point, in point);
            }
        }
        
        /////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// Try to create instance from string.
        /// </summary>
        /// <param name="value">A string representation of a point.</param>
        /// <returns>
        /// Returns the parsed value. Null in case of illegal string.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="value" /> is null reference.
        /// </exception>
        public static NamedPoint TryParse(string value) {
            if (value == null) {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] parts = ParseStringTools.ParseBlocks(value);
            // Needs at least two blocks, a point and then a name; extra blocks are ignored.
            if (parts == null || parts.Length < 2 || !Point.TryParse(parts[0], out Point pt)) {
                return null;
            }
            // A null result means the name block could not be read as a string, and the whole
            // parse fails.
            string name = ParseStringTools.TryParseString(parts[1]);
            if (name == null) {
                return null;
            }
            return new NamedPoint(in pt, name);
        }
        
        /// <summary>
        /// Creates a new string representation of the instance. 
        /// It can be used for instance creation by <see cref="TryParse" /> .
        /// </summary>
        public override string ToString() {
            // The format is a point block followed by a quoted name block, the same order that
            // TryParse reads.
            ParseStringTools text = new ParseStringTools(2);
            text.AppendBlock(point.ToString());
            text.AppendBlock(ParseStringTools.StringToString(name));
            return text.ToString();
        }
        
        /////////////////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// Creates a new instance which is transformed by input transformation.
        /// </summary>
        /// <param name="trans">The transformation to apply.</param>
        /// <returns>Transformed instance.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="trans" /> is null reference.
        /// </exception>
        public NamedPoint Transform(Trans trans) {
            if (trans == null) {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            Point pt = trans.Transform(in point);
            // Only the point is transformed; the name is carried over unchanged.
            return new NamedPoint(in pt, name);
        }

        /// <summary>
        /// Creates transformed copy of the instance.
        /// </summary>
        /// <param name="trans">The transformation to apply.</param>
        /// <returns>Transformed instance.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="trans" /> is null reference.
        /// </exception>
        public IReproducible CreateTransformed(Trans trans) {
            return Transform(trans);
        }
        
        /// <summary>
        /// Interface IReproducible - moves the object
        /// by input vector (in the plane of current matching plane).
        /// </summary>
        /// <param name="vector2D">
        /// The input vector to move by. It must no be null vector.
        /// </param>
        /// <returns>
        /// The new object created from moving the curve by input vector.
        /// </returns>
        public IReproducible CreateMoved(in Vector vector2D) {
            // Move is implemented elsewhere in this partial class.
            return Move(in vector2D);
        }

        /// <summary>
        /// Invokes the receiver for any searchable point
        /// this instance contains. The points are provided
        /// in native coordinate system.
        /// The point is provided with type DefinitionPoint.
        /// </summary>
        /// <param name="receiver">The receiver of the points.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="receiver" /> is null.
        /// </exception>
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver) {
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // Reports exactly one point, the stored point, as a definition point.
            receiver.Invoke(point, PointSnapTypes.DefinitionPoint);
        }

        /// <summary>
        /// Explicit implementation of <see cref="IReproducible"/> interface.
        /// </summary>
        IReproducible IReproducible.CreateMoved(in Vector vector2D) {
            // Forwards to the public method so both call paths return the same result.
            return CreateMoved(in vector2D);
        }
        
        /// <summary>
        /// Creates the named point moved by the vector.
        /// </summary>
        public NamedPoint Move(in Vector vector2D) {
            return new NamedPoint(point + vector2D, name);
        }
    }
    
}
