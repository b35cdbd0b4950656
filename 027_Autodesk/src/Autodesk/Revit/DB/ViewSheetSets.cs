using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The ViewSheetSets is a collection of ViewSheetSet elements.
    /// </summary>
    /// <remarks>
    /// ViewSheetSets can be iterated over.
    /// Or as with any container iterators can be used to navigate the container. 
    /// </remarks>
    public class ViewSheetSets : APIObject, System.Collections.IEnumerable
    {
        #region Class Implementation

        /// <summary>
        /// Native block, freed by this wrapper only when auto-destruct is set. It is null once
        /// released.
        /// </summary>
        private unsafe NativeBlock23* m_pContainer;
        private bool m_isReadOnly;

        /// <summary>
        /// Destroy the underlying native objects stored in this container
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            if (m_pContainer != null)
            {
                // Without auto-destruct the native container belongs elsewhere, so only the
                // pointer is dropped below.
                if( getAutoDestruct()) {
                    NativeBlock23* j = m_pContainer;
                    if (null != j)
                    {
                        // The stored elements are destroyed before the block itself is deleted, so
                        // nothing is used after being freed.
                        NativeModule.DestroySheetSets((NativeSheetSetCollection*)j);
                        NativeModule.Delete(j);
                    }
                }
            }
            
            // Resetting the fields makes a second release skip the native calls instead of freeing
            // the same block twice.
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
            // The check runs before any native memory is touched, so a read-only collection is
            // left unchanged.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIViewSheetSets.cpp", 24, "Autodesk::Revit::DB::ViewSheetSets::Clear"), "Collection is read-only");
            }
            NativeBlock23* j = this.m_pContainer;
            // When the first 64-bit word of the block is zero, the native clear call is skipped.
            if (*(long*)j != 0L)
            {
                NativeModule.ClearSheetSetElements(NativeModule.GetSheetSetElements((NativeSheetSetCollection*)j));
            }
        }

        /// <summary>
        /// Determines if the container is empty
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return NativeModule.IsSheetSetsEmpty((NativeSheetSetCollection*)this.m_pContainer);
            }
        }

        /// <summary>
        /// Enumerates the elements in the container in the forward direction
        /// </summary>
        public virtual ViewSheetSetsIterator ForwardIterator()
        {
            // Each call returns a new iterator with its own position. No native iterator exists
            // until the first MoveNext.
            return new ViewSheetSetsIteratorForward(this);
        }


        /// <summary>
        /// Enumerates the elements in the container in the reverse direction
        /// </summary>
        public virtual ViewSheetSetsIterator ReverseIterator()
        {
            return new ViewSheetSetsIteratorReverse(this);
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

        internal unsafe NativeBlock23* container()
        {
            return m_pContainer;
        }

        #endregion
    }
}
