using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// container for a cloud, but ID based (usable through complex network path)
    /// </summary>
    public class CloudId : DbObject, IMergeablePointSet
    {
        #region sde_api dll entry points
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloudid_GetScanList(SdeOpaquePtr cloud, SdeOpaquePtr scanIdList);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloudid_GetLayer(SdeOpaquePtr cloud, [MarshalAs(UnmanagedType.LPArray)] int[] layer);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloudid_SetLayer(SdeOpaquePtr cloud, int layer);

        /// <summary>
        /// The caller allocates min and max with three coordinates each, and the native side fills
        /// them.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloudid_GetFilteredBoundingBox(SdeOpaquePtr objectPtr, SdeOpaquePtr FilterPtr, double[] min, double[] max);


        #endregion

        public CloudId(DbObject id) : base(id)
        {
        }

        /// <summary>
        /// This wraps a database object identified by its Guid in the given database.
        /// </summary>
        internal CloudId(Database db, System.Guid id)
            : base(new DbObject(db, id))
        {
        }

        internal CloudId(SdeObject obj)
            : base(obj)
        {
            /*protected (Get/Set/Delete/Constructor ) be aware !!! */
        }

        #region layer

        public int Layer
        {
            get
            {
                int[] layerArray = new int[1];
                var result = (SdeResult)sde_cloudid_GetLayer(this.opaque, layerArray);
                if ((long)result != 0L)
                    throw SdeException.Get(result);
                return layerArray[0];
            }
            set
            {
                var result = (SdeResult)sde_cloudid_SetLayer(this.opaque, value);
                if ((long)result != 0L)
                    throw SdeException.Get(result);
            }
        }

        #endregion

        #region scanlist

        public List<ScanId> ScanList
        {
            get
            {
                List<ScanId> scanIdCol = new List<ScanId>();

                using (List list = new List())
                {
                    var result = (SdeResult)sde_cloudid_GetScanList(this.opaque, list.opaque);
                    if ((long)result != 0L)
                        throw SdeException.Get(result);

                    foreach (SdeObject id in list)
                        scanIdCol.Add(new ScanId(id));
                }

                return scanIdCol;
            }
        }
        #endregion

        #region filters

        /// <summary>
        /// <para>Get the bounding box of the point cloud that have passed the given filter. The filter is the same as used in sde_cloud_CreateByFilter.</para>
        /// <para>Internally calls <c>sde_cloudid_GetFilteredBoundingBox</c>.</para>
        /// </summary>
        /// <param name="filter">filter to use</param>
        /// <returns>A 3D rect coresponding to the figure of area after applying the filter</returns>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Ext.Rect3D GetFilteredBoundingBox(Filter filter)
        {
            double[] min = new double[3];
            double[] max = new double[3];
            var result = (SdeResult)sde_cloudid_GetFilteredBoundingBox(this.opaque, filter.opaque, min, max);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            // Rect3D takes an origin and a size, so each extent is max minus min. For example, min
            // (0, 1, 2) and max (4, 4, 5) give a size of 4, 3, 3.
            return new Ext.Rect3D(min[0], min[1], min[2], max[0] - min[0], max[1] - min[1], max[2] - min[2]);
        }

        #endregion
    }
}
