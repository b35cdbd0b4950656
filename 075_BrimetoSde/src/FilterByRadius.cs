/*
 * Wraps a native filter that keeps the measurements within a sphere, given as an origin and a
 * radius in meters. The constructor creates the native object into opaque from an SdeXYZ origin
 * and the radius, and registers it after success. OriginInMeter and Radius are thin pass-throughs
 * to native getters and setters, so the native filter holds the only state. Every call checks the
 * status and throws an SdeException on any result other than SdeSuccess.
 */
using System.Linq;
using System.Runtime.InteropServices;

using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    //! Filter that removes any measurement which is outside a spherical region.
    public class FilterByRadius : Filter
    {
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// The origin is passed by value and the radius as a double, and the handle comes back
        /// through filter.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyradius_Create( SdeXYZ origin, double radius, out SdeOpaquePtr filter );

        #endregion

        #region getter/setters imports

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyradius_SetOrigin( SdeOpaquePtr filter, SdeXYZ point );
        
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyradius_SetRadius( SdeOpaquePtr filter, double radius );
        
        /// <summary>
        /// The origin is returned by filling a caller-supplied array of doubles rather than through
        /// an out struct.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyradius_GetOrigin( 
            SdeOpaquePtr filter,
            [MarshalAs(UnmanagedType.LPArray)] double[] point );

        /// <summary>
        /// The radius comes back through a plain out double, unlike the origin's array buffer.
        /// </summary>
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_filterbyradius_GetRadius( 
            SdeOpaquePtr filter,
            out double radius );

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a scan filter that removes the measurement whose distance from the origin is greater than the specified radius.
        public FilterByRadius( Point3D origin, double radius )
        {
            // The Point3D components are copied into an SdeXYZ; for example, origin (0, 0, 1) with
            // radius 5 defines a sphere of radius 5 centered one unit up on Z.
            SdeResult result = (SdeResult)sde_filterbyradius_Create( new SdeXYZ( origin.X, origin.Y, origin.Z ), radius, out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );

            // Registration happens only after the native handle exists.
            Register();
        }

        #endregion

        #region getter/setters

        //! Gets or sets the sphere origin (in meter).
        public Point3D OriginInMeter
        {
          get
          {
            // A three-element buffer is allocated on every read, because the native side writes X,
            // Y and Z into it.
            double[] origin = new double[ 3 ];
            SdeResult result = (SdeResult)sde_filterbyradius_GetOrigin( opaque, origin );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );

            return new Point3D( origin[ 0 ], origin[ 1 ], origin[ 2 ] );
          }

          set
          {
            // Moving the origin changes the native sphere in place, with no need to rebuild the
            // filter.
            SdeResult result = (SdeResult)sde_filterbyradius_SetOrigin( opaque, new SdeXYZ( value.X, value.Y, value.Z ) );
            if ( result != SdeResult.SdeSuccess )
              throw SdeException.Get( result );
          }
        }

        //! Gets or sets the sphere radius (in meter).
        public double Radius
        {
            get
            {
                // Each read asks the native object, so a value set earlier through the setter is
                // read back from the native side.
                double radius;
                SdeResult result = (SdeResult)sde_filterbyradius_GetRadius( opaque, out radius );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );

                return radius;
            }

            set
            {
                // The value goes to the native side without a range check in this wrapper.
                SdeResult result = (SdeResult)sde_filterbyradius_SetRadius( opaque, value );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );
            }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Wraps an existing SdeObject without creating or registering a native filter.
        /// </summary>
        internal FilterByRadius(SdeObject obj)
            : base ( obj )
        {
        }

        #endregion
    }
}
