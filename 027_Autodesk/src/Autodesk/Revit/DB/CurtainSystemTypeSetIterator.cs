/*
 * Enumerates a CurtainSystemTypeSet as a non-generic IEnumerator backed by a native iterator that
 * concrete subclasses manage through abstract hooks. MoveNext lazily creates that iterator and
 * then increments it, Current reads the element through it, and Reset discards it to restart. The
 * native container behind m_pContainer is shared with subclasses through container().
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public abstract partial class CurtainSystemTypeSetIterator : APIObject, System.Collections.IEnumerator
    {
        private CurtainSystemTypeSet m_pContainer;

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();

        private protected abstract CurtainSystemType fromIterator();

        private void OnDisposing()
        {
        }

        public virtual object Current
        {
            get
            {
                // Without a live iterator, that is before any successful MoveNext or after Reset,
                // Current throws InvalidOperationException.
                if (hasIterator())
                {
                    return fromIterator();
                }
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurtainSystemTypeSet.cpp", 22, "Autodesk::Revit::DB::CurtainSystemTypeSetIterator::Current::get"), string.Empty);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // Only the first call on a non-empty set creates the iterator, returning whether that
            // worked. Every other call, including an empty set with no iterator, goes to
            // incrementIterator.
            if (!hasIterator() && !NativeMethods.IsCurtainSystemTypeSetEmpty((Native.Layouts.NativeSlotL*)m_pContainer.container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }

        public virtual void Reset()
        {
            // Discarding the iterator makes the next MoveNext rebuild it from the start.
            if (hasIterator())
            {
                deleteIterator();
            }
        }

        /// <summary>
        /// Returns the pointer from m_pContainer.container() retyped for the subclasses' native
        /// begin calls.
        /// </summary>
        private protected unsafe Native.CurtainSystemTypeContainer* container()
        {
            return (global::Native.CurtainSystemTypeContainer*)(m_pContainer.container());
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally ensures base.Dispose(true) runs after OnDisposing even on a throw.
                try
                {
                    OnDisposing();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
