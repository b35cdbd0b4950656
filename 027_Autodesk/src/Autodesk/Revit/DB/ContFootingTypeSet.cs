/*
 * Wraps a native container of continuous footing types as a managed, enumerable set. The object
 * holds a raw pointer to that container, and Clear and IsEmpty reach the native data through it
 * with NativeModule calls. Enumeration passes the set itself to a forward or reverse iterator
 * object, and foreach uses the forward one. On release, the native set is destroyed and freed only
 * when auto-destruct is on; the pointer is then nulled, so a later release frees nothing.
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
    /// A collection of continuous footing types.
    /// </summary>
    public class ContFootingTypeSet : APIObject, IEnumerable
    {
        #region Fields
        #region Managed Fields
        bool m_isReadOnly = false;

        #endregion // Managed Fields

        #region Fields Allowing Access to Native Peer
        /// <summary>
        /// Native peer reached by Clear, IsEmpty and container(); it stays null after
        /// ReleaseUnmanagedResources.
        /// </summary>
        private unsafe ContFootingTypeContainer* m_pContainer = null;
        #endregion // Alowing Access Fields to Native peer
        #endregion // Fields

        #region Methods
        #region Managed Methods
        /// <summary>
        /// Gives internal code the raw pointer without handing over ownership; the set may still
        /// delete it on release, so callers must not keep it past that point.
        /// </summary>
        internal unsafe ContFootingTypeContainer* container()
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
            // Native memory is destroyed only when there is a peer and this wrapper was flagged to
            // own it; otherwise the peer is just detached and left alive.
            if (m_pContainer != null && getAutoDestruct())
            {
                ContFootingTypeContainer* tempPtr = m_pContainer;
                if (tempPtr != null)
                {
                    // The set's contents are torn down first, and only then is the container's own
                    // memory freed.
                    NativeModule.DestroyContFootingTypeSet((NativeSlotI*)tempPtr);
                    NativeModule.Delete((void*)tempPtr);
                }
            }
            
            // Resetting the pointer and the auto-destruct flag makes a repeated release a no-op
            // instead of a double delete.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        #endregion // Construction

        public unsafe virtual void Clear()
        {
            ContFootingTypeContainer* pThis = m_pContainer;
            // The read-only check comes before any native access, so a read-only collection is
            // never touched.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIContFootingTypeSet.cpp", 24, @"Autodesk::Revit::DB::ContFootingTypeSet::Clear"), @"Collection is read-only");
            }
            // The first pointer-sized slot of the container must be non-zero for there to be data
            // to clear; if it is zero, Clear does nothing.
            if (*(IntPtr*)pThis != IntPtr.Zero)
            {
                NativeModule.ClearContFootingTypeSetData(NativeModule.GetContFootingTypeSetData((NativeSlotI*)pThis));
            }
        }

        public unsafe virtual bool IsEmpty {
            // Marshals the result as a one-byte boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                ContFootingTypeContainer* pThis = m_pContainer;
                return NativeModule.IsContFootingTypeSetEmpty((NativeSlotI*)pThis);
            }
        }

        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a forward direction.
        /// </summary>
        public virtual ContFootingTypeSetIterator ForwardIterator()
        {
            return new ContFootingTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a reverse direction.
        /// </summary>
        public virtual ContFootingTypeSetIterator ReverseIterator()
        {
            return new ContFootingTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// Return an enumerator for this set.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always walks the set in forward order.
            return ForwardIterator();
        }
        #endregion // Methods

        #region IDisposable implementation
        /// <summary>
        /// Default protected destructor for ContFootingTypeSet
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
                    // Sits in finally so base disposal runs even when managed cleanup throws.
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
