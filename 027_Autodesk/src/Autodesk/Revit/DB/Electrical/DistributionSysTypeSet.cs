/*
 * Wraps a native list of DistributionSysType values as an enumerable set, and supplies the
 * abstract iterator that walks it. The set holds a raw pointer to the native list and frees it on
 * release only while auto-destruct is on. Clear and IsEmpty are passed to NativeModule calls. The
 * iterator keeps a reference to its set and fetches the native pointer from it on each use.
 * Forward and reverse subclasses supply the actual native cursor, which the first MoveNext creates
 * and Reset discards.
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
    /// Provides methods for managing a set of DistributionSysType.
    /// </summary>
    public partial class DistributionSysTypeSet : APIObject, System.Collections.IEnumerable
    {

#region Client Data
        /// <summary>
        /// Raw pointer to the native list; it is null after ReleaseUnmanagedResources, and the
        /// memory is freed there only if auto-destruct is set.
        /// </summary>
        private unsafe DistributionSysTypeList* m_pContainer;
        private bool m_isReadOnly;
#endregion

#region Client Events
#endregion

#region Class Implementation
        /// <summary>
        /// Iterators call this on every use instead of caching the pointer, so after the set is
        /// released they see null.
        /// </summary>
        unsafe internal DistributionSysTypeList* container()
        {
            return m_pContainer;
        }
        unsafe protected override void ReleaseUnmanagedResources()
        {
            // A set that does not own its list leaves the native memory alone but is still
            // detached by the steps below.
            if (m_pContainer != null && getAutoDestruct())
            {
                DistributionSysTypeList *pTmp = m_pContainer;
                // The safe deletor is run on the list before its storage is handed to delete.
                if (pTmp != null)
                    { NativeModule.DistributionSysTypeSetSafeDeletor((DistributionSysTypeSetNative*)pTmp); NativeModule.delete((void*)pTmp); }
            }
            // Nulling the pointer and turning off auto-destruct makes a repeated release skip the
            // free, because the guard above then fails.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct( false );
            base.ReleaseUnmanagedResources();
        }
        unsafe public virtual void Clear()
        {
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIDistributionSysTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::DistributionSysTypeSet::Clear"), "Collection is read-only");
            }
            DistributionSysTypeList *pThis = m_pContainer;
            // Reads the first 64-bit word of the native list; when it is zero the clear is
            // skipped, otherwise the tree taken from the list is cleared.
            if (*(long*)pThis != 0L)
            {
                NativeModule.DistributionSysTypeSetClear(NativeModule.DistributionSysTypeSetTree((DistributionSysTypeSetNative*)pThis));
            }
        }
        unsafe public virtual bool IsEmpty
        {
            // Not cached: each read calls into native code, and MoveNext uses the same call to
            // decide whether to start a cursor.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeModule.DistributionSysTypeSetIsEmpty((DistributionSysTypeSetNative*)m_pContainer); }
        }
        public virtual DistributionSysTypeSetIterator ForwardIterator()
        {
            return new DistributionSysTypeSetIteratorForward(this);
        }
        public virtual DistributionSysTypeSetIterator ReverseIterator()
        {
            return new DistributionSysTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// foreach therefore walks forward; ReverseIterator must be called directly for the other
        /// direction.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }
#endregion

#region Class Internal Implementation
        /// <summary>
        /// Both branches only forward the flag to the base Dispose; in the true case it runs inside
        /// a finally block.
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

    /// <summary>
    ///  Provides methods for iterating the elements of a DistributionSysTypeSet.
    /// </summary>
    public abstract partial class DistributionSysTypeSetIterator : APIObject, System.Collections.IEnumerator
    {

#region Client Data
        private DistributionSysTypeSet m_pContainer;
#endregion

#region Client Events
#endregion

#region Class Implementation
        private protected unsafe DistributionSysTypeList* container()
        {
            return m_pContainer.container();
        }
        /// <summary>
        /// Subclass hooks that own the native cursor: hasIterator reports whether one exists,
        /// newIterator creates it, incrementIterator advances it and gives MoveNext its result,
        /// fromIterator reads the element, deleteIterator frees it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract System.Boolean incrementIterator();
        private protected abstract Autodesk.Revit.DB.Electrical.DistributionSysType fromIterator();
        public virtual object Current
        {
            get 
            {
                // Before the first MoveNext, or after Reset, there is no cursor and this throws
                // InvalidOperationException.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIDistributionSysTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::DistributionSysTypeSetIterator::Current::get"), string.Empty);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool MoveNext()
        {
            // On a non-empty set with no cursor, the first call creates one and returns whether
            // that worked instead of advancing, so the first element is not skipped.
            if (!hasIterator() && (! NativeModule.DistributionSysTypeSetIsEmpty((DistributionSysTypeSetNative*)m_pContainer.container()))) 
            {
                newIterator();
                return hasIterator();
            }
            // Later calls, and any call on an empty set with no cursor, are decided by
            // incrementIterator.
            return incrementIterator();
        }
        public virtual void Reset()
        {
            // Dropping the cursor makes the next MoveNext go through newIterator again and start
            // over; without a cursor Reset does nothing.
            if (hasIterator())
            {
                deleteIterator();
            }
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

}
