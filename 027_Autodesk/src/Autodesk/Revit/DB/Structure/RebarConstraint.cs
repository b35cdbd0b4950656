using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Owns a native rebar constraint that is handed in at construction; there is no weak-reference
    /// fallback.
    /// </summary>
    public class RebarConstraint : IDisposable
    {
        private unsafe global::RebarConstraint* m_pOwnedObject;

        /// <summary>
        /// Takes ownership of the given pointer. A null pointer is rejected, so a constructed
        /// instance always starts out owning an object.
        /// </summary>
        internal unsafe RebarConstraint(global::RebarConstraint* @object)
        {
            // The field is assigned before the null check, so even when the constructor throws the
            // field is left null and finalization does nothing.
            m_pOwnedObject = @object;
            if (@object == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRebarConstraint.cpp", 40, "Autodesk::Revit::DB::Structure::RebarConstraint::RebarConstraint"), "object");
        }

        ~RebarConstraint()
        {
            Dispose(false);
        }

        /// <summary>
        /// Explicit disposal deletes the native constraint; finalization returns it to the
        /// application if application storage exists.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarConstraint* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    global::RebarConstraint* del = thisPtr;
                    // The destructor runs first and operator_delete then frees the memory; this
                    // order must not be reversed.
                    ValteVioPINVOKE.delete_RebarConstraint(del);

                    // Explicitly destroy the unmanaged object.
                    ValteVioPINVOKE.operator_delete((void*)del);
                }
                else if (ValteVio.ExternalRevitApplicationStorage() != null)
                {
                    RevitApplication* app = ValteVio.ExternalRevitApplicationStorage();

                    thisPtr = m_pOwnedObject;
                    // Hands the object back instead of deleting it on the finalizer thread.
                    ValteVioPINVOKE.Application_reclaimRebarConstraint(ValteVioPINVOKE.ACCESSOR(app), thisPtr);
                }

                // Ensures a later Dispose or the finalizer finds nothing left to release.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarConstraint* getNativeObject()
        {
            // Returns null once the wrapper has been disposed.
            return m_pOwnedObject;
        }

        internal unsafe global::RebarConstraint* getNativeObjectAsRebarConstraint()
        {
            return m_pOwnedObject;
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Disposes this object.
        /// </summary>
        /// <remarks>
        /// This method is called to clean up resources associated with the object and
        /// make it unusable.  After calling this method, the object should not be reused.
        /// This function should be called once Revit does not need the object anymore, normally at the end of handling an External command.
        /// Revit needs to close all Transactions before this function is called.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization because the native object has already been freed.
            GC.SuppressFinalize(this);
        }
    } // RebarConstraint
} // Autodesk::Revit::DB::Structure
