namespace Brimeto.Sde
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using Brimeto.Sde.Ext;

    /// <summary>
    /// This class is the gate to the SDE database. Despite the termme Project come from our design, <bold>DATABASE</bold> described
    /// commond SDE capabilities.
    /// <para />
    /// It provides methods to create/open an SDE database, to Import Scan into it to Export Scan data from it.
    /// <para />
    /// Create/Open and Close are paired to create/Attach and Detach. It means that you have to close a project to save change.
    /// If the application is killed the database became unusable.
    /// Scan are indentified through a scan Id. <see cref="CloudId"/>, <see cref="InspectionId"/> are plate form to handle information related to the scan (ground, noise, ...) <para/>
    /// They does not provide information about point's position. Scan position are provided by the <see cref="Cloud"/> object<para/>
    /// <para />
    /// </summary>
    public class Database : DbObject, IDisposable
    {
        #region Progress Callback Methods and constructors

        /// <summary>
        /// The callback function when the sde process ask the rendering process to clean the screen buffer. <para/>
        /// If this method is not set, it will be handled by SdeProject.
        /// </summary>
        [ThreadStatic]
        private ProgressionDelegate progressCallback;

        /// <summary>
        /// Delegate to be set as the SDE idUpdateCallback.
        /// </summary>
        /// <param name="userData">
        /// This parameter is not use. It is possible to put a pointer to any struct for user purpose.
        /// </param>
        /// <param name="oldId">Previous id of the object.</param>
        /// <param name="newId">New id of the object.</param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        public delegate void IdUpdateDelegate([In][MarshalAs(UnmanagedType.LPStr)] string oldId, [In][MarshalAs(UnmanagedType.LPStr)] string newId,
            IntPtr userData);

        /// <summary>
        /// The callback function when returning a new update id from sde.
        /// </summary>
        [ThreadStatic]
        private IdUpdateDelegate idUpdateCallback;

        /// <summary>
        /// Delegate to be set as the SDE cloudLayerDelegate.
        /// </summary>
        /// <param name="userData">
        /// This parameter is not use. It is possible to put a pointer to any struct for user purpose.
        /// </param>
        /// <param name="lasClass">the mapping field from LAS classification to SDE groundNoiseInfo (only in case of Las import)</param>
        /// <param name="cloudId">the id of the resulting <see cref="CloudId"/> after importation</param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        public delegate void CloudLayerDelegate(SdeOpaquePtr cloudId, byte lasClass, IntPtr userData);

        /// <summary>
        /// The callback function for the function CloudLayerDelegate
        /// </summary>
        [ThreadStatic]
        internal CloudLayerDelegate cloudLayerDelegate;

        /// <summary>
        /// Delegate to be set as the SDE scalingDelegate.
        /// </summary>
        /// <param name="userData">
        /// This parameter is not use. It is possible to put a pointer to any struct for user purpose.
        /// </param>
        /// <returns>scale at which the point will be imported</returns>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        public delegate double ScalingDelegate(IntPtr userData);

        /// <summary>
        /// Gets the progress callback function.
        /// </summary>
        public ProgressionDelegate ProgressCallback
        {
            // Returns the delegate last passed to Save, SaveAs, an import or an export. Setting it
            // passes nothing to native code, because each method uses only the callback given to
            // it.
            get { return progressCallback; }

            set { progressCallback = value; }
        }

        /// <summary>
        /// Create a new DS5 database
        /// </summary>
        /// <param name="path">Path to the new DS5 file.</param>
        /// <returns>Return database object</returns>
        public static Database Create(string path)
        {
            byte[] source = Encoding.UTF8.GetBytes(path);
            // Encoding.GetBytes adds no terminator, and the LPArray marshaller passes only the
            // array's bytes. One extra byte is appended so native code gets a zero-terminated
            // UTF-8 string. Example: "C:\a.ds5" is 8 bytes, the buffer is 9, and index 8 holds the
            // 0. Non-ASCII characters take more than one byte, so the size comes from the byte
            // count, not from path.Length.
            byte[] dest = new byte[source.Length + 1];
            source.CopyTo(dest, 0);
            // The new array is already zeroed; this write only makes the terminator explicit.
            dest[source.Length] = 0;

            DbObject obj = new DbObject();
            // On a non-Ok result the exception is thrown before any Database wrapper exists, so no
            // finalizer will later try to close this handle.
            SdeResult retVal = (SdeResult)sde_db_Create(dest, out obj.opaque);
            if (retVal != SdeResult.Ok)
            {
                throw SdeException.Get(retVal);
            }

            return new Database(obj);
        }

        /// <summary>
        /// Open a new DS5 database.
        /// </summary>
        /// <param name="path">Path to the new DS5 file.</param>
        /// <returns>Return database object</returns>
        public static Database Open(string path)
        {
            byte[] source = Encoding.UTF8.GetBytes(path);
            byte[] dest = new byte[source.Length + 1];
            source.CopyTo(dest, 0);
            dest[source.Length] = 0;

            // Same conversion and error handling as Create; only the native entry point differs.
            DbObject obj = new DbObject();
            SdeResult retVal = (SdeResult)sde_db_Open(dest, out obj.opaque);

            if (retVal != SdeResult.Ok)
            {
                throw SdeException.Get(retVal);
            }

            return new Database(obj);
        }

        /// <summary>
        /// Enable or disable automatic saving triggered by SDE function when needed,
        /// in particular in case of API degradation before critical operations (time consuming for example).
        /// This option is enable by default and truned to false only in very specific context where it need to be deactivate.
        /// </summary>
        /// <param name="activate">
        /// true: automatic saving enabled. Project will be saved if necessary before critical operations in SDE.
        /// false: consolidation disabled if the progress callback or the status bar contains errors.
        /// </param>
        public static void AutomaticSaving(bool activate)
        {
            // true maps to 1 and false to 0. The call is static and is not tied to any database
            // handle.
            SdeResult retVal = (SdeResult)sde_db_AutomaticSaving(activate ? 1 : 0);
            if (retVal != SdeResult.Ok)
            {
                throw SdeException.Get(retVal);
            }
        }

        /// <summary>
        /// Remove a Id from the database. Be care as scanId contains clouds which contains inspection and can not be simply
        /// removed. Except for very specific application it is recomanded to remove a IdList from ScanId generate by
        /// Import (like <see cref="ImportRwcx(string, ProgressionDelegate, IntPtr)"/> or
        /// <see cref="ImportE57(string, ProgressionDelegate, IntPtr)"/>).
        /// </summary>
        /// <param name="dbObject">Object to remove.</param>
        public static void RemoveId(DbObject dbObject)
        {
            SdeResult res = SdeResult.Ok;
            // The Guid is read before the removal call and is the value that gets logged.
            var id = dbObject.Id;
            if (Library.GfxDispatcher != null)
            {
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    res = (SdeResult)sde_db_RemoveId(dbObject.opaque);
                });
            }
            // Logged before the result is checked, so failed removals are recorded as well.
            LogDatabaseChange(res, "RemoveId(DbObject dbObject)", id);

            if (res != SdeResult.Ok)
            {
                // Every non-Ok result surfaces as ArgumentException, not SdeException, so callers
                // cannot tell failure codes apart here.
                throw new ArgumentException("Given object is not a database object");
            }
        }

        /// <summary>
        /// Remove a Id List from the database. The best way to fill the list is to use it for the ImportXXX methods.
        /// </summary>
        /// <param name="scanIdList">List of scanId object to remove.</param>
        public static void RemoveIdList(IEnumerable<ScanId> scanIdList)
        {
            // The native removal takes a single list object, so the managed items are copied into
            // it first, in enumeration order.
            List list = new List();

            foreach (ScanId dbObj in scanIdList)
            {
                list.Add(dbObj);
            }

            SdeResult res = SdeResult.Ok;
            if (Library.GfxDispatcher != null)
            {
                // The removal runs on the dispatcher like Close. The result is carried out through
                // the captured res.
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    res = (SdeResult)sde_db_RemoveIdList(list.opaque);
                });
            }
            if (res != SdeResult.Ok)
            {
                throw new ArgumentException("Given object is not a database object");
            }
        }

        /// <summary>
        /// Remove a Id List from the database. The best way to fill the list is to use it for the ImportXXX methods.
        /// </summary>
        /// <param name="cloudIdList">List of cloudId object to remove.</param>
        public static void RemoveIdList(IEnumerable<CloudId> cloudIdList)
        {
            // Same steps as the ScanId overload; both hand the same native function a list,
            // differing only in element type.
            List list = new List();

            foreach (CloudId dbObj in cloudIdList)
            {
                list.Add(dbObj);
            }

            SdeResult res = SdeResult.Ok;
            if (Library.GfxDispatcher != null)
            {
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    res = (SdeResult)sde_db_RemoveIdList(list.opaque);
                });
            }
            if (res != SdeResult.Ok)
            {
                throw new ArgumentException("Given object is not a database object");
            }
        }

        /// <summary>
        /// Create a list of <see cref="Cloud"/> from a list of <see cref="CloudId"/>, typically usefull to get a list of
        /// Cloud to export, in case of mutliple selection ui behavior.
        /// </summary>
        /// <param name="cloudIdList">List of cloudId object.</param>
        /// <returns>List of cloud object</returns>
        public static IList<Cloud> CreateCloudListFromCloudIdList(IEnumerable<CloudId> cloudIdList)
        {
            List<Cloud> outlist = new List<Cloud>();
            using (List lst_in = new List())
            {
                using (List lst_out = new List())
                {
                    foreach (CloudId cloudId in cloudIdList)
                    {
                        lst_in.Add(cloudId);
                    }

                    // Any nonzero native result is treated as failure. Both Create...List methods
                    // share this native call and differ only in the element type of the input.
                    if (sde_cloud_Create_ListFromIdList(lst_in.opaque, lst_out.opaque) != 0)
                    {
                        throw new ArgumentException("Cannot retrieve the Cloud List");
                    }

                    // Only entries of type Cloud are wrapped. Any other object in the output list
                    // is skipped, so the result holds clouds only and may be empty.
                    foreach (SdeObject s in lst_out)
                    {
                        if (s.Type == SdeType.Cloud)
                        {
                            outlist.Add(new Cloud(s));
                        }
                    }
                }
            }

            return outlist;
        }

        /// <summary>
        /// Create a list of <see cref="Cloud"/> from a list of <see cref="ScanId"/>, typically usefull to get a unique
        /// Cloud to export, in case of mutliple selection ui behavior.
        /// </summary>
        /// <param name="scanIdList">List of scanId object.</param>
        /// <returns>List of cloud object</returns>
        public static IList<Cloud> CreateCloudListFromScanIdList(IEnumerable<ScanId> scanIdList)
        {
            List<Cloud> outlist = new List<Cloud>();
            using (List lst_in = new List())
            {
                using (List lst_out = new List())
                {
                    foreach (ScanId scan in scanIdList)
                    {
                        lst_in.Add(scan);
                    }

                    // Same native call as for cloud ids; the scan ids go into the same kind of
                    // input list.
                    if (sde_cloud_Create_ListFromIdList(lst_in.opaque, lst_out.opaque) != 0)
                    {
                        throw new ArgumentException("Cannot retrieve the Cloud List");
                    }

                    foreach (SdeObject s in lst_out)
                    {
                        if (s.Type == SdeType.Cloud)
                        {
                            outlist.Add(new Cloud(s));
                        }
                    }
                }
            }

            return outlist;
        }

        #endregion


        private bool mIsOpen;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region Native Methods

        /// <summary>
        /// Create a new Database.
        /// </summary>
        /// <param name="path">local path.</param>
        /// <param name="id">Id of the created object</param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Create([MarshalAs(UnmanagedType.LPArray)] Byte[] path, out SdeOpaquePtr id);

        /// <summary>
        /// Open an existing database.
        /// </summary>
        /// <param name="path">local path.</param>
        /// <param name="id">Id of the created object</param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Open([MarshalAs(UnmanagedType.LPArray)] Byte[] path, out SdeOpaquePtr id);

        /// <summary>
        /// Close a database.
        /// </summary>
        /// <param name="id">
        /// A database id.
        /// It can also be the original project for each database generated by
        /// importScan() if the user does not want to save the imported scans.
        /// </param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Close(SdeOpaquePtr id);

        /// <summary>
        /// When the user saves the database, SDE checks if the cloudLayerGfx section is similar to the daata section.
        /// The cloudLayerGfx section will be re-sent if the user switched from an optimized pt rendering to inspection points .
        /// All the preprocessing data will also be regenrated if necessary (pointSetGfx, hyperNodeGfx...).
        /// </summary>
        /// <param name="id">
        /// Id of the database.
        /// </param>
        /// <param name="cb">
        /// The callback corresponds to a fonction expected by SDE allowing the rendring process to clean the screen buffer during this operation.
        /// Pass the callback as parameter to the method then removes it.
        /// </param>
        /// <param name="userData">
        /// Pointer to parameters we give as parameter to the callback.
        /// </param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_SaveWithProgress(SdeOpaquePtr id, IntPtr cb, IntPtr userData);

        /// <summary>
        /// Save the database as a given path.
        /// </summary>
        ///
        /// <param name="id">
        /// Id of the database.
        /// </param>
        /// <param name="path">
        /// The path (absolute or relative) of the project.
        /// </param>
        /// <param name="cb">
        /// The callback corresponds to a fonction expected by SDE allowing the rendring process to clean the screen buffer during this operation.
        /// Pass the callback as parameter to the method then removes it.
        /// </param>
        /// <param name="userData">
        /// Pointer to parameters we give as parameter to the callback.
        /// </param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_SaveAsWithProgress(SdeOpaquePtr id, [MarshalAs(UnmanagedType.LPArray)] Byte[] path, IntPtr cb, IntPtr userData);

        /// <summary>
        /// Enable or disable the automatic saving.
        /// </summary>
        /// <param name="activate">1 to enable, 0 to disable.</param>
        /// <returns>SdeResult</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_AutomaticSaving(Int64 activate);

        /// <summary>
        /// Removes an object from the database.
        /// </summary>
        /// <param name="objectId">Id of the object to remove.</param>
        /// <returns>SdeResult.sde_OK if it succeeds.</returns>
        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_RemoveId(SdeOpaquePtr objectId);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_RemoveIdList(SdeOpaquePtr idList);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_GetIdList(SdeOpaquePtr database, SdeOpaquePtr idList);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_GetRepairedIdList(SdeOpaquePtr database, SdeOpaquePtr idList);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_cloud_Create_ListFromIdList(SdeOpaquePtr idList, SdeOpaquePtr cloudList);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_AddCloudIdFromIdList(
            SdeOpaquePtr database,
            SdeOpaquePtr idList,
            out SdeOpaquePtr cloudId);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_AddCloudIdFromCloud(
            SdeOpaquePtr database,
            SdeOpaquePtr cloud,
            out SdeOpaquePtr cloudId);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_AddInspectionIdFromInspection(
            SdeOpaquePtr database,
            SdeOpaquePtr inspection,
            out SdeOpaquePtr inspectionId);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Rwcx(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] byte[] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Las_Advanced(
            SdeOpaquePtr database,
            [MarshalAs ( UnmanagedType.LPArray ) ] byte [ ] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr progressCb,
            IntPtr progressUserData,
            IntPtr cloudLayerCb,
            IntPtr cloudLayerUserData,
            IntPtr scalingCb,
            IntPtr scalingUserData,
            SdeXYZ stationPosition,
            SdeXYZ scanPointFactor );

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Las(
            SdeOpaquePtr database,
            [MarshalAs ( UnmanagedType.LPArray ) ] byte [ ] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr progressCb,
            IntPtr progressUserData,
            IntPtr cloudLayerCb,
            IntPtr cloudLayerUserData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_Las(
            SdeOpaquePtr idList,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_E57(
            SdeOpaquePtr objectId,
            [MarshalAs(UnmanagedType.LPArray)]Byte[] fullScanPath,
            SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_Ptx(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_StructuredE57(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);


        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_StructuredRCP(
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            [MarshalAs(UnmanagedType.Struct)] SdeOpaquePtr idList,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_POD(
            SdeOpaquePtr idList,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Export_RCP(
            [MarshalAs(UnmanagedType.Struct)] SdeOpaquePtr idList,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            [MarshalAs(UnmanagedType.Struct)] SdeOpaquePtr parameters,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_E57(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] byte[] fullScanPath,
            SdeOpaquePtr scanIdList,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_E57_Advanced(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] byte[] fullScanPath,
            SdeOpaquePtr scanIdList,
            IntPtr progressCb,
            IntPtr progressUserData,
            SdeXYZ stationPosition,
            SdeXYZ scanPointFactor);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Tsf(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Tzf(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_TzfPreview(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            out SdeOpaquePtr scanId,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_Import_Tzf_ByFilter(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] fullScanPath,
            SdeOpaquePtr filterList,
            out SdeOpaquePtr scanId,
            IntPtr cb,
            IntPtr userData);

        [DllImport("SDE_API_x64.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 sde_db_ImportSdeDatabase(
            SdeOpaquePtr database,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] importProject,
            IntPtr idUpdateCallback,
            IntPtr userData);

        #endregion

        #region Constructors

        /// <summary>
        /// Create a database object from core. it is used internaly by static methods like
        /// <see cref="Open(string)"/> or <see cref="Create(string)"/> or internally.
        /// </summary>
        /// <param name="obj">SdeObject.</param>
        internal Database(SdeObject obj)
            : base(obj)
        {
            mIsOpen = true;
        }

        /// <summary>
        /// Create a database object from <see cref="DbObject"/> object.
        /// </summary>
        /// <param name="id">DbObject object.</param>
        private Database(DbObject id) : base(id)
        {
            // Both constructors mark the database open; only a successful Close clears the flag.
            mIsOpen = true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Close the database, should be done before save/exit application to save change and restore
        /// database limitation.
        /// </summary>
        public void Close()
        {
            // Forces a collection and waits for finalizers, so the finalizers of unreachable
            // objects have run before the native close rather than after it.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            SdeResult res = SdeResult.Ok;
            if (Library.GfxDispatcher != null)
            {
                // The native close runs through the graphics dispatcher at Input priority. res is
                // set inside the delegate, and the check below relies on Invoke having run it
                // before returning.
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    res = (SdeResult)sde_db_Close(opaque);
                });
            }
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
            // Cleared only after a successful close, so a failed Close leaves the database marked
            // open and a later Dispose tries again.
            mIsOpen = false;
        }

        /// <summary>
        /// Save the database to the same file.
        /// </summary>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void Save(ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                // GetFunctionPointerForDelegate does not keep the delegate alive. Storing it in
                // the progressCallback field keeps a reference to it while native code may call
                // the pointer. The field is overwritten by the next call that is given a callback.
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            SdeResult res = SdeResult.Ok;
            if (Library.GfxDispatcher != null)
            {
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    // With no callback given, IntPtr.Zero is passed and the field keeps the
                    // delegate from an earlier call.
                    res = (SdeResult)sde_db_SaveWithProgress(opaque, callback, userData);
                });
            }
            
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// Save the database to given file.
        /// </summary>
        /// <param name="path">Full path of the project (DS5 filename included).</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void SaveAs(string path, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            var pathBytes = Encoding.UTF8.GetBytes(path);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            SdeResult res = SdeResult.Ok;
            if (Library.GfxDispatcher != null)
            {
                Library.GfxDispatcher.Invoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                {
                    // utf8Path carries the zero terminator built above; the native save reads the
                    // new path from it.
                    res = (SdeResult)sde_db_SaveAsWithProgress(opaque, utf8Path, callback, userData);
                });
            }
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }

        }

        #region Import Methods

        /// <summary>
        /// Import a Riegl .rwcx file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported ressource</returns>
        public ScanId ImportRwcx(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                // The local IntPtr has the same name as the field. this. selects the field that
                // keeps the delegate referenced, and the bare name is the pointer handed to native
                // code. Dropping this. here would assign to the wrong one.
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            var pathBytes = System.Text.Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Import_Rwcx(opaque, utf8Path, out gid.opaque, progressCallback, userData);

            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }

            return new ScanId(gid);
        }

        /// <summary>
        /// Import a Riegl .rwc file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported ressource</returns>
        public ScanId ImportRwc (
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default ( IntPtr ) )
        {
            // RWC files go through the TSF import path. No separate native entry point is called
            // for this format.
            return ImportTsf(filename, progressionCallback, userData);
        }

        /// <summary>
        /// Import a Topcon .tsf file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported resource</returns>
        public ScanId ImportTsf(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Import_Tsf(opaque, utf8Path, out gid.opaque, progressCallback, userData);

            // Success returns here; every other result falls through to the throw below.
            if (res == SdeResult.Ok)
            {
                return new ScanId(gid);
            }

            throw SdeException.Get(res);
        }

        /// <summary>
        /// Import a .tzf file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported ressource</returns>
        public ScanId ImportTzf(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Import_Tzf(opaque, utf8Path, out gid.opaque, progressCallback, userData);

            if (res == SdeResult.Ok)
            {
                return new ScanId(gid);
            }

            throw SdeException.Get(res);
        }

        /// <summary>
        /// Import a low resolution .tzf file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported resource</returns>
        public ScanId ImportTzfPreview(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Import_TzfPreview(opaque, utf8Path, out gid.opaque, progressCallback,
                userData);

            if (res == SdeResult.Ok)
            {
                return new ScanId(gid);
            }

            throw SdeException.Get(res);
        }

        /// <summary>
        /// Import a filtered .tzf file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="filterList">The list of filter to apply on the point cloud.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns><see cref="ScanId"/> of the imported resource</returns>
        public ScanId ImportTzfFromFilters(
            string filename,
            IEnumerable<Filter> filterList,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            // The native filter list is disposed at the end of this block, both after a successful
            // import and when the failure path throws.
            using (List list = new List())
            {
                DbObject gid = new DbObject();

                // Filters are copied into the native list in enumeration order.
                foreach (Filter filter in filterList)
                {
                    list.Add(filter);
                }

                IntPtr progressCallback = IntPtr.Zero;

                if (progressionCallback != null)
                {
                    this.progressCallback = progressionCallback;
                    progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
                }

                var pathBytes = Encoding.UTF8.GetBytes(filename);
                var utf8Path = new byte[pathBytes.Length + 1];
                pathBytes.CopyTo(utf8Path, 0);
                utf8Path[pathBytes.Length] = 0;
                SdeResult res = (SdeResult)sde_db_Import_Tzf_ByFilter(opaque, utf8Path, list.opaque, out gid.opaque,
                    progressCallback, userData);

                if (res == SdeResult.Ok)
                {
                    return new ScanId(gid);
                }

                throw SdeException.Get(res);
            }


        }

        [StructLayout ( LayoutKind.Sequential ) ]
        public struct ScanCloudListResult
        {
            /// <summary>
            /// The resultion <see cref="ScanId"/> of the imported ressource
            /// </summary>
            public ScanId scanId { get; internal set; }

            /// <summary>
            /// The mapping between LAS class and SDE classification. Only done when importing LAS file
            /// </summary>
            public Dictionary<CloudId, byte> cloudLayer { get; internal set; }
        }


        /// <summary>
        /// Import a LAS file.
        /// <para>
        /// This method is the advanced version with the possibility to define the scale in case the LAS file has no header.
        /// This method provide also the mapping between LAS layer and SDE inspection layer.
        /// </para>
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="scalingIfNoHeaderCallback">The callback used to deal with Las file without metadata.</param>
        /// <param name="scalingUserData">Not used</param>
        /// <param name="scanPositionInMeter">Position of the scanner during the scan process</param>
        /// <param name="pointScale">Scale at which the point will be imported.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns>Struct <see cref="ScanCloudListResult"/>. Includes <see cref="ScanId"/> and mapping between LAS class and inspction</returns>
        public ScanCloudListResult ImportLas(string filename,
                                             ScalingDelegate scalingIfNoHeaderCallback,
                                             IntPtr scalingUserData,
                                             Point3D scanPositionInMeter,
                                             Vector3D pointScale,
                                             ProgressionDelegate progressionCallback = null,
                                             IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;
            IntPtr scalingCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            if (scalingIfNoHeaderCallback != null)
            {
                scalingCallback = Marshal.GetFunctionPointerForDelegate(scalingIfNoHeaderCallback);
            }

            ScanCloudListResult ret = new ScanCloudListResult();
            ret.cloudLayer = new Dictionary<CloudId, byte>();

            // The lambda captures the local ret, so every cloud layer reported by native code
            // during the import goes into the dictionary that is returned. That dictionary must
            // exist before the native call starts. The delegate is kept in a field so it stays
            // referenced while its pointer is in use.
            cloudLayerDelegate = new CloudLayerDelegate((SdeOpaquePtr cloudId, byte lasClass, IntPtr cloudLayerData) =>
                ret.cloudLayer.Add(new CloudId(new DbObject(cloudId)), lasClass));

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            // Point3D and Vector3D are unpacked component by component into SdeXYZ. The caller's
            // userData is passed both as progress user data and as cloud-layer user data.
            SdeResult res = (SdeResult)sde_db_Import_Las_Advanced(opaque,
                                                                  utf8Path,
                                                                  out gid.opaque,
                                                                  progressCallback,
                                                                  userData,
                                                                  Marshal.GetFunctionPointerForDelegate(cloudLayerDelegate),
                                                                  userData,
                                                                  scalingCallback,
                                                                  scalingUserData,
                                                                  new SdeXYZ(scanPositionInMeter.X, scanPositionInMeter.Y, scanPositionInMeter.Z),
                                                                  new SdeXYZ(pointScale.X, pointScale.Y, pointScale.Z));
            GC.KeepAlive(scalingIfNoHeaderCallback);

            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }

            ret.scanId = new ScanId(gid);
            return ret;
        }

        /// <summary>
        /// Import a LAS file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns>Struct <see cref="ScanCloudListResult"/>. Includes <see cref="ScanId"/> and mapping between LAS class and inspection</returns>
        public ScanCloudListResult ImportLas(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            DbObject gid = new DbObject();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            ScanCloudListResult ret = new ScanCloudListResult();
            ret.cloudLayer = new Dictionary<CloudId, byte>();

            // Same capture as the advanced overload: native code reports each cloud layer through
            // this delegate while sde_db_Import_Las runs, filling ret.cloudLayer.
            cloudLayerDelegate = (SdeOpaquePtr cloudId, byte lasClass, IntPtr cloudLayerData) =>
                ret.cloudLayer.Add(new CloudId(new DbObject(cloudId)), lasClass);

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Import_Las(opaque,
                                                         utf8Path,
                                                         out gid.opaque,
                                                         progressCallback,
                                                         userData,
                                                         Marshal.GetFunctionPointerForDelegate(cloudLayerDelegate),
                                                         userData);

            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }

            // ret is the captured variable, so the returned copy carries both the scan id set here
            // and the dictionary the callback filled.
            ret.scanId = new ScanId(gid);
            return ret;
        }

        /// <summary>
        /// Import a E57 file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns>The scanId List of the E57 file imported in a SDE project.</returns>
        public List<ScanId> ImportE57(
            string filename, ProgressionDelegate progressionCallback = null, IntPtr userData = default(IntPtr))
        {
            List<ScanId> retVal = new List<ScanId>();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            // The native id list is filled by the import and read before it is disposed at the end
            // of this block.
            using (List scanIdList = new List())
            {
                var pathBytes = Encoding.UTF8.GetBytes(filename);
                var utf8Path = new byte[pathBytes.Length + 1];
                pathBytes.CopyTo(utf8Path, 0);
                utf8Path[pathBytes.Length] = 0;
                SdeResult res = (SdeResult)sde_db_Import_E57(
                    opaque, utf8Path, scanIdList.opaque, progressCallback, userData);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }

                // One E57 file can yield several scans. Each entry becomes its own ScanId, and an
                // import yielding none returns an empty list.
                foreach (SdeObject gids in scanIdList)
                {
                    retVal.Add(new ScanId(gids));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Import a E57 file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="scanPositionInMeter">Position of the scanner during the scan process</param>
        /// <param name="pointScale">Scale at which the point will be imported.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        /// <returns>The ScanId List of the E57 file imported in a SDE project.</returns>
        public List<ScanId> ImportE57(
            string filename,
            Point3D scanPositionInMeter,
            Vector3D pointScale,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            List<ScanId> retVal = new List<ScanId>();
            IntPtr progressCallback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                this.progressCallback = progressionCallback;
                progressCallback = Marshal.GetFunctionPointerForDelegate(this.progressCallback);
            }

            using (List scanIdList = new List())
            {
                var pathBytes = Encoding.UTF8.GetBytes(filename);
                var utf8Path = new byte[pathBytes.Length + 1];
                pathBytes.CopyTo(utf8Path, 0);
                utf8Path[pathBytes.Length] = 0;
                // Same as the basic E57 import, plus the scanner position and point scale, each
                // unpacked into an SdeXYZ.
                SdeResult res = (SdeResult)sde_db_Import_E57_Advanced(opaque,
                                                                      utf8Path,
                                                                      scanIdList.opaque,
                                                                      progressCallback,
                                                                      userData,
                                                                      new SdeXYZ(scanPositionInMeter.X, scanPositionInMeter.Y, scanPositionInMeter.Z),
                                                                      new SdeXYZ(pointScale.X, pointScale.Y, pointScale.Z));
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }

                foreach (SdeObject gids in scanIdList)
                {
                    retVal.Add(new ScanId(gids));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Import an Sde database file.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="updateCallback">The callback to notify the used when Id clashes.</param>
        public void ImportSdeDatabase(string filename, IdUpdateDelegate updateCallback)
        {
            IntPtr idCallback = IntPtr.Zero;

            if (updateCallback != null)
            {
                // Stored in a field for the same lifetime reason as the progress callback.
                idUpdateCallback = updateCallback;
                idCallback = Marshal.GetFunctionPointerForDelegate(idUpdateCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            // No user data is supplied for the id update callback; native code always receives
            // IntPtr.Zero.
            SdeResult res = (SdeResult)sde_db_ImportSdeDatabase(opaque, utf8Path, idCallback, IntPtr.Zero);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        #endregion 
        #region Export Methods

        /// <summary>
        /// Export Las format.
        /// </summary>
        /// <param name="cloudList">List of Cloud to Export into the Las file.</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">Las export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportLas(
            IEnumerable<DbObject> cloudList,
            string filename,
            LasExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                // As in every export, the delegate is stored in the field before its pointer is
                // taken.
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            using (List outList = new List())
            {
                // The caller's objects are copied into one native list in enumeration order before
                // the export starts.
                foreach (DbObject dbObj in cloudList)
                {
                    outList.Add(dbObj);
                }

                // exportParameters.opaque is read directly, so a null parameters object throws
                // NullReferenceException before native code is called. The using block still
                // disposes the list.
                SdeResult res = (SdeResult)sde_db_Export_Las(outList.opaque, utf8Path, exportParameters.opaque, callback, userData);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Export a drag point cloud scan from the work grid into E57 Format.
        /// </summary>
        /// <param name="obj">DbObject corresponding to a drag scan (associated to the work grid).</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">E57 export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportE57(
            DbObject obj,
            string filename,
            e57ExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            // Exports a single object rather than a list; obj.opaque is passed as is.
            SdeResult res = (SdeResult)sde_db_Export_E57(
                obj.opaque, utf8Path, exportParameters.opaque, callback, userData);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// Export a Cloud/Scan in PTX format.
        /// </summary>
        /// <param name="dbObj">DbObject corresponding to a drag scan/cloud.</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">PTX export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportPtx(
            DbObject dbObj,
            string filename,
            PtxExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Export_Ptx(
                dbObj.opaque, utf8Path, exportParameters.opaque, callback, userData);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// Export a Cloud/Scan in E57 structured format (with images and metadata).
        /// </summary>
        /// <param name="dbObj">DbObject corresponding to a drag scan/cloud.</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">StructuredE57 export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportStructuredE57(
            DbObject dbObj,
            string filename,
            StructuredE57ExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;
            SdeResult res = (SdeResult)sde_db_Export_StructuredE57(
                dbObj.opaque, utf8Path, exportParameters.opaque, callback, userData);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// Export Structured RCP format.
        /// </summary>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParametersList">Structured RCP export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportStructuredRCP(
            string filename, 
            IEnumerable<StructuredRCPExportParameters> exportParametersList, 
            ProgressionDelegate progressionCallback = null, 
            IntPtr userData = default(IntPtr))
        {
            // No list of clouds is taken here; the parameter objects alone describe what is
            // exported.
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            using (List outList = new List())
            {
                foreach (StructuredRCPExportParameters dbObj in exportParametersList)
                {
                    outList.Add(dbObj);
                }

                // This native call takes the path before the list, unlike sde_db_Export_RCP. The
                // list holds the parameter objects themselves rather than clouds.
                SdeResult res = (SdeResult)sde_db_Export_StructuredRCP(utf8Path, outList.opaque, callback, userData);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Export POD format.
        /// </summary>
        /// <param name="cloudList">List of Cloud to Export into the POD file.</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">POD export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportPOD(
            IEnumerable<DbObject> cloudList,
            string filename,
            PodExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            using (List outList = new List())
            {
                foreach (DbObject dbObj in cloudList)
                {
                    outList.Add(dbObj);
                }

                SdeResult res = (SdeResult)sde_db_Export_POD(outList.opaque, utf8Path, exportParameters.opaque, callback, userData);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Export RCP format.
        /// </summary>
        /// <param name="cloudList">List of Cloud to Export into the RCP file.</param>
        /// <param name="filename">Complete filename</param>
        /// <param name="exportParameters">RCP export parameters.</param>
        /// <param name="progressionCallback">The progression callback to monitor the time consuming process.</param>
        /// <param name="userData">User Data related to the progress callback.</param>
        public void ExportRCP(
            IEnumerable<DbObject> cloudList,
            string filename,
            RcpExportParameters exportParameters,
            ProgressionDelegate progressionCallback = null,
            IntPtr userData = default(IntPtr))
        {
            IntPtr callback = IntPtr.Zero;

            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            var pathBytes = Encoding.UTF8.GetBytes(filename);
            var utf8Path = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(utf8Path, 0);
            utf8Path[pathBytes.Length] = 0;

            using (List outList = new List())
            {
                foreach (DbObject dbObj in cloudList)
                {
                    outList.Add(dbObj);
                }

                // Argument order here is list, path, parameters, matching the sde_db_Export_RCP
                // declaration.
                SdeResult res = (SdeResult)sde_db_Export_RCP(outList.opaque, utf8Path, exportParameters.opaque, callback, userData);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        #endregion

        /// <summary>
        /// Add a CloudId argument from Cloud object.
        /// </summary>
        /// <param name="cloud">Input cloud object.</param>
        /// <returns>CloudId matching the input.</returns>
        public CloudId AddCloudId(Cloud cloud)
        {
            DbObject id = new DbObject();
            SdeResult res = (SdeResult)sde_db_AddCloudIdFromCloud(opaque, cloud.opaque, out id.opaque);
            // Logged before the result is checked, so failed additions are recorded as well.
            LogDatabaseChange(res, "AddCloudId(Cloud cloud)", id.Id);
            if (res == SdeResult.Ok)
            {
                return new CloudId(id);
            }

            throw SdeException.Get(res);
        }

        /// <summary>
        /// Add an InspectionId argument from Inspection object.
        /// </summary>
        /// <param name="inspection">Input Inspection object.</param>
        /// <returns>InspectionId matching the input.</returns>
        public InspectionId AddInspectionCloudId(Inspection inspection)
        {
            DbObject id = new DbObject();
            SdeResult res = (SdeResult)sde_db_AddInspectionIdFromInspection(opaque, inspection.opaque, out id.opaque);
            LogDatabaseChange(res, "AddInspectionCloudId(Inspection inspection)", id.Id);
            if (res == SdeResult.Ok)
            {
                return new InspectionId(id);
            }

            throw SdeException.Get(res);
        }

        /// <summary>
        /// Add a CloudId argument from a cloud list.
        /// </summary>
        /// <param name="idList">List of databse object to be exported.</param>
        /// <returns>CloudId matching the input (as input could be eiter a Scan or a Cloud).</returns>
        public CloudId AddCloudId(IEnumerable<DbObject> idList)
        {
            DbObject id = new DbObject();
            using (List list = new List())
            {
                foreach (DbObject dbObj in idList)
                {
                    list.Add(dbObj);
                }

                // All three list overloads call sde_db_AddCloudIdFromIdList. Scans and clouds can
                // be mixed in one call only through this DbObject overload.
                SdeResult res = (SdeResult)sde_db_AddCloudIdFromIdList(opaque, list.opaque, out id.opaque);
                LogDatabaseChange(res, "AddCloudId(IEnumerable<DbObject> idList)", id.Id);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }

            // The returned id was filled by the native call, not taken from the list, so wrapping
            // it after the list is disposed is fine.
            return new CloudId(id);
        }

        /// <summary>
        /// Add a CloudId argument from a scan list.
        /// </summary>
        /// <param name="scanIdList">List of databse object to be exported.</param>
        /// <returns>CloudId matching the input (as input could be eiter a Scan or a Cloud).</returns>
        public CloudId AddCloudId(IEnumerable<ScanId> scanIdList)
        {
            DbObject id = new DbObject();
            using (List list = new List())
            {
                foreach (ScanId dbObj in scanIdList)
                {
                    list.Add(dbObj);
                }

                SdeResult res = (SdeResult)sde_db_AddCloudIdFromIdList(opaque, list.opaque, out id.opaque);
                LogDatabaseChange(res, "AddCloudId(IEnumerable<ScanId> scanIdList)", id.Id);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }

            return new CloudId(id);
        }

        /// <summary>
        /// Add a CloudId argument from a cloud list.
        /// </summary>
        /// <param name="cloudIdList">List of databse object to be exported.</param>
        /// <returns>CloudId matching the input (as input could be eiter a Scan or a Cloud).</returns>
        public CloudId AddCloudId(IEnumerable<CloudId> cloudIdList)
        {
            DbObject id = new DbObject();
            using (List list = new List())
            {
                foreach (CloudId dbObj in cloudIdList)
                {
                    list.Add(dbObj);
                }

                SdeResult res = (SdeResult)sde_db_AddCloudIdFromIdList(opaque, list.opaque, out id.opaque);
                LogDatabaseChange(res, "AddCloudId(IEnumerable<CloudId> cloudIdList)", id.Id);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }

            return new CloudId(id);
        }

        /// <summary>
        /// Gets a scan from its guid.
        /// </summary>
        /// <param name="guid">The guid of the scan.</param>
        /// <returns>A scan.</returns>
        public ScanId GetScan(Guid guid)
        {
            // Try to retrieve the scan
            ScanId scan = new ScanId(this, guid);

            // Check that the scan is actually a scan
            if (scan.Type != SdeType.ScanId)
            {
                // Constructing the ScanId performs the lookup. A guid that resolves to another
                // object type is rejected here.
                throw new ArgumentException("Given guid is not of type scan");
            }

            return scan;
        }

        /// <summary>
        /// Gets a scan from its guid.
        /// </summary>
        /// <param name="guid">The guid of the scan.</param>
        /// <returns>A scan.</returns>
        public CloudId GetCloudId(Guid guid)
        {
            // Try to retrieve the scan
            return new CloudId(this, guid);
        }

        /// <summary>
        /// Gets an InspectionId from its guid.
        /// </summary>
        /// <param name="guid">The guid of the scan.</param>
        /// <returns>An InspectionId.</returns>
        public InspectionId GetInspectionId(Guid guid)
        {
            // Try to retrieve the scan
            return new InspectionId(this, guid);
        }

        /// <summary>
        /// Enumerate the full list of ScanId available in the database.
        /// </summary>
        /// <returns>List of ScanIds.</returns>
        public ICollection<ScanId> GetScanIdList()
        {
            List<ScanId> outlist = new List<ScanId>();
            using (List inDbObject = new List())
            {
                // Every lister fetches the full id list from native code and filters it by type,
                // so each call walks all ids in the database.
                if (0 != sde_db_GetIdList(opaque, inDbObject.opaque))
                { throw new ArgumentException("Cannot retrieve the Id List"); }
                foreach (SdeObject s in inDbObject)
                {
                    if (s.Type == SdeType.ScanId)
                    {
                        outlist.Add(new ScanId(s));
                    }
                }
            }

            return outlist;
        }

        /// <summary>
        /// Enumerate the full list of CloudId available in the database.
        /// </summary>
        /// <returns>List of CloudIds.</returns>
        public ICollection<CloudId> GetCloudIdList()
        {
            List<CloudId> outlist = new List<CloudId>();
            using (List inDbObject = new List())
            {
                if (0 != sde_db_GetIdList(opaque, inDbObject.opaque))
                { throw new ArgumentException("Cannot retrieve the Id List"); }
                foreach (SdeObject s in inDbObject)
                {
                    // Only CloudId entries are kept; scans and inspections in the same list are
                    // skipped.
                    if (s.Type == SdeType.CloudId)
                    {
                        outlist.Add(new CloudId(s));
                    }
                }
            }

            return outlist;
        }

        /// <summary>
        /// Return a list of db object that are broken. The main goal of this function is to get a list of
        /// Scan in a project and delete them. Please see another documentation about deleting process.
        /// </summary>
        /// <returns>List of broken dbObjects.</returns>
        public ICollection<DbObject> RepairIds()
        {
            List<DbObject> outlist = new List<DbObject>();

            using (List outDbObject = new List())
            {
                if (0 != sde_db_GetRepairedIdList(opaque, outDbObject.opaque))
                { throw new ArgumentException("GetRepairedCloudIdList cannot retrieve the Id List"); }
                foreach (SdeObject s in outDbObject)
                {
                    // No type filter: every object reported as broken is returned as a plain
                    // DbObject.
                    outlist.Add(new DbObject(s));
                }
            }

            return outlist;
        }

        /// <summary>
        /// Enumerate the full list of InspectionIds available in the database.
        /// </summary>
        /// <returns>List of InspectionIds.</returns>
        public ICollection<InspectionId> GetInspectionCloudIdList()
        {
            List<InspectionId> outlist = new List<InspectionId>();
            using (List inDbObject = new List())
            {
                if (0 != sde_db_GetIdList(opaque, inDbObject.opaque))
                { throw new ArgumentException("Cannot retrieve the Id List"); }
                foreach (SdeObject s in inDbObject)
                {
                    if (s.Type == SdeType.InspectionId)
                    {
                        outlist.Add(new InspectionId(s));
                    }
                }
            }

            return outlist;
        }

        /// <summary>
        /// Get the type of the object associated to the guid. It mean only even container like
        /// Scan, CloudId, InspectionId ... are stored in SDE. This is not related to contents like
        /// cloud, inspection and so on.
        /// </summary>
        /// <param name="guid">GUID of the object to 'type'.</param>
        /// <returns><see cref="SdeType"/> of the object</returns>
        public SdeType GetType(Guid guid)
        {
            // This is an overload of Object.GetType, not a replacement. The parameterless call
            // still returns the CLR type of the wrapper.
            DbObject obj = new DbObject(this, guid);
            return obj.Type;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// The managed cleanup classes.
        /// It release memory allocated inthe managed part.
        /// </summary>
        /// <param name="disposing">Dispose the class</param>
        private void Dispose(bool disposing)
        {
            // Any exception from Close is swallowed so that neither Dispose nor the finalizer
            // throws.
            try
            {
                // Close runs only on the Dispose path, since it blocks on finalizers and the
                // dispatcher; the finalizer only queues the native close. mIsOpen keeps an already
                // closed database from being closed a second time.
                if (disposing && mIsOpen)
                {
                    Close();
                }
                else if (mIsOpen && Library.GfxDispatcher != null)
                {
                    Library.GfxDispatcher.BeginInvoke(global::Brimeto.Sde.Ext.DispatcherPriority.Input, (Action)delegate
                    {
                        sde_db_Close(opaque);
                    });
                }
            }

            catch (Exception)
            {
            }

            if (disposing)
            {
                // Only the explicit Dispose path suppresses finalization, so the finalizer no
                // longer runs once Dispose has been called.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Release the database and properly close it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The unmanaged cleanup.
        /// The unamanged could have been released. The distructor freed theme using native code.
        /// </summary>
        ~Database()
        {
            // Runs only if Dispose was never called. It queues the native close when the database
            // is marked open, without waiting for it.
            Dispose(false);
        }
        #endregion
        #region Log

        /// <summary>
        /// Log the database change.
        /// </summary>
        /// <param name="res">The function result</param>
        /// <param name="method">Method called.</param>
        /// <param name="id">The changed object.</param>
        private static void LogDatabaseChange(SdeResult res, string method, Guid id)
        {
            // Any exception raised while logging is swallowed, so a logging failure never replaces
            // the database result.
            try
            {
                // stackTrace is never filled, so every entry carries this same text after the id.
                string stackTrace = "Unknown callstack";

                if (res == SdeResult.Ok)
                {
                    Log.LogCustomMessage(string.Format("/DB_CHANGE/ {0} succeeded - id: {1} \r\n {2}", method, id, stackTrace), SdeErrorLevel.Database);
                }
                else
                {
                    Log.LogCustomMessage(string.Format("/DB_CHANGE/ {0} failed - id: {1} \r\n {2}", method, id, stackTrace), SdeErrorLevel.Database);
                }
            }
            catch (Exception)
            { }
        }

        #endregion

    }
}
