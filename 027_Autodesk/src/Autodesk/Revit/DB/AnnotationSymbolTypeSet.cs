using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The AnnotationSymbolTypeSet is a collection of AnnotationSymbolType elements.
    /// </summary>
    /// <remarks>
    /// AnnotationSymbolTypeSets can be iterated over.
    /// Or as with any container iterators can be used to navigate the container. 
    /// </remarks>
    public class AnnotationSymbolTypeSet : APIObject, System.Collections.IEnumerable
    {
        #region Class Implementation

        /// <summary>
        /// Native block, freed by this wrapper only when auto-destruct is set. It is null once
        /// released.
        /// </summary>
        private unsafe AnnotationSymbolTypeContainer* m_pContainer;
        private bool m_isReadOnly;

        /// <summary>
        /// Destroy the underlying native objects stored in this container
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            if (m_pContainer != null)
            {
                // Without auto-destruct the native container is owned elsewhere, and only the
                // managed pointer is dropped.
                if( getAutoDestruct()) {
                    AnnotationSymbolTypeContainer* j = m_pContainer;
                    if (null != j)
                    {
                        // Elements are destroyed before their block is deleted, so neither is
                        // touched after it is freed.
                        NativeModule.DestroyAnnotationSymbolTypes((NativeFlag*)j);
                        NativeModule.Delete(j);
                    }
                }
            }
            
            // Clearing the fields turns a second release into a no-op instead of a double free.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Clear the contents of the container
        /// </summary>
        public virtual unsafe void Clear()
        {
            // Checked first, so a read-only collection keeps its elements and the caller gets an
            // exception.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIAnnotationSymbolTypeSet.cpp", 24, "Autodesk::Revit::DB::AnnotationSymbolTypeSet::Clear"), "Collection is read-only");
            }
            AnnotationSymbolTypeContainer* j = this.m_pContainer;
            // If the first 64-bit word of the block is zero, no native clear call is made.
            if (*(long*)j != 0L)
            {
                NativeModule.ClearAnnotationSymbolTypeElements(NativeModule.GetAnnotationSymbolTypeElements((NativeFlag*)j));
            }
        }

        /// <summary>
        /// Determines if the container is empty
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            // Marshalled as a one-byte bool across the interop boundary.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return NativeModule.IsAnnotationSymbolTypesEmpty((NativeFlag*)this.m_pContainer);
            }
        }

        /// <summary>
        /// Enumerates the elements in the container in the forward direction
        /// </summary>
        public virtual AnnotationSymbolTypeSetIterator ForwardIterator()
        {
            // Each call gives a separate iterator with its own position. Its native iterator is
            // created lazily by MoveNext.
            return new AnnotationSymbolTypeSetIteratorForward(this);
        }


        /// <summary>
        /// Enumerates the elements in the container in the reverse direction
        /// </summary>
        public virtual AnnotationSymbolTypeSetIterator ReverseIterator()
        {
            return new AnnotationSymbolTypeSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns an iterator in the forward direction
        /// </summary>
        /// <seealso cref="ForwardIterator"/>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        #endregion
        #region Private/Internal Properties

        internal unsafe AnnotationSymbolTypeContainer* container()
        {
            return m_pContainer;
        }

        #endregion
    }
}
