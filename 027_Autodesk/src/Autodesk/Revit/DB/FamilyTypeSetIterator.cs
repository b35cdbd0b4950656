/*
 * Gives the FamilyTypeSet iterators a shared IEnumerator implementation. MoveNext, Current and
 * Reset are written once here, in terms of five abstract hooks that each subclass implements over
 * its own native iterator. The first MoveNext on a non-empty set creates the iterator through
 * newIterator. Later calls advance it through incrementIterator, and Current reads the FamilyType
 * at the current position through fromIterator. Reset deletes the native iterator, so the next
 * MoveNext starts again from the beginning.
 */
using System;
using System.Collections;
using Autodesk.Revit;
using Native;
using Native.Layouts;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Base functionality for the FamilyTypeSet iterators.
    /// </summary>
    abstract public partial class FamilyTypeSetIterator : APIObject, IEnumerator
    {
        virtual public object Current
        {
            get
            {
                // Current works only after MoveNext has created an iterator. Before the first
                // MoveNext, or after Reset, it throws instead.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\APIFamilyType.cpp", 250, "Autodesk::Revit::DB::FamilyTypeSetIterator::Current::get"), string.Empty);
                }
            }
        }
        unsafe virtual public bool MoveNext()
        {
            // No iterator means enumeration has not started. One is created only when the native
            // set reports items, so for an empty set this branch is skipped.
            if (!hasIterator() && !UnsafeNativeMethods.FamilyTypeSet_IsEmpty((NativeFamilyTypeSetBase*)m_pContainer.container()))
            {
                newIterator();
                // Returns whether creation succeeded, so the first call lands on the first element
                // without a separate increment.
                return hasIterator();
            }
            return incrementIterator();
        }
        virtual public void Reset()
        {
            if (hasIterator())
            {
                deleteIterator();
            }
        }
        private protected unsafe NativeFamilyTypeSet* container()
        {
            return m_pContainer.container();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
bool disposing)
        {
            if (disposing)
            {

                try
                {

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
        private protected abstract void deleteIterator();

        private protected abstract void newIterator();

        private protected abstract bool hasIterator();

        private protected abstract FamilyType fromIterator();

        private protected abstract bool incrementIterator();

        /// <summary>
        /// This holds the managed set, not a native pointer. container() goes through it to reach
        /// the native set on each call.
        /// </summary>
        private FamilyTypeSet m_pContainer;
    }
}
