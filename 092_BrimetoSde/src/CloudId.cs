/*
 * Wraps a point-cloud id as a DbObject and reads or writes its data through native calls on the
 * inherited opaque handle. Layer is a plain get/set pair, ScanList copies native scan entries into
 * a fresh managed list, and GetFilteredBoundingBox turns native min/max corners into a Rect3D. A
 * result code other than Ok on any call is raised as an SdeException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represents an SDE cloud id.
    /// </summary>
    public class CloudId : DbObject, IMergeablePointSet
    {
        #region initialisation
        /// <summary>
        /// Initializes a new instance of <see cref="CloudId"/> that encapsulates another db-object.
        /// </summary>
        public CloudId(DbObject id)
			: base(id)
		{}

        /// <summary>
        /// Builds an intermediate DbObject from the database and Guid and wraps that, so this path
        /// and the public constructor share one base.
        /// </summary>
        internal CloudId(Database db, Guid id)
            : base(new DbObject(db, id))
        {}

        internal CloudId(SdeObject obj)
			: base(obj)
		{}
		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the layer of the point cloud.
		/// </summary>
		/// <exception cref="SdeException">on SDE error</exception>
		public int Layer
		{
            get
            {
                // One-element int array acting as an out slot the native getter writes the layer
                // into.
                int[] layer = new int[1];
                SdeResult result = (SdeResult)sde_cloudid_GetLayer(opaque, layer);

                if (result != SdeResult.Ok)
                {
                    throw SdeException.Get(result);
                }
                return layer[0];
            }
            set
            {
                SdeResult result = (SdeResult)sde_cloudid_SetLayer(opaque, value);

                if (result != SdeResult.Ok)
                {
                    throw SdeException.Get(result);
                }
            }
        }
        
		/// <summary>
		/// Gets a list of sca_id_pointer (point scan).
		/// </summary>
		/// <exception cref="SdeException">on SDE error</exception>
        public List<ScanId> ScanList
        {
            get
            {
                List<ScanId> scans = new List<ScanId>();
                // The native scan list is a temporary in a using block, so it is disposed once its
                // entries are wrapped; each read of the property builds a new List<ScanId>, and
                // changing the returned list does not change the cloud.
                using (List scanIdList = new List())
                {
                    SdeResult result = (SdeResult)sde_cloudid_GetScanList(opaque, scanIdList.opaque);

                    if (result != SdeResult.Ok)
                    {
                        throw SdeException.Get(result);
                    }

                    // Every entry is wrapped in a ScanId while the native list is still alive,
                    // before the using block disposes it.
                    foreach (SdeObject obj in scanIdList)
                    {
                        scans.Add(new ScanId(obj));
                    }
                }
                return scans;
            }
        }

		/// <summary>
		/// Returns the bounding box of the point cloud associated with this id
		/// using the filter indicated in the parameter.
		/// </summary>
		public Rect3D GetFilteredBoundingBox(Filter filter)
		{
			double[] min = new double[3];
			double[] max = new double[3];
			// min and max each receive x, y, z; filter.opaque is read before the call, so a null
			// filter throws NullReferenceException without reaching native code.
			SdeResult result = (SdeResult)sde_cloudid_GetFilteredBoundingBox(opaque, filter.opaque, min, max);
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
			// Rect3D takes a corner and a size, so size is max minus min: min (1,2,3) and max
			// (4,6,3) give location (1,2,3), size (3,4,0). A max below min on any axis gives a
			// negative size, which the Rect3D constructor rejects with ArgumentException.
			return new Rect3D(min[0], min[1], min[2], max[0] - min[0], max[1] - min[1], max[2] - min[2]);
		}

		#endregion

		#region imports
		const string SDE_API_DLL = "SDE_API_x64.dll";
        /// <summary>
        /// Imports bind to the x64 native DLL with the Cdecl convention.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_cloudid_GetScanList(SdeOpaquePtr cloud, SdeOpaquePtr scanIdList);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_cloudid_GetLayer(SdeOpaquePtr cloud, [MarshalAs(UnmanagedType.LPArray)] int[] layer);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_cloudid_SetLayer(SdeOpaquePtr cloud, int layer);
		
		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_cloudid_GetFilteredBoundingBox(
			SdeOpaquePtr objectPtr,
			SdeOpaquePtr FilterPtr,
			[MarshalAs(UnmanagedType.LPArray)] double[] min,
			[MarshalAs(UnmanagedType.LPArray)] double[] max);
		#endregion
	}
}
