/*
 * Wraps a native luminance filter that is created and read or written through the SDE DLL. The
 * public constructor creates the native object into the inherited opaque handle, registers it, and
 * then pushes the requested range through the LuminanceRange setter. The property holds no managed
 * copy: every get and set is a native call. Any status other than SdeSuccess becomes an
 * SdeException.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    //! Filter that removes any measurement whose luminance scalar is excluded by an interval
    public class FilterByLuminance : Filter
    {
        
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// Each import returns a status code as a long, which the callers cast to SdeResult.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyluminance_Create( out SdeOpaquePtr filter );

        #endregion

        #region getter/setters imports

        /// <summary>
        /// Both bounds come back as 32-bit floats through out parameters, so the managed range
        /// carries single-precision values.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyluminance_GetLuminanceRange(
           SdeOpaquePtr filter,
          [MarshalAs(UnmanagedType.R4)] out float min,
          [MarshalAs(UnmanagedType.R4)] out float max );
        
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        static extern long sde_filterbyluminance_SetLuminanceRange(
           SdeOpaquePtr filter,
          [MarshalAs(UnmanagedType.R4)] float min,
          [MarshalAs(UnmanagedType.R4)] float max );

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a scan filter that removes the measurement whose luminance is outside the supplied range.
        public FilterByLuminance( LuminanceRange luminancerange )
        {
            // Creation must succeed before anything else uses opaque, so a failure throws before
            // Register runs.
            SdeResult result = (SdeResult)sde_filterbyluminance_Create( out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );

            Register();

            // The range is set through the property, so it goes straight to the native object; if
            // that call fails, the exception comes after Register has already run.
            this.LuminanceRange = luminancerange;
        }

        #endregion

        #region getter/setters

        //! Gets or sets the range of luminance values to retain
        public LuminanceRange LuminanceRange
        {
            get
            {
                float min;
                float max;
                // Each read queries the native object again and builds a new LuminanceRange from
                // the two returned floats.
                SdeResult result = (SdeResult)sde_filterbyluminance_GetLuminanceRange( opaque, out min, out max );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );

                return new LuminanceRange( min, max );
            }

            set
            {
                // Only MinValue and MaxValue are passed on; this setter does not check their
                // order.
                SdeResult result = (SdeResult)sde_filterbyluminance_SetLuminanceRange( opaque, value.MinValue, value.MaxValue );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );
            }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Wraps an existing SdeObject without creating, registering or setting a range.
        /// </summary>
        internal FilterByLuminance(SdeObject obj)
            : base ( obj )
        {
        }

        #endregion
    }

}
