using System;
using System.Runtime.InteropServices;
using System.Text;
using Brimeto.Sde.Processing;
using System.Windows.Threading;
using System.Collections.Generic;

namespace Brimeto.Sde
{
    
    /// <summary>
    /// Defines a connection to an SDE Cloud
    /// </summary>
    /// <remarks><para>Progression callbacks are threaded and thus may not be on the main
    /// UI thread.</para><para>
    /// The new scancallback is fired only when all the header of all new files are read
    /// This provides a way to know when to call createNewScans and to locate the spatial 
    /// distribution of the project. This call back is synchronozied with the dispatcher
    /// unlike the progress, so calls to CreateNewScans may be made directly providing it
    /// is from the same thread.</para></remarks>
    public class Connect : HandleObject
    {     
        /// <summary>
        /// True until Wait finishes; Delete checks it to decide whether to wait before freeing.
        /// </summary>
        private bool mIsOpen;

		private ProgressionDelegate mProgressCallback;

        #region initialisation

        /// <summary>
        /// Initializes a new instance of <see cref="Connect"/>.
        /// </summary>
        /// <param name="obj">Object layer object that is adopted into type</param>
        internal Connect(SdeObject obj)
            : base(obj)
        {
            // Adopted connects count as open so Delete waits before freeing.
            mIsOpen = true;
        }

        private Connect(DbObject id)
            : base(id)
        {
            mIsOpen = true;
        }

		#endregion

		/// <summary>
		/// A callback that may be set before the start to handle processing updates when they occur.
		/// </summary>
		public ProgressionDelegate ProgressCallback {
			get {
				return mProgressCallback;
			}
			set {
				mProgressCallback = value;
			}
		}

		/// <summary>
		///	 Static function used to create a connect from a database and an SDE URL.
		/// </summary>
		/// <param name="database">database able to hold a cloud</param>
		/// <param name="cloud_URL">sde cloud url</param> 
		/// <returns>a connect object to be edited</returns>
		public static Connect Create(Database database, string cloud_URL)
		{
			// UTF-8 with an explicit trailing zero, because the native side takes a plain byte
			// pointer and needs the terminator.
			byte[] ascii_sdeCloudUrl = Encoding.UTF8.GetBytes(cloud_URL);
			byte[] ascii_sdeCloudUrl_null = new byte[ascii_sdeCloudUrl.Length + 1];
			ascii_sdeCloudUrl.CopyTo(ascii_sdeCloudUrl_null, 0);
			ascii_sdeCloudUrl_null[ascii_sdeCloudUrl.Length] = 0;
			DbObject retConnect = new DbObject();
			// The out handle goes straight into a fresh DbObject that the private constructor then
			// adopts.
			SdeResult hr = (SdeResult)sde_connect_Create(database.opaque, ascii_sdeCloudUrl_null, out retConnect.opaque);

			if (hr == SdeResult.Ok)
			{
				return new Connect(retConnect);
			}
			else
			{
				throw SdeException.Get(hr);
			}
		}

		/// <summary>
		/// Gets the number of points that the given point cloud contains.
		/// </summary>
		public long PointCount
        {
            get
            {
                long[] count = new long[1];
                SdeResult result = (SdeResult)sde_connect_GetNumberOfPoints(opaque, count);
                if (result == SdeResult.Ok)
                {
                    return count[0];
                }

                throw SdeException.Get(result);
            }
        }

		/// <summary>
		/// Native callback signalling that new scan files are available.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
		private delegate void InternalScanCallbackDelegate(long scanNum, string filename, IntPtr userData);

		/// <summary>
		/// A delegate used for receiving each scan newly added to the connection.
		/// </summary>
		/// <param name="scan">the scan that was added</param>
		/// <param name="userData">a pointer to arbitrary data that travels with the callback</param>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
		public delegate void NewScanCallbackDelegate(ScanId scan, IntPtr userData);

        /// <summary>
        /// Grows on every new-scan callback and is never cleared; both accessors return it
        /// directly.
        /// </summary>
        private List<ScanId> mScanIds = new List<ScanId>();

		/// <summary>
		/// Held in a field so the delegate is not garbage collected while native code keeps its
		/// function pointer.
		/// </summary>
		private InternalScanCallbackDelegate mEvNewScanEvent;


