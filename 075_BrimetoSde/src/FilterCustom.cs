/*
 * Hooks a managed delegate into a native custom filter. The constructor builds a native-callable
 * lambda that forwards the point array and count to the current CustomFilterDelegate. It passes
 * that lambda to the native create call with no user data, and registers the filter after success.
 * Because the lambda reads the delegate field at every call, the FilterDelegate setter only needs
 * to swap the managed field.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    //! Filter that removes measurements according to a user-provided callback.
    public class FilterCustom : Filter
    {
        /// <summary>
        /// This field is read on each native callback, so replacing it changes the filtering logic
        /// without another native call.
        /// </summary>
        CustomFilterDelegate filterDelegate;
        /// <summary>
        /// Holding the marshalled delegate in a field keeps it reachable for as long as this
        /// wrapper is. A delegate referenced only during the create call could be collected while
        /// native code still holds its pointer.
        /// </summary>
        readonly NativeFilterCallback nativeCallback;

        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        private static extern long sde_filtercustom_Create( NativeFilterCallback userCallback, IntPtr userData, out SdeOpaquePtr filter );

        #endregion

        #region getter/setters imports

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        private static extern long sde_filtercustom_SetCallback( SdeOpaquePtr filter, NativeFilterCallback userCallback, IntPtr userData );

        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
        private static extern long sde_filtercustom_GetCallback( SdeOpaquePtr filter, out NativeFilterCallback userCallback, out IntPtr userData );

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a custom filter whose filtering logic is provided through the delegate.
        public FilterCustom( CustomFilterDelegate filterDelegate )
        {
            this.filterDelegate = filterDelegate;
            // The lambda ignores userData and converts the managed result to long for the native
            // side.
            this.nativeCallback = ( pointList, count, userData ) =>
                (long)this.filterDelegate( pointList, count );

            // The user data is IntPtr.Zero because the lambda already captures this instance.
            SdeResult result = (SdeResult)sde_filtercustom_Create( this.nativeCallback, IntPtr.Zero, out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw( SdeException.Get( result ) );

            Register();
        }

        #endregion

        #region getter/setters

        //! Gets or sets the filtering function.
        public CustomFilterDelegate FilterDelegate
        {
            get
            {
                return filterDelegate;
            }

            set
            {
                // Only the managed field changes; the native side keeps the same callback, which
                // now forwards to the new delegate.
                filterDelegate = value;
            }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// The point array is marshalled in and out with its length taken from count at parameter
        /// index 1, so changes the delegate makes to the points are copied back.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.StdCall, SetLastError = true )]
        private delegate long NativeFilterCallback(
          [In][Out][MarshalAs( UnmanagedType.LPArray, SizeParamIndex = 1 )] CustomFilterPoint[] pointList,
          long count,
          IntPtr userData );

        /// <summary>
        /// This path leaves both filterDelegate and nativeCallback unset.
        /// </summary>
        internal FilterCustom( SdeObject obj )
            :base ( obj )
        {
        }

        #endregion
    }

}
