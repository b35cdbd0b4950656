/*
 * Enumerable wrapper over a native ReferencePointVector that hands out forward or reverse
 * iterators, which reach the vector through container().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("70D55E45-6EF7-4f32-87C4-497A9D6C2D48")]
    public class ReferencePointArray : APIObject, IEnumerable
    {
        unsafe ReferencePointVector* m_pContainer;
        bool m_isReadOnly;

        /// <summary>
        /// Passes the disposing flag to the base unchanged.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Each call builds a new iterator bound to this array, so separate walks keep separate
        /// native positions.
        /// </summary>
        public virtual ReferencePointArrayIterator ForwardIterator()
        {
            return new ReferencePointArrayIteratorForward(this);
        }

        public virtual ReferencePointArrayIterator ReverseIterator()
        {
            return new ReferencePointArrayIteratorReverse(this);
        }

        /// <summary>
        /// foreach goes through here, so plain enumeration always runs in forward order.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        /// <summary>
        /// Raw native vector pointer that the iterators read through their own container() call.
        /// </summary>
        internal unsafe ReferencePointVector* container()
        {
            return m_pContainer;
        }
    }
}
