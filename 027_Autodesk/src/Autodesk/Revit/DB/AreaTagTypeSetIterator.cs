using System;

using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    public abstract partial class AreaTagTypeSetIterator : APIObject, System.Collections.IEnumerator
    {
        
        #region Class member variables
        
        /// <summary>
        /// The set which this iterator walks through.
        /// </summary>
        private AreaTagTypeSet m_pContainer;
        
        #endregion

        #region Class implementation (hidden from users by "private protected" access modifier)

        /// <summary>
        /// Check whether an internal iterator is available.
        /// </summary>
        private protected abstract bool hasIterator();
        
        /// <summary>
        /// Create a new internal iterator.
        /// </summary>
        private protected abstract void newIterator();
        
        /// <summary>
        /// Delete an existing internal iterator.
        /// </summary>
        private protected abstract void deleteIterator();
        
        /// <summary>
        /// Increment the internal iterator.
        /// </summary>
        private protected abstract bool incrementIterator();
        
        /// <summary>
        /// Read information from an internal iterator.
        /// </summary>
        private protected abstract AreaTagType fromIterator();

        #endregion
        #region Interface implementation (visible to users)

        /// <summary>
        /// Get the type associated with the iterator.
        /// </summary>
        virtual public System.Object Current
        {
            get
            {
                // Current is readable only while a native iterator exists. Before the first
                // MoveNext, or after Reset, it throws InvalidOperationException.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIAreaTagTypeSet.cpp", 24, "Autodesk::Revit::DB::AreaTagTypeSetIterator::Current::get"), string.Empty);
                }
            }
        }

        /// <summary>
        /// Move the iterator to the next element and return its validity.
        /// </summary>
        virtual public unsafe System.Boolean MoveNext()
        {
                // The first call creates the iterator only if the set has items. Every later call,
                // and any call on an empty set, goes to incrementIterator.
                if (!hasIterator() && !Module1.AreaTagTypeSet_empty((NativeForwardContainer*)m_pContainer.container()))
                {
                    newIterator();
                    // hasIterator is checked again because creation can leave no iterator, and
                    // MoveNext then reports false.
                    return hasIterator();
                }
                else
                {
                return incrementIterator();
                }
        }

        /// <summary>
        /// Clear information associated with the iterator.
        /// </summary>
        virtual public void Reset()
        {
            // Reset only frees the native iterator. The next MoveNext creates a fresh one at the
            // start of the set.
            if (hasIterator())
            {
                deleteIterator();
            }
        }

        #endregion

        #region Native access
        /// <summary>
        /// get source of class AreaTagTypeSet
        /// </summary>
        private protected unsafe Native.NativeContainer* container()
        {
            return m_pContainer.container();
        }
        #endregion
        #region Custom functions
        /// <summary>
        /// This class holds no resources of its own. The empty try keeps base.Dispose(true) in a
        /// finally on the explicit path, and both paths end in the base call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                }
                finally
                {
                    // 4. To call the super class framework for safety and don't change.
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
