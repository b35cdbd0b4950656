/*
 * Exposes a native container of dimension types as an enumerable managed set. The wrapper keeps
 * one raw pointer to the native container and forwards Clear and IsEmpty to NativeModule through
 * it. Iteration builds a forward or reverse iterator over this set, with foreach using the forward
 * direction. When unmanaged resources are released, the native set is destroyed and deleted only
 * if auto-destruct is enabled, and the pointer is nulled afterwards so a repeated release cannot
 * free it twice.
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
    /// A collection of dimension types.
    /// </summary>
    public class DimensionTypeSet : APIObject, IEnumerable
    {
        #region Fields
        #region Managed Fields
        bool m_isReadOnly = false;

        #endregion // Managed Fields

        #region Fields Allowing Access to Native Peer
        /// <summary>
        /// Native peer behind Clear, IsEmpty and container(); release sets it back to null.
        /// </summary>
        private unsafe DimensionTypeContainer* m_pContainer = null;
        #endregion // Alowing Access Fields to Native peer
        #endregion // Fields

        #region Methods
        #region Managed Methods
        /// <summary>
        /// Internal access to the raw pointer; ownership stays with the set, which may delete it on
        /// release.
        /// </summary>
        internal unsafe DimensionTypeContainer* container()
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
            // Freeing requires a non-null peer and auto-destruct on; otherwise the native object
            // survives and is merely detached.
            if (m_pContainer != null && getAutoDestruct())
            {
                DimensionTypeContainer* tempPtr = m_pContainer;
                if (tempPtr != null)
                {
                    // Contents are destroyed before the container allocation itself is deleted.
                    NativeModule.DestroyDimensionTypeSet((NativeSlotN*)tempPtr);
                    NativeModule.Delete((void*)tempPtr);
                }
            }
            
            // With the pointer null and auto-destruct off, a second release does nothing rather
            // than freeing twice.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        #endregion // Construction

        public unsafe virtual void Clear()
        {
            DimensionTypeContainer* pThis = m_pContainer;
            // Read-only collections are refused before any native call is made.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIDimensionTypeSet.cpp", 24, @"Autodesk::Revit::DB::DimensionTypeSet::Clear"), @"Collection is read-only");
            }
            // Only a non-zero first pointer-sized slot leads to clearing; when it is zero, the
            // method returns without change.
            if (*(IntPtr*)pThis != IntPtr.Zero)
            {
                NativeModule.ClearDimensionTypeSetData(NativeModule.GetDimensionTypeSetData((NativeSlotN*)pThis));
            }
        }

        public unsafe virtual bool IsEmpty {
            // Marshals the native result as a one-byte boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                DimensionTypeContainer* pThis = m_pContainer;
                return NativeModule.IsDimensionTypeSetEmpty((NativeSlotN*)pThis);
            }
        }

        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a forward direction.
        /// </summary>
        public virtual DimensionTypeSetIterator ForwardIterator()
        {
            return new DimensionTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Provide an interator that can be used to iterate over the container in a reverse direction.
        /// </summary>
        public virtual DimensionTypeSetIterator ReverseIterator()
        {
            return new DimensionTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// Return an enumerator for this set.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach over this set therefore always runs forward.
            return ForwardIterator();
        }
        #endregion // Methods

        #region IDisposable implementation
        /// <summary>
        /// Default protected destructor for DimensionTypeSet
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
                    // In finally, so base disposal is guaranteed even if managed cleanup throws.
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
