/*
 * Wraps OLE structured storage (compound files) in objects that own their COM interfaces.
 * OleRootStorage creates or opens a file through StgCreateStorageEx or StgOpenStorageEx and holds
 * the root IStorage. From any OleStorage, sub-storages and streams are created or opened and kept
 * in lists on their parent, so opening a name again returns the existing wrapper. Disposing a
 * storage first disposes its child storages and streams, then releases its own interface. Create,
 * Open and Close all go through that teardown, so one root object can be reused for several files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using System.Data.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.OleFile
{
    public class OleStorage : IDisposable
    {
        #region OleStorage

        /// <summary>
        /// A storage built this way has no COM interface until a subclass sets COMStorage. Until
        /// then CreateSubStorage returns null and Commit does nothing.
        /// </summary>
        public OleStorage()
        {
        }

        /// <summary>
        /// Wraps an IStorage already opened by a parent. The parent keeps this wrapper in its list
        /// and disposes it.
        /// </summary>
        protected OleStorage(IStorage storage, string name)
        {
            mStorageName = name;
            mCOMStorage = storage;
        }

        #endregion

        #region SubStorage

        /// <summary>
        /// Uses the default flags of write, exclusive sharing and Create; the overload below does
        /// the work.
        /// </summary>
        public OleStorage CreateSubStorage(string subStorageName)
        {
            // create it AlwaysCreate for now
            StorageMode grfMode = StorageMode.Write | StorageMode.ShareExclusive | StorageMode.Create;

            return CreateSubStorage(subStorageName, grfMode);
        }

        public OleStorage CreateSubStorage(string subStorageName, StorageMode grfMode)
        {
            // With no open storage (before Create or Open, or after Dispose) this returns null
            // rather than throwing.
            if (mCOMStorage == null)
            {
                return null;
            }

            IStorage storage = null;
            try
            {
                // Reserved values must be null
                mCOMStorage.CreateStorage(subStorageName, (uint)grfMode, 0, 0, out storage);
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                // COM failures are wrapped together with the sub-storage name; any other exception
                // passes up unchanged.
                throw new OleCOMException(subStorageName, "Failed to create sub storage.", comEx);
            }
            catch (Exception)
            {
                throw;
            }

            OleStorage subStorage = new OleStorage(storage, subStorageName);
            // Registering the child lets OpenSubStorage return it by name and makes this storage's
            // Dispose release it.
            mSubStorages.Add(subStorage);
            return subStorage;
        }

        public OleStorage OpenSubStorage(string storageName, StorageMode grfMode)
        {
            // Lookup is by exact, case-sensitive name. A cached wrapper is returned whatever
            // grfMode is asked for.
            OleStorage subStorage = FindSubStorage(storageName);
            if (subStorage != null)
            {
                return subStorage; // already open
            }

            IStorage storage;
            try
            {
                // Reserved values must be null
                mCOMStorage.OpenStorage(storageName, null, (uint)grfMode, System.IntPtr.Zero, 0, out storage);
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                throw new OleCOMException(storageName, "Failed to open sub storage.", comEx);
            }

            // A null interface gives a null result, and nothing is cached.
            if (storage == null)
            {
                subStorage = null;
            }
            else
            {
                subStorage = new OleStorage(storage, storageName);
                mSubStorages.Add(subStorage);
            }

            return subStorage;
        }

        private OleStorage FindSubStorage(string storageName)
        {
            foreach (var subStorage in mSubStorages)
            {
                if (storageName == subStorage.mStorageName)
                {
                    return subStorage;
                }
            }
            return null;
        }

        #endregion

        #region Stream

        public OleStream CreateStream(string streamName)
        {
            // create it AlwaysCreate for now
            StorageMode grfMode = StorageMode.Write | StorageMode.ShareExclusive | StorageMode.Create;

            return CreateStream(streamName, grfMode);
        }

        public OleStream CreateStream(string streamName, StorageMode grfMode)
        {
            System.Runtime.InteropServices.ComTypes.IStream stream = null;
            try
            {
                // Reserved values must be null
                mCOMStorage.CreateStream(streamName, (uint)grfMode, 0, 0, out stream);
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                // COM errors become OleCOMException naming the stream, in the same way as for
                // sub-storages.
                throw new OleCOMException(streamName, "Failed to create stream.", comEx);
            }
            catch (Exception)
            {
                throw;
            }

            OleStream roStream = new OleStream(stream, streamName);
            // Tracked so that FindStream can return it and Dispose can release it.
            mStreams.Add(roStream);
            return roStream;
        }

        public OleStream OpenStream(string streamName, StorageMode grfMode)
        {
            // An already open stream of that name is returned as it is, ignoring grfMode.
            OleStream stream = FindStream(streamName);
            if (stream != null)
            {
                return stream;
            }

            System.Runtime.InteropServices.ComTypes.IStream istream;
            try
            {
                // Reserved values must be null
                mCOMStorage.OpenStream(streamName, System.IntPtr.Zero, (uint)grfMode, 0, out istream);
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                throw new OleCOMException(streamName, "Failed to open stream.", comEx);
            }

            if (COMStorage == null)
            {
                stream = null;
            }
            else
            {
                // Cached so that a later OpenStream with this name returns this wrapper.
                stream = new OleStream(istream, streamName);
                mStreams.Add(stream);
            }
            return stream;
        }

        private OleStream FindStream(string streamName)
        {
            foreach (var stream in mStreams)
            {
                if (stream.StreamName == streamName)
                {
                    return stream;
                }
            }
            return null;
        }

        public OleStream ImportStream(string streamName, string strStreamFilePath)
        {
            // create it AlwaysCreate for now
            StorageMode grfMode = StorageMode.Write | StorageMode.ShareExclusive | StorageMode.Create;

            return ImportStream(streamName, strStreamFilePath, grfMode);
        }

        public OleStream ImportStream(string streamName, string strStreamFilePath, StorageMode grfMode)
        {
            // The stream is created and tracked in mStreams before the file is read into it.
            OleStream stream = CreateStream(streamName, grfMode);
            if (strStreamFilePath == null)
            {
                throw new ArgumentNullException();
            }
            stream.Import(strStreamFilePath);
            return stream;
        }

        #endregion

        public void Commit()
        {
            if (mCOMStorage != null)
            {
                try
                {
                    // STGC_ONLYIFCURRENT makes the commit fail if another opener has committed
                    // since this storage was opened, instead of overwriting those changes. That
                    // failure arrives as a COMException and is rethrown as OleCOMException.
                    mCOMStorage.Commit((uint)STGC.STGC_ONLYIFCURRENT);
                }
                catch (System.Runtime.InteropServices.COMException comEx)
                {
                    throw new OleCOMException(mStorageName, "Failed to Commit storage.", comEx);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IDisposable Members
        protected virtual void Dispose(bool disposing)
        {
            // Children are released first because they were opened through this storage's
            // interface. Only then is that interface released.
            foreach (var subStorage in mSubStorages)
            {
                subStorage.Dispose();
            }
            foreach (var stream in mStreams)
            {
                stream.Dispose();
            }

            if (mCOMStorage != null)
            {
                StorageObjects.Release(mCOMStorage);
                // Nulling the field makes a second Dispose find nothing to release.
                mCOMStorage = null;
            }

            // The lists are cleared only when disposing is true, and every call here passes true.
            if (disposing)
            {
                mSubStorages.Clear();
                mStreams.Clear();
            }
        }

        #endregion

        #region Members

        private IStorage mCOMStorage = null;
        /// <summary>
        /// Assigning a value disposes the current storage and all its children before taking the
        /// new interface, so setting it replaces the whole open tree.
        /// </summary>
        protected IStorage COMStorage
        {
            get
            {
                return mCOMStorage;
            }
            set
            {
                Dispose(true);
                mCOMStorage = value;
            }
        }

        /// <summary>
        /// FindSubStorage matches on this name, and error messages report it. The root stores its
        /// file path here.
        /// </summary>
        protected string mStorageName = string.Empty;
        private List<OleStorage> mSubStorages = new List<OleStorage>();
        private List<OleStream> mStreams = new List<OleStream>();
        #endregion
    }

    /// <summary>
    /// The OleRootStorage class represents OLE 2 storage objects. Whereas the IStorage interface provided by OLE 2 exposes a common
    /// API for standard and structured storage objects, this class exposes an object oriented API enforcing valid operation performed
    /// on container objects.
    /// </summary>
    public class OleRootStorage : OleStorage
    {
        public OleRootStorage()
        {
        }

        public bool Create(string filePath)
        {
            // create it AlwaysCreate for now
            StorageMode grfMode = StorageMode.Write | StorageMode.ShareExclusive | StorageMode.Create;

            return Create(filePath, grfMode);
        }

        public bool Create(string filePath, StorageMode grfMode)
        {
            // Releases any file this object already holds, so one root can be reused for a new
            // file.
            Dispose(true);

            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
            }

            // Set before the call because the call is passed StoragePath, which reads this field.
            mStoragePath = filePath;

            object output;
            // A local copy is needed because the IID is passed by ref and the static field is
            // readonly.
            Guid iid_IStorage = new Guid(IID_IStorage.ToByteArray());

            uint result = Win32APIs.StgCreateStorageEx(StoragePath,
                            (int)grfMode,
                            (int)StgFmt.Docfile,
                            0,
                            System.IntPtr.Zero,
                            System.IntPtr.Zero,
                            ref iid_IStorage,
                            out output);

            if (result != 0)
            {
                // A nonzero HRESULT becomes an OleCOMException carrying that code, and StoragePath
                // stays set to filePath.
                throw new OleCOMException(filePath, new COMException("Failed to create ole file.", (int)result));
            }

            // Getting no object back is reported by returning false, with the path cleared.
            if (output == null)
            {
                mStoragePath = string.Empty;
                return false;
            }

            // We dont do Marshal.QueryInterface because the COMStorage is a Root storage, where as regular storages are created using CreateStorage method.
            COMStorage = output as IStorage;
            if (COMStorage == null)
            {
                // An object that is not an IStorage is released here, because no wrapper holds it
                // to release it later.
                Marshal.ReleaseComObject(output);
                mStoragePath = string.Empty;
                return false;
            }

            // The file path becomes the storage name that Commit puts in its error messages.
            mStorageName = filePath;
            return true;
        }

        /// <summary>
        /// Works like Create but opens an existing file without creating folders. grfMode is a raw
        /// int here, passed straight to StgOpenStorageEx.
        /// </summary>
        public bool Open(string filePath, int grfMode)
        {
            Dispose(true);

            mStoragePath = filePath;

            object output;
            Guid iid_IStorage = new Guid(IID_IStorage.ToByteArray());

            uint result = Win32APIs.StgOpenStorageEx(StoragePath,
                            grfMode,
                            (int)StgFmt.Docfile,
                            0,
                            System.IntPtr.Zero,
                            System.IntPtr.Zero,
                            ref iid_IStorage,
                            out output);

            if (result != 0)
            {
                throw new OleCOMException(filePath, new COMException("Failed to open ole file.", (int)result));
            }

            if (output == null)
            {
                mStoragePath = string.Empty;
                return false;
            }

            // We dont do Marshal.QueryInterface because the COMStorage is a Root storage, where as regular storages are created using CreateStorage method.
            COMStorage = output as IStorage;
            if (COMStorage == null)
            {
                Marshal.ReleaseComObject(output);
                mStoragePath = string.Empty;
                return false;
            }

            mStorageName = filePath;
            return true;
        }

        public void Close(bool isSave)
        {
            if (isSave)
            {
                // Commit must run before Dispose. Dispose releases and nulls the interface, after
                // which Commit would do nothing.
                Commit();
            }

            mStoragePath = string.Empty;
            Dispose(true);
        }

        public string StoragePath => mStoragePath;

        /// <summary>
        /// The interface ID of IStorage, requested from StgCreateStorageEx and StgOpenStorageEx so
        /// that they return that interface.
        /// </summary>
        public static readonly Guid IID_IStorage = new Guid("0000000B-0000-0000-C000-000000000046");
        /// <summary>
        /// Empty at first, cleared by Close, and cleared when Create or Open gets back no usable
        /// IStorage.
        /// </summary>
        private string mStoragePath = string.Empty;
    }
}
