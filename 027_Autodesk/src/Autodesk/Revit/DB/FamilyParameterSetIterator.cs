/*
 * Enumerates a FamilyParameterSet through a native iterator that each subclass creates, advances,
 * reads and deletes through the abstract hooks. The iterator is created lazily by the first
 * MoveNext on a non-empty set, and Current reads through it. Reset deletes it, so the next
 * MoveNext starts again from a new one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;
using System.Collections;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Iterator over a FamilyParameterSet.
    /// </summary>
    public abstract class FamilyParameterSetIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The set being iterated; container() forwards to its native container.
        /// </summary>
        private FamilyParameterSet m_pContainer;

        private void OnDestruct()
        {
        }

        public virtual object Current
        {
            get
            {
                // With no live iterator, as before the first MoveNext or after Reset, Current
                // throws instead of returning a value.
                if (this.hasIterator())
                {
                    return fromIterator();
                }
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIFamilyParameter.cpp", 231, "Autodesk::Revit::DB::FamilyParameterSetIterator::Current::get"), string.Empty);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // The first call on a non-empty set creates the iterator and returns whether creation
            // succeeded; later calls, and calls on an empty set with no iterator, go to
            // incrementIterator.
            if (!this.hasIterator() && !Autodesk.Revit.DBExports.empty_FamilyParameterSetContainer((Native.Layouts.NativeWrContainer*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }

        public unsafe virtual void Reset()
        {
            // Deleting the iterator sends the next MoveNext back down its creation path.
            if (this.hasIterator())
            {
                deleteIterator();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();

        private protected abstract FamilyParameter fromIterator();

        private protected unsafe Native.NativeDlWrapper* container()
        {
            return m_pContainer.container();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally makes base.Dispose(true) run even if OnDestruct throws.
                try
                {
                    OnDestruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
