using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class SolidCurveIntersection: IEnumerable<Curve>, IDisposable
    {
    #region Private Fields

        readonly private Autodesk.Revit.SolidCurveIntersectionWeakPtr m_wpRefObject;
        private unsafe global::SolidCurveIntersection* m_pOwnedObject;

        #endregion
        #region IDisposable Members
        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::SolidCurveIntersection* intersectionPtr1 = this.m_pOwnedObject;
            if (intersectionPtr1 != null)
            {
                if (disposing != false)
                {
                    global::SolidCurveIntersection* intersectionPtr2 = intersectionPtr1;
                    NativeMethods.releaseNativeResources(intersectionPtr2);
                    NativeMethods.delete((void*)intersectionPtr2);
                }
                else if (NativeMethods.getApplication() != null)
                {
                    NativeMethods.deferDelete(NativeMethods.getDeferredDeleter(NativeMethods.getApplication()), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
            return;
        }

        #endregion

        #region IEnumerable Members
        virtual internal System.Collections.IEnumerator GetBasicIEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }
        #endregion
        #region IEnumerable<Curve> Members
        public virtual IEnumerator<Curve> GetEnumerator()
        {
            return new SolidCurveIntersectionEnumerator(this);
        }
        #endregion

        #region Protected Methods
        unsafe private protected global::SolidCurveIntersection* getNativeObject()
        {
            global::SolidCurveIntersection* pSolidCurveIntersection1;
            global::SolidCurveIntersection* intersectionPtr1 = this.m_pOwnedObject;
            if (intersectionPtr1 != null)
            {
                pSolidCurveIntersection1 = (global::SolidCurveIntersection*)intersectionPtr1;
            }
            else
            {
                pSolidCurveIntersection1 = (global::SolidCurveIntersection*)this.m_wpRefObject.getValidPtr();
            }
            return (global::SolidCurveIntersection*)pSolidCurveIntersection1;
        }

        #endregion

        #region Internal Methods

        unsafe internal global::SolidCurveIntersection* getNativeObjectAsSolidCurveIntersection()
        {
            return this.getNativeObject();
        }
        #endregion
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseUnmanagedResources(false);
            }
            else
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
    }
}
