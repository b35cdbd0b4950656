/*
 * Provides two wrappers around native frame data, each holding a position and three direction
 * vectors. Frame owns a native frame handle in opaque: it is created as the identity or from a
 * scan, changed by incremental Translate and Rotate calls, and freed in Delete. Its getters copy
 * the position and orientation out through double[3] buffers. FrameExport does not own its object.
 * It keeps an SdeObject and reads or writes a scan's exported position and orientation through
 * that object's Handle. Every native status other than SdeSuccess is thrown as an SdeException.
 */
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    //! Defines a rigid transformation that can be applied to scan points and rotations.
    public class Frame : HandleObject
    {
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// Produces a frame with no translation or rotation, used by the parameterless constructor.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_CreateIdentity( out SdeOpaquePtr frame );

        /// <summary>
        /// Builds a frame from the native scan referenced by the ScanId's opaque handle.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_CreateFromScan( SdeOpaquePtr scan, out SdeOpaquePtr frame );

        #endregion

        #region deletion imports

        /// <summary>
        /// The handle is passed by reference so the native side can update the managed opaque field
        /// while freeing it.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_Delete( ref SdeOpaquePtr frame );
            
        #endregion

        #region modifier imports

        /// <summary>
        /// The vector is added to the frame's current state rather than replacing it.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_Translate( SdeOpaquePtr frame, SdeXYZ incrementalVector );
            
        /// <summary>
        /// The rotation angle is in radians about the axis direction, and the axis passes through
        /// the given position.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_Rotate( SdeOpaquePtr frame, double angleInRadians, SdeXYZ axisDirection, SdeXYZ axisPosition );

        #endregion

        #region getter/setter imports

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_GetPosition( SdeOpaquePtr frame, [MarshalAs( UnmanagedType.LPArray )] double[] point );

        /// <summary>
        /// Fills three caller-supplied buffers with the x, y and z direction vectors, each holding
        /// at least three doubles.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_frame_GetOrientation( SdeOpaquePtr frame, [MarshalAs( UnmanagedType.LPArray )] double[] xDirection, [MarshalAs( UnmanagedType.LPArray )] double[] yDirection, [MarshalAs( UnmanagedType.LPArray )] double[] zDirection );

        #endregion

        #endregion

        #region construction/destruction

        public Frame()
        {
            // Unlike the filters, this constructor calls no Register; the HandleObject base is
            // left to manage the handle.
            SdeResult result = (SdeResult)sde_frame_CreateIdentity( out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );
        }

        public Frame( ScanId scan )
        {
            // The scan's opaque handle is read directly, so the ScanId must still hold a live
            // native object.
            SdeResult result = (SdeResult)sde_frame_CreateFromScan( scan.opaque, out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );
        }

        //! Deletes the object and associated native resources.
        protected override void Delete()
        {
            // Frees the native frame through the ref handle, and throws if the native delete
            // reports failure.
            SdeResult result = (SdeResult)sde_frame_Delete( ref opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );
        }

        #endregion

		#region methods

        //! Translates the frame along a vector.
        public void Translate(Vector3D aIncrementalTranslation)
        {
            // Repeated calls add up; translating by (1, 0, 0) twice moves the frame 2 along X.
            SdeResult result = (SdeResult)sde_frame_Translate( opaque, new SdeXYZ(aIncrementalTranslation.X, aIncrementalTranslation.Y, aIncrementalTranslation.Z) );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );
        }

        //! Rotates the frame around a specified axis.
        public void Rotate(double angleInRadian, Vector3D axisDirection, Point3D axisPositionInMeter)
        {
            // For example, rotating by π/2 about (0, 0, 1) through (1, 0, 0) turns the frame a
            // quarter turn around a vertical line at x = 1.
            SdeResult result = (SdeResult)sde_frame_Rotate( opaque, angleInRadian, new SdeXYZ(axisDirection.X, axisDirection.Y, axisDirection.Z), new SdeXYZ(axisPositionInMeter.X, axisPositionInMeter.Y, axisPositionInMeter.Z) );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );
        }
         
        #endregion

        #region getter/setter

        //! Gets the origin point of the frame.
        public Point3D PositionInMeter
        {
          get
          {
            // The native call writes X, Y and Z into this buffer, which is read back by index 0 to
            // 2.
            double[] point = new double[3];;
            SdeResult result = (SdeResult)sde_frame_GetPosition( opaque, point );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );
            return new Point3D( point[0], point[1], point[2] );
          }
        }

        // Gets the orientation of the frame.
        public CoordinateSystem Orientation
        {
            get
            {
                // Three separate buffers receive the three direction vectors in one call.
                double[] xdir = new double[3];
                double[] ydir = new double[3];
                double[] zdir = new double[3];

                SdeResult result = (SdeResult)sde_frame_GetOrientation( opaque, xdir, ydir, zdir );
                if ( result != SdeResult.SdeSuccess )
                    throw( SdeException.Get( result ) );

                // The origin is fixed at (0, 0, 0) because only directions are returned;
                // PositionInMeter supplies the translation.
                return new CoordinateSystem( new Point3D( 0, 0, 0 ), new Vector3D( xdir[ 0 ], xdir[ 1 ], xdir[ 2 ] ), new Vector3D( ydir[ 0 ], ydir[ 1 ], ydir[ 2 ] ), new Vector3D( zdir[ 0 ], zdir[ 1 ], zdir[ 2 ] ) );
            }
        }
        
        #endregion
    }

	/// <summary>
	/// Reads and writes a scan's exported frame through an SdeObject it receives but does not
	/// create or delete.
	/// </summary>
	internal class FrameExport : IFrameExport
    {
		/// <summary>
		/// Every native call in this class uses mObj.Handle, so mObj must wrap a live native
		/// object.
		/// </summary>
		internal SdeObject mObj;
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region getter/setter imports

        /// <summary>
        /// All four imports take the object handle in a parameter named scan and exchange values as
        /// SdeXYZ structs or double[3] buffers.
        /// </summary>
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_frameExportComponent_SetPosition( SdeOpaquePtr scan, SdeXYZ point );

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_frameExportComponent_GetPosition( SdeOpaquePtr scan, [MarshalAs( UnmanagedType.LPArray )] double[] point );

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_frameExportComponent_SetOrientation( SdeOpaquePtr scan, SdeXYZ xDirection, SdeXYZ yDirection, SdeXYZ zDirection );

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_frameExportComponent_GetOrientation( SdeOpaquePtr scan, [MarshalAs( UnmanagedType.LPArray )] double[] xDirection, [MarshalAs( UnmanagedType.LPArray )] double[] yDirection, [MarshalAs( UnmanagedType.LPArray )] double[] zDirection );
                
        #endregion

        #endregion
		
		#region construction
		/// <summary>
		/// Stores the object only; no native call is made until a property is used.
		/// </summary>
		internal FrameExport( SdeObject obj )
        {
			mObj = obj;
        }
		#endregion
		
		
        #region getter/setter

        //! Gets and sets the orientation of the scanner in the project.
        public ScanId.CoordinateSystem Orientation
        {
          get
          {
            double[] xDirection = new double[ 3 ];
            double[] yDirection = new double[ 3 ];
            double[] zDirection = new double[ 3 ];

            // The directions come back in three separate buffers, filled by a single native call.
            SdeResult result = (SdeResult)sde_frameExportComponent_GetOrientation( mObj.Handle, xDirection, yDirection, zDirection );
            if ( result != SdeResult.SdeSuccess )
              throw( SdeException.Get( result ) );

            // Only the three directions are set in the returned ScanId.CoordinateSystem; the
            // position is read separately.
            return new ScanId.CoordinateSystem() {
                XDirection = new Ext.Vector3D( xDirection[0], xDirection[1], xDirection[2] ),
                YDirection = new Ext.Vector3D( yDirection[0], yDirection[1], yDirection[2] ),
                ZDirection = new Ext.Vector3D( zDirection[0], zDirection[1], zDirection[2] )
            };
        }

            set
            {
                // Each direction vector is copied component by component into its own SdeXYZ,
                // passed in X, Y, Z order.
                SdeResult result = (SdeResult)sde_frameExportComponent_SetOrientation( mObj.Handle, new SdeXYZ( value.XDirection.X, value.XDirection.Y, value.XDirection.Z ), new SdeXYZ( value.YDirection.X, value.YDirection.Y, value.YDirection.Z ), new SdeXYZ( value.ZDirection.X, value.ZDirection.Y, value.ZDirection.Z ) );
                if ( result != SdeResult.SdeSuccess )
                    throw( SdeException.Get( result ) );
            }
        }
		
		//! Gets and sets the position of the scanner in the project.
        public Ext.Point3D PositionInMeter
        {
            get
          {
            double[] point = new double[ 3 ];
            // The position is written into a three-element buffer and returned as an Ext Point3D.
            SdeResult result = (SdeResult)sde_frameExportComponent_GetPosition( mObj.Handle, point );
            if ( result != SdeResult.SdeSuccess )
              throw( SdeException.Get( result ) );

            return new Point3D( point[ 0 ], point[ 1 ], point[ 2 ] );
        }

            set
            {
                // Writes the position alone and leaves the orientation as it was.
                SdeResult result = (SdeResult)sde_frameExportComponent_SetPosition( mObj.Handle, new SdeXYZ( value.X, value.Y, value.Z ) );
                if ( result != SdeResult.SdeSuccess )
                    throw( SdeException.Get( result ) );
            }
        }
        #endregion
    }
}
