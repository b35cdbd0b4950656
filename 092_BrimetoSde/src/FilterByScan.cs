using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class FilterByScan can filter points based on their scan ID. Hide all the points that belong to undesired scans, and make visible only the points of the desired scans.
    /// </summary>
    public class FilterByScan : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyscan_Create(SdeOpaquePtr list, long keepInsideFence, out SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyscan_GetScanIdList(SdeOpaquePtr filter, SdeOpaquePtr list);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyscan_SetKeepListedScans(SdeOpaquePtr list, long keep);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyscan_GetKeepListedScans(SdeOpaquePtr list, [MarshalAs(UnmanagedType.LPArray)] long[] keep);

        /// <summary>
        /// Create an instance of FilterByScan({IEnumerable&lt;ScanId&gt;}).
        /// </summary>
        /// <param name="scanList">Scan IDs.</param>
        public FilterByScan(IEnumerable<ScanId> scanList) : base()
        {
            // Scan IDs are gathered into a native List that is handed to the create call.
            List scanIdList = new List();
            foreach(ScanId scanId in scanList)
            {
                scanIdList.Add((SdeObject)scanId);
            }

            // Passing 1 keeps points of the listed scans and hides the rest. KeepListedScans
            // changes this afterwards.
            var result = (SdeResult)sde_filterbyscan_Create(scanIdList.opaque, 1, out opaque);
            if (result != SdeResult.Code.SdeOK)
                throw SdeException.Get(result);
            Register();
        }

        internal FilterByScan(SdeObject obj) : base(obj) {}

        /// <summary>
        /// Gets the list of scan filters.
        /// </summary>
        public IEnumerable<ScanId> ScanIdList
        {
            get
            {
                // The list is built eagerly on each read, so a list already returned does not
                // reflect later changes to the filter.
                List<ScanId> result = new List<ScanId>();

                // The temporary native list is disposed once each element has been wrapped as a
                // ScanId.
                using (List tmp = new List())
                {
                    var returnVal = (SdeResult)sde_filterbyscan_GetScanIdList(opaque, tmp.opaque);
                    if (returnVal != SdeResult.Code.SdeOK)
                        throw SdeException.Get(returnVal);

                    foreach (SdeObject obj in tmp)
                    {
                        result.Add(new ScanId(obj));
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets or sets whether to filter according to scans listed or excluded from this list.
        /// </summary>
        public bool KeepListedScans
        {
            set
            {
                // The native side stores 1 for true and 0 for false.
                var result = (SdeResult)sde_filterbyscan_SetKeepListedScans(opaque, value == true ? 1 : 0);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                long[] tmp = new long[1];
                var result = (SdeResult)sde_filterbyscan_GetKeepListedScans(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                // Only a stored value of exactly 1 reads back as true. Any other value reads as
                // false.
                return tmp[0] == 1;
            }
        }
    };
}
