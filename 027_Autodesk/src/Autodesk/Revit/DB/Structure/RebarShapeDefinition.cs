using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    public partial class RebarShapeDefinition : IDisposable
    {
        /// <summary>
        /// The owned native definition; it is released only through ReleaseUnmanagedResources,
        /// which is declared in the other part of this partial class.
        /// </summary>
        private unsafe global::RebarShapeDefinition* m_pOwnedObject;

        ~RebarShapeDefinition()
        {
            Dispose(false);
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarShapeDefinition* getNativeObject()
        {
            // Returns null once the definition has been released, because there is no weak
            // reference to fall back on.
            return m_pOwnedObject;
        }

        internal unsafe global::RebarShapeDefinition* getNativeObjectAsRebarShapeDefinition()
        {
            return m_pOwnedObject;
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
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Passes the flag unchanged so the release step can tell explicit disposal from
            // finalization.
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
            // Suppresses finalization so the native definition is not released a second time.
            GC.SuppressFinalize(this);
        }
    } // RebarShapeDefinition
} // Autodesk::Revit::DB::Structure
