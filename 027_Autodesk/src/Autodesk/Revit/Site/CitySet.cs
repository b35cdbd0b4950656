/*
 * Enumerable wrapper over a native city set held in a CitySetContainer, with forward and reverse
 * iterators from the DB namespace. The container's first 64-bit word is read as the native set
 * handle, and zero there means no set exists. When the wrapper owns the container (auto-destruct
 * on), release destroys and frees the set, then deletes the container. Clear empties the set in
 * place unless the collection is read-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Site
{
    using CitySetIterator = global::Autodesk.Revit.DB.CitySetIterator;
    using CitySetIteratorForward = global::Autodesk.Revit.DB.CitySetIteratorForward;
    using CitySetIteratorReverse = global::Autodesk.Revit.DB.CitySetIteratorReverse;
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("7D807CC6-6EA4-465e-9143-3F07D8AE2F6D")]
    public partial class CitySet : APIObject, IEnumerable
    {
        unsafe CitySetContainer* m_pContainer;
        bool m_isReadOnly;

        protected override unsafe void ReleaseUnmanagedResources()
        {
            // When not owned, the pointer is only dropped below; the native set and container are
            // left alone.
            if (m_pContainer != null && getAutoDestruct())
            {
                CitySetContainer* p = m_pContainer;
                if (p != null && ((ulong) (*(long*)p)) != 0L)
                {
                    // The handle is read through p, so the set is destroyed and freed before p
                    // itself is deleted.
                    destroyCitySet((ulong) (*(long*)p));
                    freeCitySet(*(long*)p, 1u);
                }
                delete(p);
            }
            // Clearing the field and auto-destruct makes a second release skip the freeing block.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }

        public virtual unsafe void Clear()
        {
            // A read-only set throws NotSupportedException and stays unchanged.
            if (IsReadOnly)
                throw new System.NotSupportedException("Collection is read-only");
            CitySetContainer* p = m_pContainer;
            // A zero handle means there is no native set, so nothing is cleared.
            if (*(long*)p != 0L)
                clearCitySet(getCitySet(p));
        }

        public virtual CitySetIterator ForwardIterator()
        {
            return new CitySetIteratorForward(this);
        }

        public virtual CitySetIterator ReverseIterator()
        {
            return new CitySetIteratorReverse(this);
        }

        public virtual IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        internal unsafe CitySetContainer* container()
        {
            return m_pContainer;
        }
    }
}
