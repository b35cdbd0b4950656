/*
 * Wraps a native filter that keeps or removes measurements by the scan they belong to. The
 * constructor copies the given ScanIds into a native List wrapper and creates the filter with the
 * keep flag set to 1. It then registers the filter. ScanIdList copies the native scan list back
 * into a managed List<ScanId> through a temporary native list. KeepListedScans converts the native
 * long flag to a bool and back.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace Brimeto.Sde
{
    //! Scan filter than removes any measurement belonging either to a listed scan or a non listed scan.
    public class FilterByScan : Filter
    {        
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// keepInsideFence is a long flag, and the constructor passes 1 for it.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyscan_Create( SdeOpaquePtr list, long keepInsideFence, out SdeOpaquePtr filter );

        #endregion

        #region getter/setters imports

        /// <summary>
        /// The native side fills a list that the caller creates and owns, rather than returning a
        /// new one.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyscan_GetScanIdList( SdeOpaquePtr filter, SdeOpaquePtr list );

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyscan_SetKeepListedScans(SdeOpaquePtr list, long keep);

        /// <summary>
        /// The flag is returned through a one-element long array.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterbyscan_GetKeepListedScans(
            SdeOpaquePtr list,
          [MarshalAs(UnmanagedType.LPArray)] long[] keep);

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a scan filter that keeps only the measurements belonging to the scans listed by 'scanList'.
        public FilterByScan( IEnumerable<ScanId> scanList )
        {
            // Each id is added to a native-backed List so that its opaque handle can be passed to
            // the creation call.
            List list = new List();
            foreach ( ScanId id in scanList )
                list.Add( id );

            // Passing 1 means a new filter keeps the listed scans, so KeepListedScans reads true
            // until it is changed.
            SdeResult result = (SdeResult)sde_filterbyscan_Create( list.opaque, (long)1, out opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );

            Register();
        }

        #endregion
         
        #region getter/setters

        //! Gets the list of scans referenced by the filter.
        public IEnumerable<ScanId> ScanIdList
        {
            get
            {
                var list = new List<ScanId>();
                // The temporary native list is disposed by the using block after its items have
                // been copied out.
                using ( List mlist = new List() )
                {
                    SdeResult result = (SdeResult)sde_filterbyscan_GetScanIdList( opaque, mlist.opaque );
                    if ( result != SdeResult.SdeSuccess )
                        throw SdeException.Get( result );
                    // Each element is wrapped in a new ScanId, giving callers a managed list that
                    // does not depend on the disposed native list.
                    foreach ( SdeObject obj in mlist )
                        list.Add( new ScanId( obj ) );
                }
                return list;
            }
        }

        //! Gets or sets whether the listed scans are kept or removed
        public bool KeepListedScans
        {
            get
            {
                long[] keepInside = new long[1];
                SdeResult result = (SdeResult)sde_filterbyscan_GetKeepListedScans( opaque, keepInside );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );
                // Only an exact 1 maps to true; 0, or any other value such as 2, reads as false.
                return ( keepInside[0] == (long)1 ) ? true : false;
            }
            set
            {
                // true is sent as 1 and false as 0, matching the value the constructor uses.
                SdeResult result = (SdeResult)sde_filterbyscan_SetKeepListedScans( opaque, value ? (long)1 : (long)0 );
                if ( result != SdeResult.SdeSuccess )
                    throw SdeException.Get( result );
            }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Wraps an existing SdeObject without building a scan list or registering.
        /// </summary>
        internal FilterByScan(SdeObject obj)
            : base ( obj )
        {
        }

        #endregion
    }
}
