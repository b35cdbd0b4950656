/*
 * Adapts native LevelTypeSet iteration to IEnumerator. Subclasses supply the primitives
 * hasIterator, newIterator, deleteIterator, incrementIterator and fromIterator. MoveNext creates
 * the iterator lazily on its first call and advances it on later calls. Current reads an element
 * only while an iterator exists. Reset discards the iterator so the next MoveNext starts over.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Utility;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Iterates through all the LevelType in a LevelTypeSet.
    /// </summary>
    public abstract partial class LevelTypeSetIterator : APIObject, IEnumerator
    {

        #region IDisposable [internal members]

        /// <summary>
        /// The set being walked. Both container() and the emptiness check in MoveNext read its
        /// native container.
        /// </summary>
        private LevelTypeSet m_pContainer;

        private void DisposeImpl()
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract LevelType fromIterator();

        #endregion
    #region IEnumerator [implementation]

        /// <summary>
        /// Returns the current LevelType.
        /// </summary>
        public virtual object Current
        {
            get
            {
                // With no iterator (before the first MoveNext, after Reset, or when none could be
                // created), Current throws instead of returning a value.
                if (this.hasIterator())
                {
                    return this.fromIterator();
                }
                
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APILevelTypeSet.cpp", 0x18, "Autodesk::Revit::DB::LevelTypeSetIterator::Current::get"), string.Empty);
            }
            
        }

        /// <summary>
        /// Moves to the next LevelType in the LevelTypeSet.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // Take a set of three level types. The first call creates an iterator at the first
            // element and returns true, and later calls advance through incrementIterator. For an
            // empty set nothing is created, and the call falls through to incrementIterator.
            if (!this.hasIterator() && !Module1.LevelSetIsEmpty((LevelNativeSet*)this.m_pContainer.container()))
            {
                this.newIterator();
                // This returns false when allocation failed and no iterator was stored.
                return this.hasIterator();
            }

            return this.incrementIterator();
        }

        /// <summary>
        /// Resets the LevelTypeSetIterator to the first LevelType.
        /// </summary>
        public virtual void Reset()
        {
            // The iterator is deleted rather than rewound, so the next MoveNext rebuilds it at the
            // first element.
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
        }

        #endregion
        /// <summary>
        /// MoveNext and the subclasses cast this block to LevelNativeSet before passing it to
        /// native set calls.
        /// </summary>
        private protected unsafe NativeBlock06* container()
    {
        return this.m_pContainer.container();
    }
    [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
            }
            else
            {
                try
                {
                    this.DisposeImpl();
                }
                finally
                {
                    // Being in finally, base disposal still happens if DisposeImpl throws.
                    base.Dispose(true);
                }
            }
        }
    }
}
