/*
 * Wraps a native family-symbol container in the managed collection API. Clear and IsEmpty act
 * directly on that container. Enumeration goes through forward or reverse iterator objects, which
 * reach the native storage via container(). On release, the native container and its contents are
 * freed only when the set owns it (auto-destruct is on). The pointer, the read-only flag and
 * ownership are then reset before the base class releases, so a second release leaves the
 * container alone.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Autodesk.Revit.DB
{
    public partial class FamilySymbolSet: APIObject, IEnumerable
    {
        protected unsafe override void ReleaseUnmanagedResources() {
            {
                if (m_pContainer != null && getAutoDestruct()) {
                    {
                        Native.NativeBlock02* pContainer = m_pContainer;
                        if (pContainer != null) {
                            // The contents are deleted before the container block itself, because
                            // once the block is gone the contents can no longer be reached through
                            // it.
                            Module1.deleteContents((Native.Layouts.NativeFamilySymbolSet*)pContainer);
                            Module1.delete((void*)pContainer);
                        }
                    }
                }
                // This runs whether or not the container was freed, so a set that does not own its
                // container also forgets the pointer.
                m_pContainer = null;
                m_isReadOnly = false;
                setAutoDestruct(false);
                base.ReleaseUnmanagedResources();
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                base.Dispose(true);
            }
            else {
                base.Dispose(false);
            }
        }
        unsafe public virtual void Clear() {
            Native.NativeBlock02* pContainer = null;
            // A read-only set refuses Clear with InvalidOperationException before the container is
            // touched.
            if(IsReadOnly) {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFamilySymbolSet.cpp", 24, "Autodesk::Revit::DB::FamilySymbolSet::Clear"), "Collection is read-only");
            }
            pContainer = m_pContainer;
            bool hasStorage;
            // The first eight bytes of the container are read as a long. When that value is zero,
            // the native finalizeList call is skipped entirely.
            if(*(long*)pContainer == 0L) {
                hasStorage = false;
            }
            else {
                hasStorage = true;
            }
            if(hasStorage) {
                Module1.finalizeList(Module1.listHead((Native.Layouts.NativeFamilySymbolSet*)pContainer));
            }
        }
        unsafe public virtual bool IsEmpty {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return Module1.empty((Native.Layouts.NativeFamilySymbolSet*)m_pContainer);
            }
        }
        public virtual FamilySymbolSetIterator ForwardIterator() {
            return new FamilySymbolSetIteratorForward(this);
        }
        public virtual FamilySymbolSetIterator ReverseIterator() {
            return new FamilySymbolSetIteratorReverse(this);
        }
        /// <summary>
        /// foreach gets the same iterator type that ForwardIterator returns.
        /// </summary>
        public virtual IEnumerator GetEnumerator() {
            return ForwardIterator();
        }
        /// <summary>
        /// Gives iterators the raw native container. The pointer stays owned by this set and is
        /// nulled when the set releases its resources.
        /// </summary>
        unsafe internal Native.NativeBlock02* container() {
            return m_pContainer;
        }
        unsafe private Native.NativeBlock02* m_pContainer;
        private bool m_isReadOnly;
    }
}
