/*
 * Wraps a native element-id iterator as a generic IEnumerator of ElementId and owns the native
 * object it points to. Current, in both its generic and non-generic forms, reads through
 * GetCurrent. The iterator also holds a reference to the collector that produced it. Releasing the
 * native object takes one of two routes. An explicit Dispose destroys and frees it at once. A call
 * with disposing false hands it to the host application for deferred deletion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit;
using GraphicsStyleType = Autodesk.Revit.Elements.GraphicsStyleType;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements IEnumerator of ElementId for managed 
    /// classes that implement FilteredElementIdIterator.
    /// </summary>
    public partial class FilteredElementIdIterator : System.Collections.Generic.IEnumerator<ElementId>
    {
        /// <summary>
        /// Set through SetReferenceToCollector. Holding it keeps the collector reachable for as
        /// long as this iterator is alive, even after the caller drops its own reference.
        /// </summary>
        private FilteredElementCollector m_referenceToCollector = null;
        /// <summary>
        /// The owned native iterator. It is null once released, which turns any later release into
        /// a no-op.
        /// </summary>
        unsafe private global::FilteredElementIdIterator* m_pOwnedObject;
        /// <summary>
        ///  IDisposable::Dispose
        /// </summary>
        private void DisposeNative()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe protected virtual void ReleaseUnmanagedResources(
bool disposing)
        {
            // The null check makes release idempotent. A second Dispose, or Dispose after the
            // deferred route has run, finds null and does nothing.
            if (m_pOwnedObject != null)
            {
                global::FilteredElementIdIterator* pHandle = m_pOwnedObject;
                // On an explicit Dispose, the native destructor runs and the memory is freed right
                // away, on the caller's thread.
                if (disposing)
                {
                    global::FilteredElementIdIterator* pHandle2 = pHandle;
                    UnsafeNativeMethods.FilteredElementIdIterator__dtor(pHandle2);
                    UnsafeNativeMethods.delete(pHandle2);
                }
                else if (UnsafeNativeMethods.ValteVioApp_pRevitApplication_get() != null)
                {
                    // With disposing false, the object is not destroyed here. If the host
                    // application object exists, the pointer is queued through
                    // delayedDeleteObject, so deletion happens later on the application's side. If
                    // no application object exists, neither branch runs and only the field is
                    // cleared.
                    RevitApplication* pApplication = UnsafeNativeMethods.ValteVioApp_pRevitApplication_get();
                    global::FilteredElementIdIterator* arg0 = m_pOwnedObject;
                    {
                        UnsafeNativeMethods.Application_delayedDeleteObject(UnsafeNativeMethods.RevitApplication_getApplication(pApplication), arg0);
                    }
                }
                // Cleared on every route, so the same pointer is not released twice.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        ///  IEnumerator of ElementId: Current
        /// </summary>
        
        virtual public ElementId Current
        {
            get
            {
                // Both Current properties return GetCurrent, so generic and non-generic callers
                // see the same element id.
                return this.GetCurrent();
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return this.GetCurrent(); }
        }

        internal void SetReferenceToCollector(FilteredElementCollector refToCollector)
        {
            m_referenceToCollector = refToCollector;
        }

        /// <summary>
        /// Both accessors return the owned pointer unchanged, which is null after release.
        /// </summary>
        unsafe private protected global::FilteredElementIdIterator* getNativeObject()
        {
            return m_pOwnedObject;
        }

        unsafe internal global::FilteredElementIdIterator* getNativeObjectAsFilteredElementIdIterator()
        {
            return m_pOwnedObject;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
bool disposing)
        {
            if (disposing)
            {

                // An explicit disposal frees the native iterator immediately.
                DisposeNative();
                
            }
            else
            {
                // With disposing false, the deferred-deletion route is taken instead.
                FinalizeNative();
            }
        }


    	public void Dispose()
    	{
    	    // After a full release, SuppressFinalize tells the runtime not to run a finalizer for
    	    // this object.
    	    Dispose(true);
    	    System.GC.SuppressFinalize(this);
    	}

    }
}
