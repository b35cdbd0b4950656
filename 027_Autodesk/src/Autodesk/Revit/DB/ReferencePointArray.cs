using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Collections;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    using ReferencePointArray = global::Autodesk.Revit.Elements.ReferencePointArray;
    /// <summary>
    /// Base class of the iterators over the ReferencePoints of a ReferencePointArray.
    /// It also contains necessary book-keeping logic so that C# can call the native code correctly.
    /// </summary>
    public unsafe abstract partial class ReferencePointArrayIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// Array whose native container supplies the starting position for every iterator.
        /// </summary>
        ReferencePointArray m_pContainer;
        
        /// <summary>
        /// The function tells if the Iterator is valid (initialized)
        /// </summary>
        /// <returns>It returns true if the iterator is initialized and valid for use</returns>
        private protected abstract bool hasIterator();

        /// <summary>
        /// The function initializes the Iterator object and set it to the first ReferencePoint
        /// in the array.
        /// </summary>
        private protected abstract void newIterator();

        /// <summary>
        /// The function delete the Iterator object.
        /// </summary>
        private protected abstract void deleteIterator();

        /// <summary>
        /// The function advances the Iterator object to the next ReferencePoint
        /// </summary>
        /// <returns>It returns true if operation succeeded and the Iterator was successfully advanced.
        /// False if there are no items left to iterate.
        /// </returns>
        private protected abstract bool incrementIterator();

        /// <summary>
        /// The function returns the ReferencePoint object currently pointed to by the Iterator object
        /// </summary>
        /// <returns>It returns the ReferencePoint
        /// </returns>
        private protected abstract ReferencePoint fromIterator();

        /// <summary>
        /// Get the Element that represents the current iterator position.
        /// </summary>
        public virtual Object Current
        {
            get
            {
                // Current needs a live native iterator. Before one is created, or after Reset, it
                // throws with an empty message.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIReferencePoint.cpp", 578, "Autodesk::Revit::DB::ReferencePointArrayIterator::Current::get"), string.Empty);
                }
            }
        }

        /// <summary>
        /// Reset the iterator to the initial position.
        /// </summary>
        public virtual void Reset()
        {
            // Reset frees the native iterator rather than moving it. Current then throws until
            // newIterator creates a new one.
            if (hasIterator())
            {
                deleteIterator();
            }
        }

        private protected NativeContainer* container()
        {
            return (global::NativeContainer*)(m_pContainer.container());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }

    internal unsafe partial class ReferencePointArrayIteratorForward : ReferencePointArrayIterator
    {
        private Native.Std70.CursorBlock* m_pIterator;

        internal ReferencePointArrayIteratorForward(ReferencePointArray pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }

        private protected override void newIterator()
        {
            // Any existing iterator is freed first, so calling this again does not leak the
            // previous block.
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
            
            // Allocates 8 bytes, room for one 64-bit pointer. The container's first pointer-sized
            // field is copied into it.
            Native.Std70.CursorBlock* @new = (Native.Std70.CursorBlock*) NativeModule.New(8UL);
            bool constructed = false;
            Native.Std70.CursorBlock* iterator;
            try
            {
                // If allocation returns null, m_pIterator ends up null rather than throwing.
                if (@new != null)
                {
                    NativeContainer* pContainer = container();
                    *((IntPtr*) @new) = *((IntPtr*) pContainer);
                    iterator = @new;
                    
                }
                else
                {
                    iterator = null;
                }
                // After this point the finally block keeps the block. It is freed only if an
                // exception escapes before here, and on success m_pIterator takes ownership.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeModule.Delete((void*) @new);
                }
            }
            m_pIterator = iterator;
        }

        private protected override void deleteIterator()
        {
            // The guard plus clearing the pointer make repeated deletes harmless.
            if (this.hasIterator())
            {
                NativeModule.Delete((void*) m_pIterator);
                m_pIterator = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }


	internal unsafe partial class ReferencePointArrayIteratorReverse : ReferencePointArrayIterator
    {
        /// <summary>
        /// Same ownership rules as the forward iterator. Only the starting value differs.
        /// </summary>
        private Native.Layouts.CursorBlockMutable* m_pIterator;

        internal ReferencePointArrayIteratorReverse(ReferencePointArray pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }

        private protected override void newIterator()
        {
            if (this.hasIterator())
            {
                this.deleteIterator();
            }

            Native.Layouts.CursorBlockMutable* @new = (Native.Layouts.CursorBlockMutable*) NativeModule.New(8UL);
            bool constructed = false;
            Native.Layouts.CursorBlockMutable* iterator;
            try
            {
                if (@new != null)
                {
                    NativeContainer* pContainer = container();
                    *((IntPtr*) @new) = (IntPtr) NativeModule.evie((sbyte*) *((IntPtr*) pContainer));
                    iterator = @new;
                    
                }
                else
                {
                    iterator = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeModule.Delete((void*) @new);
                }
            }
            m_pIterator = iterator;
        }

        private protected override void deleteIterator()
        {
            // The guard plus clearing the pointer make repeated deletes harmless.
            if (this.hasIterator())
            {
                NativeModule.Delete((void*) m_pIterator);
                m_pIterator = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
