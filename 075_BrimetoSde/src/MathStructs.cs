using System;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary> Defines a Cartesian 3D coordinate (X, Y, Z), using SDE internal structure.  </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct SdeXYZ
    {
        /// <summary> X-Axis value.  </summary>
        internal Double X;

        /// <summary> Y-Axis value.  </summary>
        internal Double Y;

        /// <summary> Z-Axis value.  </summary>
        internal Double Z;

        /// <summary> Constructor.  </summary>
        /// <param name="x"> </param>
        /// <param name="y"> </param>
        /// <param name="z"> </param>
        internal SdeXYZ(Double x, Double y, Double z)
        {
            // Sequential layout with Pack = 1 gives three doubles in X, Y, Z order, 24 bytes in
            // all, passed by value to native calls.
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary> Constructor.  </summary>
        /// <param name="x"> </param>
        /// <param name="y"> </param>
        /// <param name="z"> </param>
        internal SdeXYZ(Single x, Single y, Single z)
        {
            // Each float widens to double exactly, so no precision is lost.
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary> Represents a 2D surface in 3D space whose four <see cref="Point3D"/> represent its corners, given in order.  </summary>
    // Note: Just a container for four points, so instances can be passed and return by value as lightweight structs
    public readonly struct Sde2DCorners
    {
        /// <summary> 3D coordinate of the top left corner. </summary>
        private readonly SdeXYZ TopLeftCoordinate;

        /// <summary> 3D coordinate of the top right corner. </summary>
        private readonly SdeXYZ TopRightCoordinate;

        /// <summary> 3D coordinate of the bottom right corner. </summary>
        private readonly SdeXYZ BottomRightCoordinate;

        /// <summary> 3D coordinate of the bottom left corner. </summary>
        private readonly SdeXYZ BottomLeftCoordinate;

        /// <summary> Gets the Point3D of Top Left vertex.  </summary>
        public Point3D TopLeft { get { return new Point3D { X = TopLeftCoordinate.X, Y = TopLeftCoordinate.Y, Z = TopLeftCoordinate.Z }; } }

        /// <summary> Gets the Point3D of Top Right vertex.  </summary>
        public Point3D TopRight { get { return new Point3D { X = TopRightCoordinate.X, Y = TopRightCoordinate.Y, Z = TopRightCoordinate.Z }; } }

        /// <summary> Gets the Point3D of Bottom Right vertex.  </summary>
        public Point3D BottomRight { get { return new Point3D { X = BottomRightCoordinate.X, Y = BottomRightCoordinate.Y, Z = BottomRightCoordinate.Z }; } }

        /// <summary> Gets the Point3D of Bottom Left vertex.  </summary>
        public Point3D BottomLeft { get { return new Point3D { X = BottomLeftCoordinate.X, Y = BottomLeftCoordinate.Y, Z = BottomLeftCoordinate.Z }; } }
    }

    /// <summary>
    /// Pack = 1 keeps this at three bytes with no padding, in red, green, blue order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct SdeRGB
    {
        internal Byte Red;
        internal Byte Green;
        internal Byte Blue;

        internal SdeRGB(Byte r, Byte g, Byte b)
        {
            Red = r;
            Green = g;
            Blue = b;
        }
    }

    /// <summary>
    /// Four bytes with no padding, in red, green, blue, alpha order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct SdeRGBA
    {
        internal Byte Red;
        internal Byte Green;
        internal Byte Blue;
        internal Byte Alpha;

        internal SdeRGBA(Byte r, Byte g, Byte b, Byte a)
        {
            Red = r;
            Green = g;
            Blue = b;
            Alpha = a;
        }
    }
	
   /// <summary>
   /// Point with its attributes used for transfer (not stored in database): position, scan object, and color (if available).
   /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SdePointInfo
    {
        /// <summary>
        /// Field order and Pack = 1 fix the marshalled layout at 24 + 24 + 3 + 4 + 16 = 71 bytes,
        /// with no padding after the 3-byte color. Reordering fields changes what native code
        /// reads.
        /// </summary>
        internal SdeXYZ XYZ;

        internal SdeXYZ normal;

        internal SdeRGB rgb;

        internal float Lum;

        /// <summary> Used for parallel point streaming. Points from a specific batch should be returned to the waiting thread that requested them earlier  </summary>
        internal SdeOpaquePtr opaque;

        public Point3D Coordinates
        {
            get { return new Point3D {X = XYZ.X, Y = XYZ.Y, Z = XYZ.Z}; }
        }

        public Vector3D Normal
        {
            get { return new Vector3D { X = normal.X, Y = normal.Y, Z = normal.Z }; }
        }

        public Brimeto.Sde.Ext.Color Color
        {
            // Only the three stored channels are passed to FromRgb.
            get { return Brimeto.Sde.Ext.Color.FromRgb(rgb.Red, rgb.Green, rgb.Blue); }
        }

        public float Luminance { get { return Lum; } }

        /// <summary>
        /// A new ScanId is built from the streaming handle on every read.
        /// </summary>
        public ScanId Scan { get { return new ScanId(new SdeObject(opaque)); } }
    }

    /// <summary>
    /// class managing scale factors for export of point clouds.
    /// </summary>
    public class SdeScaleFactors
    {
        /// <summary>
        /// Every axis starts at 1.0 and each factor is set independently.
        /// </summary>
        public double xFactor { get; set; }= 1.0;
        public double yFactor { get; set; }= 1.0;
        public double zFactor { get; set; }= 1.0;
    }
	
   /// <summary>
   /// Structure used to describe a triangle in 3D space used for streaming mesh, not used for storage, but for transport over SDE's API.
   /// </summary>
   /// <remarks>
   /// A good portion of the documentation comes from ( Foley et al, 1995).
   /// 
   /// <para> The intercept form describing a 3D plane is <c>reXp(u,v) = UpV0 + uUpV1 + vUpV2</c> where <c> UpV0, UpV1 and UpV2 </c> are three points.
   /// The point <c> VpN = (UpV1 - UpV0) x (UpV2 - UpV0)</c> is outside the triangle, and perpendicular to the plane described by<c>reXp(u,v)</c>
   /// We have <c> reXp( 0, 0 ) = UpV0, reXp( 1, 0 )= UpV1 and reXp( 0, 1 ) = UpV2</c>.
   /// </para>
   /// <para> This point <c> VpN = (UpV1 - UpV0) x (UpV2 - UpV0)</c> is the cross product between the two vectors <c> UpV1 - UpV0</c> and <c> UpV2 - UpV0 </c>.
   /// Depending on the coordinates space (left handed or right handed coordinates) it points to the outside of the triangle.
   /// </para>
   /// <para>The structure is used in <see cref="Scan.GetRenderableMesh"/>.</para>
   /// </remarks>
   [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct Triangle
	{
        //  A, B and C are the three points of the triangle
        internal SdeXYZ  VertexA;
        internal SdeXYZ  VertexB;
        internal SdeXYZ  VertexC;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="vertices"> a list of 9 double describing the three vertices of the triangle: 
        /// the three first values are the coordinates of the first vertex,
        /// the three second values are the coordinates of the second vertex and
        /// the three last values are the coordinates of the last vertex.</param>
        public Triangle(System.Collections.Generic.IReadOnlyList<double> vertices)
		{
			// Exactly nine values are required. Any other count throws ArgumentException before
			// any vertex is written.
			if(vertices.Count != 9)
				throw new System.ArgumentException("SdeTriangle constructor expects 6 vertices.");
			// Values 0 to 2 go to A, 3 to 5 to B and 6 to 8 to C. For example, {0,0,0, 1,0,0,
			// 0,1,0} gives a right triangle with unit legs in the XY plane.
			VertexA.X = vertices[0];
			VertexA.Y = vertices[1];
			VertexA.Z = vertices[2];
			VertexB.X = vertices[3];
			VertexB.Y = vertices[4];
			VertexB.Z = vertices[5];
			VertexC.X = vertices[6];
			VertexC.Y = vertices[7];
			VertexC.Z = vertices[8];
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="vertices"> a list of 9 floats describing the three vertices of the triangle: 
		/// the three first values are the coordinates of the first vertex,
		/// the three second values are the coordinates of the second vertex and
		/// the three last values are the coordinates of the last vertex.</param>
		public Triangle(System.Collections.Generic.IReadOnlyList<float> vertices)
		{
			if(vertices.Count != 9)
				throw new System.ArgumentException("SdeTriangle constructor expects 6 vertices.");
			// Same layout as the double overload, with each float widened to double.
			VertexA.X = vertices[0];
			VertexA.Y = vertices[1];
			VertexA.Z = vertices[2];
			VertexB.X = vertices[3];
			VertexB.Y = vertices[4];
			VertexB.Z = vertices[5];
			VertexC.X = vertices[6];
			VertexC.Y = vertices[7];
			VertexC.Z = vertices[8];
		}
	}
}
