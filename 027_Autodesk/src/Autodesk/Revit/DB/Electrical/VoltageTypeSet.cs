/*
 * Presents a native list of VoltageType values as an enumerable set, with an abstract iterator and
 * a reverse cursor implementation. The set holds the native list pointer and frees it on release
 * only under auto-destruct. The iterator base drives the IEnumerator protocol through abstract
 * cursor hooks. Its first MoveNext on a non-empty set calls newIterator, later calls go through
 * incrementIterator, and Reset discards the cursor. The reverse subclass allocates a 16-byte
 * native block, starts it with VoltageTypeSetReverseBegin, and frees it in deleteIterator.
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
    /// Provides methods for managing a set of VoltageType.
    /// </summary>
    public partial class VoltageTypeSet : APIObject, System.Collections.IEnumerable
    {

#region Client Data
        /// <summary>
        /// Native list pointer; freed only when auto-destruct is set, and always null after
        /// release.
        /// </summary>
        private unsafe VoltageTypeList* m_pContainer;
        private bool m_isReadOnly;
#endregion

#region Client Events
#endregion

#region Class Implementation
        unsafe internal VoltageTypeList* container()
        {
            return m_pContainer;
        }
        unsafe protected override void ReleaseUnmanagedResources()
        {
            // Without auto-destruct the list belongs elsewhere, so only the managed fields are
            // reset.
            if (m_pContainer != null && getAutoDestruct())
            {
                VoltageTypeList *pTmp = m_pContainer;
                if (pTmp != null)
                    { NativeModule.VoltageTypeSetSafeDeletor((VoltageTypeSetNative*)pTmp); NativeModule.delete((void*)pTmp); }
            }
            // Clearing the pointer and the flag guards against a double free on repeated release.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct( false );
            base.ReleaseUnmanagedResources();
        }
        unsafe public virtual void Clear()
        {
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIVoltageTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::VoltageTypeSet::Clear"), "Collection is read-only");
            }
            VoltageTypeList *pThis = m_pContainer;
            // A zero first 64-bit word in the native list means the clear call is skipped.
            if (*(long*)pThis != 0L)
            {
                NativeModule.VoltageTypeSetClear(NativeModule.VoltageTypeSetTree((VoltageTypeSetNative*)pThis));
            }
        }
        unsafe public virtual bool IsEmpty
        {
            // Each read goes to native code; the iterator's MoveNext relies on the same check.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeModule.VoltageTypeSetIsEmpty((VoltageTypeSetNative*)m_pContainer); }
        }
        public virtual VoltageTypeSetIterator ForwardIterator()
        {
            return new VoltageTypeSetIteratorForward(this);
        }
        public virtual VoltageTypeSetIterator ReverseIterator()
        {
            return new VoltageTypeSetIteratorReverse(this);
        }
        /// <summary>
        /// foreach walks forward; reverse traversal needs ReverseIterator.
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
    ///  Provides methods for iterating the elements of a VoltageTypeSet.
    /// </summary>
    public abstract partial class VoltageTypeSetIterator : APIObject, System.Collections.IEnumerator
    {

#region Client Data
        /// <summary>
        /// Owning set; the iterator reads its native pointer through container() on every use.
        /// </summary>
        private VoltageTypeSet m_pContainer;
#endregion

#region Client Events
#endregion

#region Class Implementation
        private protected unsafe VoltageTypeList* container()
        {
            return m_pContainer.container();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract System.Boolean incrementIterator();
        private protected abstract Autodesk.Revit.DB.Electrical.VoltageType fromIterator();
        public virtual object Current
        {
            get 
            {
                // Throws InvalidOperationException when no cursor exists, as before the first
                // MoveNext or after Reset.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIVoltageTypeSet.cpp", 26, "Autodesk::Revit::DB::Electrical::VoltageTypeSetIterator::Current::get"), string.Empty);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool MoveNext()
        {
            // On the first call for a non-empty set the cursor is built rather than advanced, and
            // its creation result is returned.
            if (!hasIterator() && (! NativeModule.VoltageTypeSetIsEmpty((VoltageTypeSetNative*)m_pContainer.container()))) 
            {
                newIterator();
                return hasIterator();
            }
            // Every other case, including an empty set with no cursor, returns incrementIterator's
            // result.
            return incrementIterator();
        }
        public virtual void Reset()
        {
            // Removing the cursor lets the next MoveNext rebuild it from the start.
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
    internal partial class VoltageTypeSetIteratorReverse : VoltageTypeSetIterator
    {

#region Client Data
        /// <summary>
        /// Native cursor block of 16 bytes, allocated in newIterator; null until then and after
        /// deleteIterator.
        /// </summary>
        unsafe private SizedBlock16_17* m_pIterator;
#endregion

#region Client Events
#endregion

#region Class Implementation
        unsafe internal VoltageTypeSetIteratorReverse(Autodesk.Revit.DB.Electrical.VoltageTypeSet pContainer)
            : base(pContainer)
        {
            // The cursor starts out absent; the first MoveNext creates it.
            m_pIterator = null;
        }
        unsafe private protected override void newIterator()
        {
            // Any existing cursor is freed first, so calling newIterator twice does not leak the
            // earlier block.
            if (hasIterator())
            {
                deleteIterator();
            }
            SizedBlock16_17 *pNativeObject = (SizedBlock16_17 *) 0;
            try
            {
                // Allocates the 16-byte block that VoltageTypeSetReverseBegin fills in for the
                // set's container.
                pNativeObject = (SizedBlock16_17*)NativeModule.@new(16ul);
                if (pNativeObject != null)
                {
                    NativeModule.VoltageTypeSetReverseBegin((VoltageTypeSetNative*)container(), pNativeObject);
                    // The block is stored only after ReverseBegin returns, so a throw there leaves
                    // m_pIterator unchanged.
                    m_pIterator = pNativeObject;
                }
                else
                {
                    // A null allocation leaves the iterator without a cursor.
                    m_pIterator = null;
                }
            }
            catch
            {
                // If allocation or ReverseBegin throws, the fresh block is freed before
                // rethrowing, so it is not leaked.
                if (pNativeObject != null)
                    { NativeModule.delete((void*)pNativeObject); }
                throw;
            }
        }
        unsafe private protected override void deleteIterator()
        {
            // Frees the block only when a cursor exists, then nulls the pointer so a later call
            // does nothing.
            if (hasIterator())
            {
                NativeModule.delete((void*)m_pIterator);
                m_pIterator = null;
            }
        }
#endregion

#region Class Internal Implementation
        /// <summary>
        /// Both branches forward to the base Dispose with the same flag; the native block is
        /// released only through deleteIterator.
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
