/*
 * Wraps a native workset iterator as a generic IEnumerator of Workset and owns the native pointer
 * passed to its internal constructor. A null pointer is refused at construction. Current, generic
 * and non-generic, reads through GetCurrent, and the instance holds on to the
 * FilteredWorksetCollector that created it. Release happens at most once. An explicit Dispose
 * destroys and frees the native object immediately. With disposing false, the object is queued
 * with the host application for later deletion, or, if no application object exists, the field is
 * simply cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit;
using GraphicsStyleType = Autodesk.Revit.Elements.GraphicsStyleType;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements IEnumerator of Workset for managed 
    /// classes that implement FilteredWorksetIterator.
    /// </summary>
    /// <remarks>
    /// This class does not have a public constructor, use FilteredWorksetCollector
    /// GetWorksetIterator method to create an instance of this class.
    /// </remarks>
    public partial class FilteredWorksetIterator : System.Collections.Generic.IEnumerator<Workset>
    {
        /// <summary>
        /// Assigned by SetReferenceToCollector. The reference keeps the collector reachable for as
        /// long as this iterator exists, so enumeration does not outlive its source.
        /// </summary>
        private FilteredWorksetCollector m_referenceToCollector = null;
        /// <summary>
        /// The owned native iterator. It becomes null after release, so any further release does
        /// nothing.
        /// </summary>
        unsafe private global::FilteredWorksetIterator* m_pOwnedObject;

        /// <summary>
        /// Takes ownership of the native iterator passed in. This object is then responsible for
        /// destroying it or queueing it for deletion.
        /// </summary>
        unsafe internal FilteredWorksetIterator(global::FilteredWorksetIterator* @object)
        {
            m_pOwnedObject = @object;
            // Storing before checking means a null argument leaves the field null. The
            // ArgumentNullException then aborts construction with nothing to free.
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIFilteredWorksetCollector.cpp", 161, "Autodesk::Revit::DB::FilteredWorksetIterator::FilteredWorksetIterator"), "object");
            }
        }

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

        unsafe protected virtual void ReleaseUnmanagedResources(
bool disposing)
        {
            // The null guard lets release be called repeatedly, including after the deferred route
            // has cleared the field.
            if (m_pOwnedObject != null)
            {
                global::FilteredWorksetIterator* pHandle = m_pOwnedObject;
                // An explicit Dispose runs the native destructor and frees the memory at once on
                // the calling thread.
                if (disposing)
                {
                    global::FilteredWorksetIterator* pHandle2 = pHandle;
                    UnsafeNativeMethods.FilteredWorksetIterator__dtor(pHandle2);
                    UnsafeNativeMethods.delete(pHandle2);
                }
                else if (UnsafeNativeMethods.ValteVioApp_pRevitApplication_get() != null)
                {
                    // With disposing false, nothing is destroyed here. The pointer goes to
                    // delayedDeleteObject when the application object is available. Otherwise it
                    // is only dropped from the field below.
                    RevitApplication* pApplication = UnsafeNativeMethods.ValteVioApp_pRevitApplication_get();
                    global::FilteredWorksetIterator* arg0 = m_pOwnedObject;
                    {
                        UnsafeNativeMethods.Application_delayedDeleteObject(UnsafeNativeMethods.RevitApplication_getApplication(pApplication), arg0);
                    }
                }
                // Reset on each route, so the same pointer is not handed off or freed twice.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// <see cref="System.Collections.Generic.IEnumerator{Workset}.Current"/>
        /// </summary>
        virtual public Workset Current
        {
            get
            {
                // Both Current properties read through GetCurrent, so generic and non-generic
                // callers receive the same Workset.
                return this.GetCurrent();
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return this.GetCurrent(); }
        }

        internal void SetReferenceToCollector(FilteredWorksetCollector refToCollector)
        {
            m_referenceToCollector = refToCollector;
        }

        /// <summary>
        /// Both accessors return the stored pointer unchanged, which is null after release.
        /// </summary>
        unsafe private protected global::FilteredWorksetIterator* getNativeObject()
        {
            return m_pOwnedObject;
        }

        unsafe internal global::FilteredWorksetIterator* getNativeObjectAsFilteredWorksetIterator()
        {
            return m_pOwnedObject;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
bool disposing)
        {
            if (disposing)
            {

                // An explicit disposal destroys the native iterator now.
                DisposeNative();
                
            }
            else
            {
                // With disposing false, the deferred route through the host application is used.
                FinalizeNative();
            }
        }


        public void Dispose()
        {
            // SuppressFinalize after the full release keeps the runtime from finalizing this
            // object.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
}
