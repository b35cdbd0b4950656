using System;
using System.Runtime.CompilerServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represents a point of a Brimeto project database point cloud
    /// </summary>
    public class ScanPoint
    {
        /// <summary>
        /// Used to limit memory fragmentation
        /// </summary>
        [ThreadStatic]
        private static ScanPointContainer __container;

        /// <summary>
        /// Limit memory fragmentation
        /// </summary>
        [ThreadStatic]
        internal static SdePointInfo pi; // allocate a SdePointInfo at class static construction so it is done only once

        /// <summary>
        /// Created lazily per thread, because ThreadStatic initializers run only on the first
        /// thread.
        /// </summary>
        internal static ScanPointContainer container
        {
            // Each thread gets its own container on first use.
            get => __container ?? (__container = new ScanPointContainer());
            set => __container = value;
        }

        private Point3D coordinates;
        private Vector3D normal;
        private Color color;
        private float luminance;

        /// <summary>
        /// Constructs a default point
        /// </summary>
        public ScanPoint()
        {

        }

        /// <summary>
        /// Constructs a point for a given coordinate, normal, color and luminance
        /// </summary>
        /// <param name="coordinates">The point's coordinates</param>
        /// <param name="normal">The point's normal</param>
        /// <param name="color">The point's color</param>
        /// <param name="luminance">The point's luminance</param>
        public ScanPoint(Point3D coordinates, Vector3D normal, Color color, float luminance)
        {
            this.coordinates = coordinates;
            this.color = color;
            this.luminance = luminance;
            this.normal = normal;
        }

        /// <summary>
        /// Constructs a point for a given coordinate, normal, color and luminance
        /// </summary>
        /// <param name="coordinates">The point's coordinates</param>
        /// <param name="normal">The point's normal</param>
        /// <param name="color">The point's color</param>
        /// <param name="luminance">The point's luminance</param>
        public ScanPoint(Point3D coordinates, Vector3D normal, Color color, byte luminance)
        {
            this.coordinates = coordinates;
            this.color = color;
            // A byte luminance maps from 0..255 to 0..1; for example 51 gives 0.2.
            this.luminance = luminance / 255f;
            this.normal = normal;
        }

        /// <summary>
        /// Gets or sets the point's coordinates
        /// </summary>
        public Point3D Coordinates
        {
            get => coordinates;
            set => coordinates = value;
        }

        /// <summary>
        /// Gets or sets the point's normal
        /// </summary>
        public Vector3D Normal
        {
            get => normal;
            set => normal = value;
        }

        /// <summary>
        /// Gets or sets the point's color
        /// </summary>
        public Color Color
        {
            get => color;
            set => color = value;
        }

        /// <summary>
        /// Gets or sets the point's luminance
        /// </summary>
        public float Luminance
        {
            get => luminance;
            set => luminance = value;
        }

        /// <summary>
        /// Represents the point as <see cref="SdePointInfo"/> value
        /// </summary>
        public SdePointInfo PointInfo
        {
            // Fills one per-thread struct and returns a copy, because SdePointInfo is returned by
            // value. No allocation happens per call.
            get
            {
                // The static is ThreadStatic, so concurrent threads do not overwrite each other's
                // values.
                pi.XYZ.X = coordinates.X;
                pi.XYZ.Y = coordinates.Y;
                pi.XYZ.Z = coordinates.Z;
                pi.normal.X = normal.X;
                pi.normal.Y = normal.Y;
                pi.normal.Z = normal.Z;
                pi.rgb.Red = color.R;
                pi.rgb.Green = color.G;
                pi.rgb.Blue = color.B;
                pi.Lum = luminance;
                return pi;
            }
        }

        /// <summary>
        /// Converts implicitly through PointInfo; a null ScanPoint throws a null reference.
        /// </summary>
        public static implicit operator SdePointInfo(ScanPoint scanPoint)
        {
            return scanPoint.PointInfo;
        }
    }
}
