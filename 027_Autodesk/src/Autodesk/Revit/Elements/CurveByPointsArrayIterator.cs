/*
 * Enumerators over a CurveByPointsArray, with an abstract base and forward and reverse subclasses.
 * The base implements Current and Reset only through five abstract hooks, and each subclass
 * supplies them over its own native iterator pointer. Current yields an element only while
 * hasIterator reports a live native iterator, and Reset drops that iterator. Both directions reach
 * the array's native vector through container() rather than holding their own copy of the pointer.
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
    [Guid("B4646344-B31B-4b71-BEB5-7E9D7D08A86D")]
    public abstract partial class CurveByPointsArrayIterator : APIObject, IEnumerator
    {
        CurveByPointsArray m_pContainer;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }

        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        private protected abstract bool incrementIterator();
        private protected abstract CurveByPoints fromIterator();

        /// <summary>
        /// Throws InvalidOperationException when hasIterator reports no native iterator, instead of
        /// returning a stale or null element.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                    return fromIterator();
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Freeing the native iterator discards its position, so the walk cannot resume where it
        /// stopped.
        /// </summary>
        public virtual void Reset()
        {
            if (hasIterator())
                deleteIterator();
        }

        /// <summary>
        /// Asks the array wrapper for its native vector on every call instead of caching the
        /// pointer here.
        /// </summary>
        private protected unsafe CurveByPointsVector* container()
        {
            return m_pContainer.container();
        }
    }

    partial class CurveByPointsArrayIteratorForward : CurveByPointsArrayIterator
    {
        /// <summary>
        /// Native forward iterator; null from construction until one is created, and again after
        /// deleteIterator.
        /// </summary>
        unsafe std70.CurveByPointsIterator* m_pIterator;

        internal unsafe CurveByPointsArrayIteratorForward(CurveByPointsArray pContainer)
            : base(pContainer)
        {
            m_pIterator = null;
        }

        /// <summary>
        /// The hasIterator check skips the delete when nothing is live; nulling afterwards keeps
        /// the field from pointing at freed memory.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                delete(m_pIterator);
                m_pIterator = null;
            }
        }

        /// <summary>
        /// Forwards the disposing flag to the base unchanged.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    partial class CurveByPointsArrayIteratorReverse : CurveByPointsArrayIterator
    {
        /// <summary>
        /// Native reverse iterator; same null-until-created rule as the forward one.
        /// </summary>
        unsafe std.CurveByPointsReverseIterator* m_pIterator;

        internal unsafe CurveByPointsArrayIteratorReverse(CurveByPointsArray pContainer)
            : base(pContainer)
        {
            m_pIterator = null;
        }

        /// <summary>
        /// Same guard and nulling as the forward iterator, applied to the reverse pointer.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                delete(m_pIterator);
                m_pIterator = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }
}
