/*
 * Presents a native container of curtain system types as a managed set that can be enumerated. A
 * raw pointer to the native container is the only link to the data; Clear and IsEmpty pass it to
 * NativeModule functions. The forward and reverse iterator objects are built over the set itself,
 * and GetEnumerator returns the forward one. Releasing unmanaged resources destroys and frees the
 * native set only when auto-destruct is set, then nulls the pointer so no second free can follow.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media.Media3D;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A collection of curtain system types.
    /// </summary>
    public class CurtainSystemTypeSet : APIObject, IEnumerable
    {
        #region Fields
        #region Managed Fields
        bool m_isReadOnly = false;

        #endregion // Managed Fields

        #region Fields Allowing Access to Native Peer
        /// <summary>
        /// Native peer used by Clear, IsEmpty and container(); null once resources are released.
        /// </summary>
        private unsafe CurtainSystemTypeContainer* m_pContainer = null;
        #endregion // Alowing Access Fields to Native peer
        #endregion // Fields

        #region Methods
        #region Managed Methods
        /// <summary>
        /// Exposes the raw pointer to internal callers while the set keeps ownership; it becomes
        /// invalid once release has run.
        /// </summary>
        internal unsafe CurtainSystemTypeContainer* container()
        {
            return m_pContainer;
        }

        private void DisposeManagedResources()
        {
        }
        #endregion // Managed Methods
        #region Construction
        protected unsafe override void ReleaseUnmanagedResources()
        {
            // Both a live peer and the auto-destruct flag are required to free native memory;
            // without the flag the wrapper only lets go of the pointer.
            if (m_pContainer != null && getAutoDestruct())
            {
                CurtainSystemTypeContainer* tempPtr = m_pContainer;
                if (tempPtr != null)
                {
                    // Destroying the set's contents must precede deleting the container memory
                    // that holds them.
                    NativeModule.DestroyCurtainSystemTypeSet((NativeSlotL*)tempPtr);
                    NativeModule.Delete((void*)tempPtr);
                }
            }
            
            // Clearing these fields means calling release again skips the free, avoiding a double
            // delete.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        #endregion // Construction

        public unsafe virtual void Clear()
        {
            CurtainSystemTypeContainer* pThis = m_pContainer;
            // Rejects the call for a read-only collection before any native data is touched.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APICurtainSystemTypeSet.cpp", 22, @"Autodesk::Revit::DB::CurtainSystemTypeSet::Clear"), @"Collection is read-only");
            }
            // Clearing happens only when the container's first pointer-sized slot is non-zero; a
            // zero slot means nothing is cleared.
            if (*(IntPtr*)pThis != IntPtr.Zero)
            {
                NativeModule.ClearCurtainSystemTypeSetData(NativeModule.GetCurtainSystemTypeSetData((NativeSlotL*)pThis));
            }
        }

        public unsafe virtual bool IsEmpty {
            // The boolean crosses the native boundary as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                CurtainSystemTypeContainer* pThis = m_pContainer;
                return NativeModule.IsCurtainSystemTypeSetEmpty((NativeSlotL*)pThis);
            }
        }

        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a forward direction.
        /// </summary>
        public virtual CurtainSystemTypeSetIterator ForwardIterator()
        {
            return new CurtainSystemTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a reverse direction.
        /// </summary>
        public virtual CurtainSystemTypeSetIterator ReverseIterator()
        {
            return new CurtainSystemTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// Return an enumerator for this set.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // Enumeration with foreach is therefore always front to back.
            return ForwardIterator();
        }
        #endregion // Methods

        #region IDisposable implementation
        /// <summary>
        /// Default protected destructor for CurtainSystemTypeSet
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManagedResources();
                }
                finally
                {
                    // Placed in finally so the base class still disposes if managed cleanup
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
