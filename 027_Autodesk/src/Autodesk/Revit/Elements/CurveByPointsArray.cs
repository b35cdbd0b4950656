/*
 * Enumerable wrapper over a native CurveByPointsVector that hands out forward or reverse
 * iterators, which reach the vector through container().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4921FC7D-1769-4005-B2D5-D44A486E961D")]
    public class CurveByPointsArray : APIObject, IEnumerable
    {
        unsafe CurveByPointsVector* m_pContainer;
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
        public virtual CurveByPointsArrayIterator ForwardIterator()
        {
            return new CurveByPointsArrayIteratorForward(this);
        }

        public virtual CurveByPointsArrayIterator ReverseIterator()
        {
            return new CurveByPointsArrayIteratorReverse(this);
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
        internal unsafe CurveByPointsVector* container()
        {
            return m_pContainer;
        }
    }
}
