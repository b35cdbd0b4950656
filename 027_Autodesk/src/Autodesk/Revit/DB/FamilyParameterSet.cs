/*
 * Puts a managed collection over a native container of family parameters, which can be cleared,
 * tested for emptiness and enumerated. Enumeration goes through FamilyParameterSetIterator
 * subclasses, which reach the native container through container(). The native container is
 * destroyed only when the auto-destruct flag says the set owns it. ReleaseUnmanagedResources then
 * resets the pointer and the flag, so a later call frees nothing native a second time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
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
    /// A collection of family parameter elements.
    /// </summary>
    public partial class FamilyParameterSet : APIObject, IEnumerable
    {
        /// <summary>
        /// Native wrapper around the parameter container; set to null when the set is released.
        /// </summary>
        private unsafe Native.NativeDlWrapper* m_pContainer;
        private bool m_isReadOnly;

        private void OnDestruct()
        {
        }

        /// <summary>
        /// Cleanup function for proxy pointers.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Only a set with auto-destruct on destroys its container; a container it does not own
            // is left alone.
            if (null != m_pContainer && getAutoDestruct())
            {
                Native.NativeDlWrapper* pContainer = m_pContainer;
                if (null != pContainer)
                {
                    Autodesk.Revit.DBExports.DestroyFamilyParameterSetContainer((Native.Layouts.NativeWrContainer*)pContainer);
                    Autodesk.Revit.DBExports.delete((void*)pContainer);
                }
            }
            // These resets run whether or not anything was freed, so a second call finds a null
            // pointer with auto-destruct off and destroys nothing.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Erase all elements from the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            Native.NativeDlWrapper* pContainer;

            // The check comes before the container is touched, so a read-only set throws and its
            // contents are left unchanged.
            if (this.IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIFamilyParameter.cpp", 231, "Autodesk::Revit::DB::FamilyParameterSet::Clear"), "Collection is read-only");
            }

            pContainer = m_pContainer;
            // The reset runs only when the first 64-bit word of the native wrapper is nonzero;
            // otherwise Clear returns without effect.
            if (*((long*)pContainer) != 0L)
            {
                Autodesk.Revit.DBExports.reset_FamilyParameterSetContainer(Autodesk.Revit.DBExports.get_FamilyParameterSetContainer((Native.Layouts.NativeWrContainer*)pContainer));
            }
        }

        /// <summary>
        /// Check if the collection is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Asks the native container directly; the iterators make the same call to decide
                // whether a first MoveNext can create an iterator.
                return Autodesk.Revit.DBExports.empty_FamilyParameterSetContainer((Native.Layouts.NativeWrContainer*)m_pContainer);
            }
        }

        /// <summary>
        /// Create forward iterator.
        /// </summary>
        public virtual FamilyParameterSetIterator ForwardIterator()
        {
            return new FamilyParameterSetIteratorForward(this);
        }

        /// <summary>
        /// Create reverse iterator.
        /// </summary>
        public virtual FamilyParameterSetIterator ReverseIterator()
        {
            return new FamilyParameterSetIteratorReverse(this);
        }

        /// <summary>
        /// Returns forward iterator just like other collections.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // Makes foreach walk the set in forward order.
            return ForwardIterator();
        }

        /// <summary>
        /// Hands iterators the raw native container, while destroying it stays the job of this
        /// set's ReleaseUnmanagedResources.
        /// </summary>
        internal unsafe Native.NativeDlWrapper* container()
        {
            return m_pContainer;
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
