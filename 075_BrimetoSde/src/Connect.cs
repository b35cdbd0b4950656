using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Provides a way to connect to a remote datasource and to download remote scans in a given Database
    /// </summary>
    public class Connect : HandleObject
    {
        #region Member variables
        /// <summary>
        /// Cleared only by Wait and by the delayed delete, so Delete knows whether the download
        /// thread must be joined before the handle is freed.
        /// </summary>
        private bool mIsOpen;

        /// <summary>
        /// Held in a field so the delegate stays reachable while native code holds its function
        /// pointer; a collected delegate would leave the engine calling freed memory.
        /// </summary>
        ProgressionDelegate mProgressCallback;

        /// <summary>
        /// Grows with every batch from CreateNewScans and is never trimmed here, so it holds every
        /// scan this connection has reported.
        /// </summary>
        List<ScanId> mScanIds = new List<ScanId>();

        /// <summary>
        /// Held in a field for the same reason as the progress callback: the native side keeps
        /// calling it after Start returns.
        /// </summary>
        InternalScanCallbackDelegate mEvNewScanEvent;

        /// <summary>
        /// Called by the engine on its download thread, so the body hands graphics and database
        /// work to the dispatcher when one is set.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        private delegate void InternalScanCallbackDelegate(Int64 scanNum, string filename, IntPtr userData);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        public delegate void NewScanCallbackDelegate(ScanId scan, IntPtr userData);

        #endregion Member variables

        #region Constructor

        internal Connect(SdeObject obj) : base(obj)
        {
            mIsOpen = true;
        }

        private Connect(DbObject id) : base(id)
        {
            mIsOpen = true;
        }

        #endregion Constructor

        public ProgressionDelegate ProgressCallback { get { return mProgressCallback; } set { mProgressCallback = value; } }




        #region SDE API Import
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_Create")]
        private static extern Int64 sde_connect_Create(SdeOpaquePtr connectPtr
            , [MarshalAs(UnmanagedType.LPArray)] byte[] path
            , out SdeOpaquePtr id);

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_Start")]
        private static extern Int64 sde_connect_Start(SdeOpaquePtr connectPtr, Int64 connectStrategy, IntPtr progressCB, IntPtr userData,
            IntPtr scanCallback, IntPtr userData2);

        [DllImport(SDE_API_DLL
         , CharSet = CharSet.Ansi
         , CallingConvention = CallingConvention.Cdecl
         , EntryPoint = "sde_connect_Delete")]
        private static extern Int64 sde_connect_Delete(ref SdeOpaquePtr connectPtr);

        [DllImport(SDE_API_DLL
         , CharSet = CharSet.Ansi
         , CallingConvention = CallingConvention.Cdecl
         , EntryPoint = "sde_connect_GetNumberOfPoints")]
        private static extern Int64 sde_connect_GetNumberOfPoints(SdeOpaquePtr connectPtr
            , [MarshalAs(UnmanagedType.LPArray)] Int64[] pointCount);

        [DllImport(SDE_API_DLL
         , CharSet = CharSet.Ansi
         , CallingConvention = CallingConvention.Cdecl
         , EntryPoint = "sde_connect_Wait")]
        private static extern Int64 sde_connect_Wait(SdeOpaquePtr connectPtr);


        [DllImport(SDE_API_DLL
         , CallingConvention = CallingConvention.Cdecl
         , EntryPoint = "sde_connect_CreateNewScans")]
        private static extern Int64 sde_connect_CreateNewScans(SdeOpaquePtr database
            , SdeOpaquePtr scanIdList);

        [DllImport(SDE_API_DLL
        , CharSet = CharSet.Ansi
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_UpdateProject")]
        private static extern Int64 sde_connect_UpdateProject(SdeOpaquePtr connectPtr);

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_SetCameraAndView")]
        private static extern Int64 sde_connect_SetCameraAndView(SdeOpaquePtr connectPtr, SdeOpaquePtr camera, SdeOpaquePtr view);

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_SetView")]
        private static extern Int64 sde_connect_SetView(SdeOpaquePtr connectPtr, SdeOpaquePtr view);

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_FilterEnable")]
        private static extern Int64 sde_connect_FilterEnable(SdeOpaquePtr connectPtr, SdeOpaquePtr filterList);

        [DllImport(SDE_API_DLL
        , CallingConvention = CallingConvention.Cdecl
        , EntryPoint = "sde_connect_FilterDisable")]
        private static extern Int64 sde_connect_FilterDisable(SdeOpaquePtr connectPtr);

        #endregion SDE API Import



        #region Connect Constructors

        /// <summary>
        /// Creation of a connexion, must be always used for connecting
        /// </summary>
        /// <returns></returns>
        public static Connect Create(Database database, String cloud_URL)
        {
            byte[] bPath = Encoding.UTF8.GetBytes(cloud_URL);
            // The native side reads a C string, so the UTF-8 bytes need a trailing zero; for "ab"
            // the buffer is 3 bytes, the last one 0.
            byte[] bNullPath = new byte[bPath.Length + 1];    // allocate enough room for null
            bPath.CopyTo(bNullPath, 0);                       // copy input to new array
            bNullPath[bPath.Length] = 0;                      // add null character

            var id = new DbObject();
            // The handle is written straight into the new DbObject, so on failure no Connect wraps
            // it and nothing is thrown away but the empty object.
            var connectResult = (SdeResult)sde_connect_Create(database.opaque, bNullPath, out id.opaque);
            if (connectResult == SdeResult.Ok)
                return new Connect(id);
            else
                throw SdeException.Get(connectResult);
        }


        #endregion Connect Constructors

        /// <summary>
        /// Return the number of points to download in the datasource
        /// </summary>
        public Int64 PointCount
        {
            get
            {
                // One-element array so the native call can write the count through an LPArray
                // pointer.
                Int64[] pointCount = new Int64[1];
                var connectResult = (SdeResult)sde_connect_GetNumberOfPoints(opaque, pointCount);
                if (connectResult == SdeResult.Ok)
                    return pointCount[0];
                else
                    throw SdeException.Get(connectResult);
            }
        }
        /// <summary>
        /// Start the downloading thread of the newly created datalink
        /// Only one Datalink can be running per database.
        /// </summary>
        /// <param name="downloadStrategy">determine the strategy, the client, network, or both)</param>
        /// <param name="progressionCallback">a function that will receive progression update</param>
        /// <param name="userData">this that will be given to the progression callback</param>
        /// <param name="newScanCb">this a function that will be by calling CreateNewScans when a new scan is ready to be queried</param>
        /// <param name="userDataCb2">this that will be given to the scan created callback</param>
        /// <exception cref="SdeException">If there is already a downloader running</exception>
        public void Start(SdeConnectStrategy downloadStrategy, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr),
            NewScanCallbackDelegate newScanCb = null, IntPtr userDataCb2 = default(IntPtr))
        {
            var callBackPtr = IntPtr.Zero;
            var newScanCallBackPtr = IntPtr.Zero;
            if (progressionCallback != null)
            {
                // Replacing the field drops the earlier delegate; a progress callback passed to a
                // previous Start must not still be running natively.
                mProgressCallback = progressionCallback;
                callBackPtr = Marshal.GetFunctionPointerForDelegate(mProgressCallback);
            }

            // Rebuilt on every Start, capturing this call's newScanCb, so scans go to the latest
            // callback only.
            mEvNewScanEvent = (scanNum, scanPath, userData2) =>
            {
                if (Library.GfxDispatcher != null)
                {
                    // Invoke blocks the download thread until the main thread has created the
                    // scans and run the callback, keeping batches in order.
                    Library.GfxDispatcher.Invoke(Sde.Ext.DispatcherPriority.Input, new Action(() =>
                    {
                        List<ScanId> result = CreateNewScans();
                        if (newScanCb != null)
                            foreach (var scan in result)
                                newScanCb(scan, userData2);
                    }));
                }
                else
                {
                    List<ScanId> result = CreateNewScans();
                    if (newScanCb != null)
                        foreach (var scan in result)
                            newScanCb(scan, userData2);
                }
            };
            // The pointer is always passed, even without newScanCb, because scans must still be
            // created and recorded in the scan list.
            newScanCallBackPtr = Marshal.GetFunctionPointerForDelegate(mEvNewScanEvent);

            var connectResult = (SdeResult)sde_connect_Start(opaque, (Int64)downloadStrategy, callBackPtr, userData, newScanCallBackPtr, userDataCb2);
            if (connectResult != SdeResult.Ok)
                throw SdeException.Get(connectResult);
        }

        /// <summary>
        /// Wait for the downloader to stop
        /// </summary>
        public void Wait()
        {
            var connectResult = (SdeResult)sde_connect_Wait(opaque);
            if (connectResult != SdeResult.Ok)
                throw SdeException.Get(connectResult);

            // Set only after a successful wait, so Delete still waits if Wait threw.
            mIsOpen = false;
        }

        /// <summary>
        /// Updates the project name in the database and replaces the URL with the updated one 
        /// </summary>
        public void UpdateProject()
        {
            SdeResult res = SdeResult.Ok;

            if (Library.GfxDispatcher != null)
            {
                // When a dispatcher exists the native update runs on the main thread, and the
                // result is copied out of the closure once Invoke returns.
                Library.GfxDispatcher.Invoke(Sde.Ext.DispatcherPriority.Input, new Action(() =>
                {
                    res = (SdeResult)sde_connect_UpdateProject(opaque);
                }));
            }
            else
            {
                var connectResult = (SdeResult)sde_connect_UpdateProject(opaque);
                res = connectResult;
            }


            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        /// <summary>
        /// Verify if there any newly created scans to download, the return list is only for the newly created scan
        /// </summary>
        /// <returns></returns>
        protected List<ScanId> CreateNewScans()
        {
            List<ScanId> result = new List<ScanId>();
            // The native list is disposed when the block ends, so a fresh ScanId is made for the
            // result and another for the stored list rather than holding the list items.
            using (List lst = new List())
            {
                var connectResult = (SdeResult)sde_connect_CreateNewScans(opaque, lst.opaque);
                if (connectResult != SdeResult.Ok)
                    throw SdeException.Get(connectResult);

                foreach (SdeObject scanId in lst)
                {
                    result.Add(new ScanId(scanId));
                    mScanIds.Add(new ScanId(scanId));
                }


            }

            return result;
        }



        /// <summary>
        /// Get the list of all scans in this connection, returns all scans created but not deleted
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.ICollection<ScanId> GetScanIdList()
        {
            // Returns the live list, not a copy, so callers see later additions and can change it.
            return mScanIds;
        }

        /// <summary>
        /// Reading only getter that returns all the existing scans
        /// </summary>
        public System.Collections.Generic.ICollection<ScanId> ScanIdList { get { return mScanIds; } }

        /// <summary>
        /// Sets the view and the camera.
        /// </summary>
        public void SetViewAndCamera(View view, Camera camera)
        {
            var result = (SdeResult)sde_connect_SetCameraAndView(opaque, camera.opaque, view.opaque);
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);
        }

        /// <summary>
        /// Sets the view for all the scans
        /// </summary>
        public void SetView(View view)
        {
            var result = (SdeResult)sde_connect_SetView(opaque, view.opaque);
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);
        }

        /// <summary>
        /// Enable Point Filtering for all the scans
        /// </summary>
        public void EnableFilter(IEnumerable<Filter> filtersToApply)
        {
            // This List is never disposed here, so its native handle lives as long as the garbage
            // collector lets it.
            var filterList = new List();
            foreach (Filter filter in filtersToApply)
            {
                filterList.Add(filter);
            }

            var result = SdeResult.Ok;
            result = (SdeResult)sde_connect_FilterEnable(opaque, filterList.opaque);
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);

        }

        /// <summary>
        /// Disables Point Filtering for all the scans
        /// </summary>
        public void DisableFilter()
        {
            var result = SdeResult.Ok;
            result = (SdeResult)sde_connect_FilterDisable(opaque);
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);
        }



        /// <summary>
        /// Delete the Connect object from memory.
        /// </summary>
        protected override void Delete()
        {
            // Without a dispatcher the native connection is released on the calling thread.
            if (Library.GfxDispatcher != null)
            {
                //Call the method in the graphic thread
                Library.GfxDispatcher.BeginInvoke(Sde.Ext.DispatcherPriority.Input, new Action(() =>
                {
                    // Waiting first stops the download thread before its handle is deleted under
                    // it.
                    if (mIsOpen)
                        sde_connect_Wait(opaque);
                    // Queued by BeginInvoke, so the handle outlives this call until the main
                    // thread runs it.
                    sde_connect_Delete(ref opaque);
                    mIsOpen = false;
                }));
            }
            else
            {
                if (mIsOpen)
                    sde_connect_Wait(opaque);
                sde_connect_Delete(ref opaque);
                mIsOpen = false;
            }
        }
    }
}
