using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A set of elements. It provides basic access for traversing the elements in the set.
    /// </summary>
    /// <remarks>
    /// Implements the IEnumerable interface for usage in foreach loops.
    /// </remarks>
    public partial class ElementSet : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Pointer to the unmanaged object.
        /// </summary>
        private unsafe NativeBlock01* m_pContainer;

        /// <summary>
        /// Read-only flag of the set.
        /// </summary>
        private bool m_isReadOnly;

        /// <summary>
        /// Releases managed state on explicit disposal.
        /// </summary>
        private void this_Dispose()
        {
        }

        /// <summary>
        /// Disposes objects that need explicit destruction.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal runs the managed cleanup first, and the finally block still
            // reaches the base class if that cleanup throws.
            if (disposing)
            {
                try
                {
                    this.this_Dispose();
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
        
        /// <summary>
        /// Helper function, releases the unmanaged resources of the object.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Only an owned container is destroyed; a borrowed one belongs to another object and
            // must outlive this wrapper.
            if (this.m_pContainer != null && this.getAutoDestruct())
            {
                NativeBlock01* pContainer = this.m_pContainer;
                if (pContainer != null)
                {
                    // The native set is destroyed before its memory is freed, so its contents are
                    // released first and the block is freed only once.
                    Module1.destroy((NativeSet*)pContainer);
                    Module1.operator_delete((void*)pContainer);
                }
            }
            // The fields are reset even when nothing was freed, so a second release finds a null
            // pointer and does nothing.
            this.m_pContainer = null;
            this.m_isReadOnly = false;
            // Clearing auto-destruct together with the pointer means a later call cannot free the
            // same block again.
            this.setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        /// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">
        /// Thrown when the collection is read-only.
        /// </exception>
        public virtual unsafe void Clear()
        {
            NativeBlock01* pContainer;
            // A read-only set refuses Clear before it touches the native container, so the set is
            // left unchanged.
            if (this.IsReadOnly)
            {
                global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIElementSet.cpp", 25, "Autodesk::Revit::DB::ElementSet::Clear");
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(functionId, "Collection is read-only");
            }
            pContainer = this.m_pContainer;
            // The first word of the container is read as a count or head value; when it is zero
            // the set is empty and erase is skipped.
            if (*(long*)pContainer != 0L)
            {
                // Erase starts at begin and removes the stored elements; the container itself
                // stays allocated for reuse.
                Module1.erase(Module1.begin((NativeSet*)pContainer));
            }
        }

        /// <summary>
        /// Determines whether the set contains any elements.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the native container directly, so the pointer must not have been released
                // yet.
                return Module1.empty((NativeSet*)this.m_pContainer);
            }
        }

        /// <summary>
        /// Provides access to forward element iterator object, which can be used for traversing the contents of the set.
        /// </summary>
        /// <returns>The iterator object, instance of ElementSetIterator that can traverse the set forwards.</returns>
        public virtual ElementSetIterator ForwardIterator()
        {
            return new ElementSetIteratorForward(this);
        }

        /// <summary>
        /// Provides access to backwards traversing element iterator object, instance of ElementSetIterator.
        /// </summary>
        /// <returns>The iterator object that can traverse the set backwards.</returns>
        public virtual ElementSetIterator ReverseIterator()
        {
            return new ElementSetIteratorReverse(this);
        }

        /// <summary>
        /// Needed for users to be able to use foreach statement on ElementSet objects.
        /// </summary>
        /// <returns>Element set enumerator.</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // foreach always walks the set forwards; use ReverseIterator for the other direction.
            return ForwardIterator();
        }

        /// <summary>
        /// Gives access to the unmanaged container.
        /// </summary>
        internal unsafe NativeBlock01* container()
        {
            return this.m_pContainer;
        }
    }
    internal partial class ElementSetIteratorForward : ElementSetIterator
    {
        /// <summary>
        /// Pointer to the unmanaged object.
        /// </summary>
        private unsafe NativeSet.iterator* m_pIterator;

        /// <summary>
        /// Constructor to manage unmanaged Object.
        /// </summary>
        internal unsafe ElementSetIteratorForward(ElementSet pContainer)
            : base(pContainer)
        {
            // No native iterator exists until newIterator is called, so this wrapper allocates
            // nothing at construction.
            this.m_pIterator = null;
        }

        /// <summary>
        /// Releases managed state on explicit disposal.
        /// </summary>
        private void this_Dispose()
        {
        }

        /// <summary>
        /// Disposes objects that need explicit destruction.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.this_Dispose();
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

        /// <summary>
        /// Create a new internal C++ iterator.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            NativeSet.iterator* ptr;
            NativeSet.iterator* result;
            // Any earlier iterator is freed first, so restarting a traversal does not leak the old
            // 16-byte block.
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
            // The 16-byte block must match the size of the native iterator that cbegin writes into
            // it.
            ptr = (NativeSet.iterator*)Module1.operator_new(16uL);
            bool completed = false;
            try
            {
                if (ptr != null)
                {
                    Module1.cbegin((NativeSet*)this.container(), ptr);
                    result = ptr;
                }
                else
                {
                    result = null;
                }
                // The flag is set only after cbegin returns; if it throws, the finally block frees
                // the block so nothing leaks.
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    Module1.operator_delete((void*)ptr);
                }
            }
            // A null result means the allocation failed, and the iterator is then left with no
            // native iterator.
            this.m_pIterator = result;
        }

        /// <summary>
        /// Delete the internal C++ iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            // Guarding on hasIterator lets deleteIterator be called repeatedly without freeing the
            // block twice.
            if (this.hasIterator())
            {
                Module1.operator_delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }
    }
    internal partial class ElementSetIteratorReverse : ElementSetIterator
    {
        /// <summary>
        /// Pointer to the unmanaged object.
        /// </summary>
        private unsafe SizedBlock16_21* m_pIterator;

        /// <summary>
        /// Constructor to manage unmanaged Object.
        /// </summary>
        internal unsafe ElementSetIteratorReverse(ElementSet pContainer)
            : base(pContainer)
        {
            this.m_pIterator = null;
        }

        /// <summary>
        /// Releases managed state on explicit disposal.
        /// </summary>
        private void this_Dispose()
        {
        }

        /// <summary>
        /// Disposes objects that need explicit destruction.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.this_Dispose();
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

        /// <summary>
        /// Create a new internal C++ iterator.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            SizedBlock16_21* ptr;
            SizedBlock16_21* result;
            // Same steps as the forward iterator, except that crbegin places the iterator at the
            // last element.
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
            // The reverse iterator also takes 16 bytes; this must stay in step with what crbegin
            // writes.
            ptr = 
                (SizedBlock16_21*)
                Module1.operator_new(16uL);
            bool completed = false;
            try
            {
                if (ptr != null)
                {
                    Module1.crbegin((NativeSet*)this.container(), ptr);
                    result = ptr;
                }
                else
                {
                    result = null;
                }
                // The flag is set only after crbegin succeeds; any failure before then frees the
                // raw block in the finally.
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    Module1.operator_delete((void*)ptr);
                }
            }
            this.m_pIterator = result;
        }

        /// <summary>
        /// Delete the internal C++ iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (this.hasIterator())
            {
                // The block is freed without calling a destructor, which matches how it was filled
                // in newIterator.
                Module1.operator_delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }
    }
}
