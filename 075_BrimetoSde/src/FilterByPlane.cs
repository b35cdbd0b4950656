/*
 * Wraps a native plane filter defined by an origin point and a normal axis. The constructor turns
 * the Ext Point3D and Vector3D into SdeXYZ values, creates the native filter into opaque, and
 * registers it once creation succeeds. The two properties read the plane back into three-element
 * double buffers and write it as SdeXYZ structs. They hold no managed state, so the native object
 * is the only copy. Every non-success status is thrown as an SdeException.
 */
using System.Runtime.InteropServices;

using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    //! Filter that removes any measurement whose plane equation is negative.
    public class FilterByPlane : Filter
    {        
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// The origin and axis are passed by value as SdeXYZ structs, and the new handle comes back
        /// through filter.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyplane_Create( SdeXYZ origin, SdeXYZ axis, out SdeOpaquePtr filter );

        #endregion

        #region getter/setters imports

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_filterbyplane_SetOrigin( SdeOpaquePtr filter, SdeXYZ point );

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyplane_SetNormal(SdeOpaquePtr filter, SdeXYZ axis);

        /// <summary>
        /// The getters hand in a caller-allocated buffer that the native side fills with X, Y and
        /// Z, so it must hold at least three doubles.
        /// </summary>
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_filterbyplane_GetOrigin( 
            SdeOpaquePtr filter,
          [MarshalAs(UnmanagedType.LPArray)] double[] point );

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyplane_GetNormal( 
            SdeOpaquePtr filter,
          [MarshalAs(UnmanagedType.LPArray)] double[] axis );

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a scan filter that removes the measurement whose equation is negative.
        public FilterByPlane( Point3D origin, Vector3D axis )
        {
            // Components are copied one for one, so a point at (1, 2, 3) becomes SdeXYZ(1, 2, 3)
            // with no change of units.
            SdeResult result = (SdeResult)sde_filterbyplane_Create( 
                new SdeXYZ( origin.X, origin.Y, origin.Z ), 
                new SdeXYZ( axis.X, axis.Y, axis.Z ), 
                out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );

            // This runs only after a successful create, so a failed construction never registers a
            // null handle.
            Register();
        }

        #endregion

        #region getter/setters

        //! Gets or sets the plane origin (in meter)
        public Point3D OriginInMeter
        {
          get
          {
            // The buffer is read as index 0 for X, 1 for Y and 2 for Z after the call returns.
            double[] origin = new double[ 3 ];
            SdeResult result = (SdeResult)sde_filterbyplane_GetOrigin( opaque, origin );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );

            return new Point3D( origin[ 0 ], origin[ 1 ], origin[ 2 ] );
          }

          set
          {
            SdeResult result = (SdeResult)sde_filterbyplane_SetOrigin( opaque, new SdeXYZ( value.X, value.Y, value.Z ) );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );
          }
        }

        //! Gets or sets the plane normal.
        public Vector3D AxisInMeter
        {
          get
          {
            // Despite the property name, this reads the native normal through the GetNormal
            // import.
            double[] axis = new double[ 3 ];
            SdeResult result = (SdeResult)sde_filterbyplane_GetNormal( opaque, axis );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );

            return new Vector3D( axis[ 0 ], axis[ 1 ], axis[ 2 ] );
          }

          set
          {
            // Setting the axis calls the native SetNormal with the three components.
            SdeResult result = (SdeResult)sde_filterbyplane_SetNormal(opaque, new SdeXYZ( value.X, value.Y, value.Z ) );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );
          }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Wraps an existing SdeObject without creating or registering a native filter.
        /// </summary>
        internal FilterByPlane(SdeObject obj)
            : base ( obj )
        {
        }

        #endregion
    }

}
