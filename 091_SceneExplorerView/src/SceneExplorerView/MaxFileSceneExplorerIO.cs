/*
 * Persists scene explorer customization state through a native load or save handle. Reading
 * fetches a property collection and hands it to the state object, and writing asks the state
 * object for its properties and passes them on to be written.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ExplorerManagement;
using MaxCustomControls;

namespace SceneExplorerView
{
    using IntPtr = System.IntPtr;
    using MaxCustomControls;

    unsafe public partial class MaxFileSceneExplorerIO : IExplorerIO, IDisposable
    {
        /// <summary>
        /// A read-side instance sets only the load handle and leaves the save handle null.
        /// </summary>
        internal MaxFileSceneExplorerIO(ILoad *iLoad)
        {
            mISave = null;
            mILoad = iLoad;
        }

        internal MaxFileSceneExplorerIO(ISave *iSave)
        {
            mISave = iSave;
            mILoad = null;
        }

        protected virtual void Dispose([MarshalAs( UnmanagedType.U1 )] bool disposing)
        {
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        virtual public bool ReadCustomizationState(ICustomizationState explorerState)
        {
            if (null == explorerState)
            {
                return false;
            }

            var stateInfo = ReadCustomizationProperties();

            // A null or empty property collection counts as nothing to load, so the method returns
            // false and leaves the state untouched.
            if (null != stateInfo && 0 < stateInfo.Count)
            {
                explorerState.LoadProperties(stateInfo);

                return true;
            }
            else
            {
                return false;
            }
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        virtual public bool WriteCustomizationState(ICustomizationState aStateToPersist)
        {
            // Debug builds stop here on a null state, and release builds fall through to return
            // false.
            Debug.Assert( null != aStateToPersist );

            if (null != aStateToPersist)
            {
                return WriteCustomizationProperties(aStateToPersist.SaveProperties());
            }
            else
            {
                return false;
            }
        }

        unsafe private ISave *mISave;
        unsafe private ILoad *mILoad;

        #region IDisposable Members
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
