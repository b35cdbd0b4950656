/*
 * Wraps a native list of WireSize values as an enumerable set and defines the abstract iterator
 * over it. The set keeps a raw pointer to the list and frees it at release time only if
 * auto-destruct is set. Clear and IsEmpty go through WireSizeSet calls in NativeModule. Iterators
 * reach the list through the set's container() and let subclasses manage a native cursor. MoveNext
 * creates that cursor on first use, and Reset removes it.
 */
namespace Autodesk.Revit.DB.Electrical
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using System.Collections.Generic;
    using Autodesk.Revit;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Electrical;
    using Autodesk.Revit.Exceptions;
    using Native;
    using Native.Layouts;

    /// <summary>
    /// Provides methods for managing a set of WireSize.
    /// </summary>
    public partial class WireSizeSet : APIObject, System.Collections.IEnumerable
    {

#region Client Data
        /// <summary>
        /// Native list pointer; ownership is governed by auto-destruct, and release leaves it null.
        /// </summary>
        private unsafe WireSizeList* m_pContainer;
        private bool m_isReadOnly;
#endregion

#region Client Events
#endregion

#region Class Implementation
        unsafe internal WireSizeList* container()
        {
            return m_pContainer;
        }
        unsafe protected override void ReleaseUnmanagedResources()
        {
            // The list is freed only when owned; the fields below are reset in every case.
            if (m_pContainer != null && getAutoDestruct())
            {
                WireSizeList *pTmp = m_pContainer;
                // The safe deletor runs first, then delete frees the list's storage.
                if (pTmp != null)
                    { NativeModule.WireSizeSetSafeDeletor((WireSizeSetNative*)pTmp); NativeModule.delete((void*)pTmp); }
            }
            // With the pointer null, a later release skips the free entirely.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct( false );
            base.ReleaseUnmanagedResources();
        }
        unsafe public virtual void Clear()
        {
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::WireSizeSet::Clear"), "Collection is read-only");
            }
            WireSizeList *pThis = m_pContainer;
            // Clearing happens only when the first 64-bit word of the native list is nonzero.
            if (*(long*)pThis != 0L)
            {
                NativeModule.WireSizeSetClear(NativeModule.WireSizeSetTree((WireSizeSetNative*)pThis));
            }
        }
        unsafe public virtual bool IsEmpty
        {
            // Asked of native code every time; MoveNext makes the same call before creating a
            // cursor.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeModule.WireSizeSetIsEmpty((WireSizeSetNative*)m_pContainer); }
        }
        public virtual WireSizeSetIterator ForwardIterator()
        {
            return new WireSizeSetIteratorForward(this);
        }
        public virtual WireSizeSetIterator ReverseIterator()
        {
            return new WireSizeSetIteratorReverse(this);
        }
        /// <summary>
        /// IEnumerable enumeration is always forward.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }
#endregion

#region Class Internal Implementation
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try {
                }
                finally {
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

    /// <summary>
    ///  Provides methods for iterating the elements of a WireSizeSet.
    /// </summary>
    public abstract partial class WireSizeSetIterator : APIObject, System.Collections.IEnumerator
    {

#region Client Data
        /// <summary>
        /// Set being iterated; its container() supplies the native pointer on each use.
        /// </summary>
        private WireSizeSet m_pContainer;
#endregion

#region Client Events
#endregion

#region Class Implementation
        private protected unsafe WireSizeList* container()
        {
            return m_pContainer.container();
        }
        /// <summary>
        /// Hooks each concrete iterator implements over its own native cursor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract System.Boolean incrementIterator();
        private protected abstract Autodesk.Revit.DB.Electrical.WireSize fromIterator();
        public virtual object Current
        {
            get 
            {
                // Reading Current with no cursor, before MoveNext or after Reset, throws
                // InvalidOperationException.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::WireSizeSetIterator::Current::get"), string.Empty);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool MoveNext()
        {
            // With no cursor and a non-empty set, the first call creates the cursor and returns
            // whether it exists, without advancing.
            if (!hasIterator() && (! NativeModule.WireSizeSetIsEmpty((WireSizeSetNative*)m_pContainer.container()))) 
            {
                newIterator();
                return hasIterator();
            }
            // Other calls, including an empty set with no cursor, return incrementIterator's
            // result.
            return incrementIterator();
        }
        public virtual void Reset()
        {
            // The cursor is freed so that the next MoveNext begins again through newIterator.
            if (hasIterator())
            {
                deleteIterator();
            }
        }
#endregion

#region Class Internal Implementation
        /// <summary>
        /// Forwards the dispose flag unchanged to the base class in both branches.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try {
                }
                finally {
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
