using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    /// <summary>
    /// Represents point selection result.
    /// </summary>
    public class PointSearchResult {

        private readonly Point point;
        private readonly PointSnapTypes snapType;
        private readonly object owner;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// <paramref name="snapType"/> is <see cref="PointSnapTypes.None"/>.
        /// </exception>
        public PointSearchResult(in Point point, PointSnapTypes snapType, object owner) {
            // None is rejected, so every result has a real snap type.
            if (snapType == PointSnapTypes.None) {
                throw new ArgumentException("snap type must not be none", nameof(snapType));
            }
            this.point = point;
            this.snapType = snapType;
            this.owner = owner;
        }

        /// <summary>
        /// The point. The coordinates are in the native coordinate system.
        /// </summary>
        public Point Point {
            get {
                return point;
            }
        }

        /// <summary>
        /// The snap type of the point.
        /// </summary>
        public PointSnapTypes SnapType {
            get {
                return snapType;
            }
        }

        /// <summary>
        /// The owner of the point.
        /// The tuple is the result when the snap type is <see cref="PointSnapTypes.IntersectionPoint"/>.
        /// </summary>
        public object Owner {
            get {
                return owner;
            }
        }
    }
}
