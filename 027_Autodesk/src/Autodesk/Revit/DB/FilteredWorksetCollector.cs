using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
    /// <summary>   
    /// Collects worksets that pass the collector's filters and allows enumerating them.
    /// </summary>
    public partial class FilteredWorksetCollector : System.Collections.Generic.IEnumerable<Workset>, IDisposable
    {
        /// <summary>
        /// Handle to a native collector this wrapper does not own. getNativeObject falls back to it
        /// whenever no owned pointer is set.
        /// </summary>
        private readonly FilteredWorksetCollectorHandle m_wpRefObject;
        /// <summary>
        /// Native collector owned by this wrapper. It is null when the collector is reached through
        /// the handle or after release.
        /// </summary>
        unsafe private global::FilteredWorksetCollector* m_pOwnedObject;

        /// <summary>
        /// IDisposable::Dispose
        /// </summary>
        private void DisposeNative()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

         /// <summary>
         /// Explicit disposal destroys and frees the owned collector immediately. On the finalizer
         /// path it is handed to the host application for deferred deletion, but only while the
         /// application exists. The field is always cleared, so repeated calls do nothing.
         /// </summary>
         unsafe protected virtual void ReleaseUnmanagedResources(
bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                global::FilteredWorksetCollector* pHandle = m_pOwnedObject;
                if (disposing)
                {
                    global::FilteredWorksetCollector* pHandle2 = pHandle;
                    // The destructor runs before the memory is freed, so the collector's own
                    // cleanup is not skipped.
                    UnsafeNativeMethods.FilteredWorksetCollector__dtor(pHandle2);
                    UnsafeNativeMethods.delete(pHandle2);
                }
                else if (UnsafeNativeMethods.ValteVioApp_pRevitApplication_get() != null)
                {
                    RevitApplication* pApplication = UnsafeNativeMethods.ValteVioApp_pRevitApplication_get();
                    global::FilteredWorksetCollector* arg0 = m_pOwnedObject;
                    {
                        // Ownership passes to the host application here, and this wrapper never
                        // frees the pointer afterwards.
                        UnsafeNativeMethods.Application_delayedDeleteObject(UnsafeNativeMethods.RevitApplication_getApplication(pApplication), arg0);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Every enumerator path links the new iterator back to this collector, so the collector
        /// stays reachable even if the caller drops its own reference during a loop.
        /// </summary>
        virtual protected IEnumerator GetBasicIEnumerator()
        {
            // Get the managed iterator
            FilteredWorksetIterator managedIter = this.GetWorksetIteratorInternal();
            // Give it a reference to the collector to avoid garbage collection by GC
            managedIter.SetReferenceToCollector(this);
            return managedIter;
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic path goes through the virtual GetBasicIEnumerator, so an override
            // there also changes what this interface returns.
            return this.GetBasicIEnumerator();
        }

        /// <summary>  
        /// Returns an enumerator that iterates through the collection
        /// <seealso cref="FilteredWorksetCollector"/>  
        /// </summary>  
        /// <returns> An enumerator of Worksets</returns>
        public virtual IEnumerator<Workset> GetEnumerator()
        {
            // Get the managed iterator
            FilteredWorksetIterator managedIter = this.GetWorksetIteratorInternal();
            // Give it a reference to the collector to avoid garbage collection by GC
            managedIter.SetReferenceToCollector(this);
            return managedIter;
        }

        /// <summary>
        /// Creates a new FilteredWorksetIdIterator from the FilteredWorksetCollector.
        /// </summary>
        /// <returns> returns FilteredWorksetIdIterator </returns>
        public FilteredWorksetIdIterator GetWorksetIdIterator()
        {
            // Get the managed iterator
            FilteredWorksetIdIterator managedIter = this.GetWorksetIdIteratorInternal();
            // Give it a reference to the collector to avoid garbage collection by GC
            managedIter.SetReferenceToCollector(this);
            return managedIter;        
        }

        /// <summary>
        /// Creates a new FilteredWorksetIterator from the FilteredWorksetCollector.
        /// </summary>
        /// <returns> returns FilteredWorksetIterator </returns>
        public FilteredWorksetIterator GetWorksetIterator()
        {
            // Get the managed iterator
            FilteredWorksetIterator managedIter = this.GetWorksetIteratorInternal();
            // Give it a reference to the collector to avoid garbage collection by GC
            managedIter.SetReferenceToCollector(this);
            return managedIter;
        }

        /// <summary>
        /// The owned pointer is preferred. Once it has been released or was never set, the handle
        /// supplies the pointer instead.
        /// </summary>
        unsafe private protected global::FilteredWorksetCollector* getNativeObject()
        {
            global::FilteredWorksetCollector* returnValue = null;
            if (m_pOwnedObject != null)
            {
                returnValue = m_pOwnedObject;
            }
            else
            {
                returnValue = m_wpRefObject.getValidPtr();
            }
            return returnValue;
        }

        unsafe internal global::FilteredWorksetCollector* getNativeObjectAsFilteredWorksetCollector()
        {
            return this.getNativeObject();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
bool disposing)
        {
            if (disposing)
            {

                // The handle is disposed in the finally block, so it is released even if native
                // cleanup throws. On the finalizer path the handle is not touched and only the
                // owned object is released.
                try
                {

                    DisposeNative();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                FinalizeNative();
            }
        }


        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after both the owned object and the handle have been
            // released.
            System.GC.SuppressFinalize(this);
        }

    
  }
}