		/// <summary>
		/// Starts the connection download.
		/// </summary>
		/// <param name="downloadStrategy">SdeConnectStrategy</param>
		/// <param name="progressionCallback">a function that receive progression updates</param>
		/// <param name="userData">a pointer to data to be used by progression update callback</param>
		/// <param name="newScanCb">the callback to use when a new scan is added to the connection. Each scan will be called in a call apart, but on the main thread</param> 
		/// <param name="userDataCb2">a pointer to arbitrary data to travel with the newscan callback</param>
		public void Start(SdeConnectStrategy downloadStrategy, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr), NewScanCallbackDelegate newScanCb = null, IntPtr userDataCb2 = default(IntPtr))
		{
			IntPtr progressCb = IntPtr.Zero;
			IntPtr newScanCallback = IntPtr.Zero;

			if(progressionCallback != null)
			{
				// Kept in a field for the same reason; a collected delegate would crash the native
				// callback.
				mProgressCallback = progressionCallback; //ensure object isn't garbage collected throughout code.
				progressCb = Marshal.GetFunctionPointerForDelegate(mProgressCallback);
			}

			//In order for the CreateNewScan to be called from the correct thread, when manipulating a GFXSceneView
			// we need to provide a function calculated to be invoked on the GFXDispatcher 
			mEvNewScanEvent = (scanNum, scanPath, userData2) =>
			{
				if (Library.GfxDispatcher != null)
				{
					Library.GfxDispatcher.Invoke(DispatcherPriority.Input, (Action)(() =>
					{
						var addedScans = CreateNewScans();
						if(newScanCb != null)
						{
							foreach (var scan in addedScans)
							{
								newScanCb(scan, userData2);
							}
						}
					}));
				}
				else
				{
					var addedScans = CreateNewScans();
					if(newScanCb != null)
					{
						foreach (var scan in addedScans)
						{
							newScanCb(scan, userData2);
						}
					}
				}
			};
			
			// Always registered, even without newScanCb, so the scan list stays filled.
			newScanCallback = Marshal.GetFunctionPointerForDelegate(mEvNewScanEvent);
			SdeResult result = (SdeResult)sde_connect_Start(
				opaque,
				(long)downloadStrategy,
				progressCb, userData,
				newScanCallback, userDataCb2);

			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}

		/// <summary>
		/// Ensures that the connection has completed its download all the data visible to active filters.
		/// </summary>
		public void Wait()
        {
            SdeResult result = (SdeResult)sde_connect_Wait(opaque);
            if (result != SdeResult.Ok)
            {
                throw SdeException.Get(result);
            }
            // Set only on success; after a failed Wait the connect stays open.
            mIsOpen = false;
        }

		/// <summary>
		/// Deletes a connect object
		/// </summary>
		/// <remarks>
		/// method and calling of this method must be from the main thread to prevent deadlocks.
		/// </remarks>
		protected override void Delete()
        {
            // With no dispatcher the native connect is freed on the calling thread.
            if (Library.GfxDispatcher != null)
            {
                // calling sde_connect_Delete will automatically close any open connects. This may cause a cross thread call, so invoke it asynchronously here.
                Library.GfxDispatcher.BeginInvoke(DispatcherPriority.Input, (Action) (() =>
                {
                    // Queued asynchronously, so it runs after Delete returns; waiting first stops
                    // open downloads before the free.
                    if (mIsOpen == true)
                    {
                        sde_connect_Wait(opaque);
                    }

                    sde_connect_Delete(ref opaque);
                    mIsOpen = false;
                }));
            }
            else
            {
                if (mIsOpen == true)
                {
                    sde_connect_Wait(opaque);
                }

                sde_connect_Delete(ref opaque);
                mIsOpen = false;
            }
        }


		/// <summary>
		///  Create a collection of scans available from all downloaded files.
		/// </summary>
		/// <returns>list of scan_id_pointer</returns> 
		/// <remarks>
		/// method and calling of this method must be from the main thread.
		/// This method is called within NewScanCallback
		/// </remarks>
		protected List<ScanId> CreateNewScans()
        {
            var retScans = new List<ScanId>();
            using (List scanIdList = new List())
            {
                // Returns only scans not handed out before, so repeated calls do not duplicate
                // entries.
                SdeResult result = (SdeResult)sde_connect_CreateNewScans(opaque, scanIdList.opaque);
                if (result != SdeResult.Ok)
                {
                    throw SdeException.Get(result);
                }
                foreach (SdeObject obj in scanIdList)
                {
                    retScans.Add(new ScanId(obj));
                    // A second wrapper is made for the internal list, separate from the one
                    // returned.
                    mScanIds.Add(new ScanId(obj));
                }
            }
            return retScans;
        }


        /// <summary>
        /// Returns a collection of scans currently managed by this connection
        /// </summary>
        /// <returns>A collection of ScanIds the collection is read only and set after every new scan addtition.</returns>
        public System.Collections.Generic.ICollection<ScanId> GetScanIdList()
        {
            return mScanIds;
        }


		/// <summary>
		/// The collection of scans currently managed by this connection
		/// </summary>
		public System.Collections.Generic.ICollection<ScanId> ScanIdList
		{
			get { return mScanIds; }
		}

		#region Display

		///<see cref="sde_connect_SetCameraAndView"/> 
		public void SetViewAndCamera(View view, Camera camera)
		{
			SdeResult result = (SdeResult)sde_connect_SetCameraAndView(opaque, camera.opaque, view.opaque);
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}


		///<see cref="sde_connect_SetView"/>
		public void SetView(View view)
		{
			SdeResult result = (SdeResult)sde_connect_SetView(opaque, view.opaque);
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}

		///<see cref="sde_connect_FilterEnable"/>
		public void EnableFilter(System.Collections.Generic.IEnumerable<Filter> filtersToApply)
		{
			// This native list is not disposed here.
			List filterList = new List();

			foreach (Filter filter in filtersToApply)
			{
				filterList.Add(filter);
			}

			SdeResult result = SdeResult.Ok;
			result = (SdeResult)sde_connect_FilterEnable(opaque, filterList.opaque);
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}

		///<see cref="sde_connect_FilterDisable"/>
		public void DisableFilter()
		{
			SdeResult result = SdeResult.Ok;
			result = (SdeResult)sde_connect_FilterDisable(opaque);
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}

		/// <see cref="sde_connect_UpdateProject"/>
		/// <remarks>this function is invoked in main thread</remarks>
		public void UpdateProject()
		{
			SdeResult result = SdeResult.Ok;
			if (Library.GfxDispatcher != null)
			{
				// Invoke blocks until the update has run, so result is set before the check below.
				Library.GfxDispatcher.Invoke(DispatcherPriority.Input, (Action)(() =>
				{
					result = (SdeResult)sde_connect_UpdateProject(opaque);
				}));
			}
			else
			{
				// With no dispatcher the update runs on the calling thread.
				result = (SdeResult)sde_connect_UpdateProject(opaque);
			}
			if (result != SdeResult.Ok)
			{
				throw SdeException.Get(result);
			}
		}

		#endregion

		#region imports
		const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_Create(
			SdeOpaquePtr connectPtr, 
			[MarshalAs(UnmanagedType.LPArray)] 
			byte[] path, 
			out SdeOpaquePtr id
			);

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_Start(
			SdeOpaquePtr connectPtr,
			long connectStrategy,
			IntPtr progressCB, IntPtr userData,
			IntPtr scanCallback, IntPtr userData2
			);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_Delete(ref SdeOpaquePtr connectPtr);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_GetNumberOfPoints(SdeOpaquePtr connectPtr, [MarshalAs(UnmanagedType.LPArray)] long[] pointCount);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_Wait(SdeOpaquePtr connectPtr);

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_CreateNewScans(SdeOpaquePtr database, SdeOpaquePtr scanIdList);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_UpdateProject(SdeOpaquePtr connectPtr);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_connect_SetCameraAndView(SdeOpaquePtr connectPtr, SdeOpaquePtr camera, SdeOpaquePtr view);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_connect_SetView(SdeOpaquePtr connectPtr, SdeOpaquePtr view);
		
		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_FilterEnable(SdeOpaquePtr connectPtr, SdeOpaquePtr filterList);

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_connect_FilterDisable(SdeOpaquePtr connectPtr);

        #endregion
    }
}
