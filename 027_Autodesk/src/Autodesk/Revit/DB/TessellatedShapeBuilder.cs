/*
 * Holds a native tessellated shape builder either through an owned pointer or through a
 * TessellatedBuilderWeakHandle. Release frees the owned pointer once and clears it. Explicit
 * disposal also disposes the weak handle, while the non-disposing path leaves the handle alone.
 * Native access prefers the owned pointer and falls back to the handle's validated pointer.
 */
#region Namespaces

     using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit;
    using Autodesk.Revit.DB;
	using Autodesk.Revit.Exceptions;
#endregion
namespace Autodesk.Revit.DB
{
	/// <summary>
    /// This object represents TessellatedShapeBuilder class
    /// </summary>
    public partial class TessellatedShapeBuilder: IDisposable
    {
        #region Class Members

        /// <summary>
        /// Weak handle, consulted only when no owned pointer is held.
        /// </summary>
        private readonly Autodesk.Revit.TessellatedBuilderWeakHandle m_wpRefObject;

		private unsafe global::TessellatedShapeBuilder* m_pOwnedObject;
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            if( disposing )
            {
                try
				{
					ReleaseUnmanagedResources( true );
				}
				finally
				{
					// The finally block makes sure the weak handle is disposed even if native
					// release throws.
					m_wpRefObject.Dispose();
				}
            }
            else
            {
				ReleaseUnmanagedResources( false );
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TessellatedShapeBuilder * pObject = m_pOwnedObject ;
			if (pObject != null)
            {
            	// On explicit disposal the builder goes through Module1.fivb and then
            	// Module1.delete. Otherwise it is handed to Module1.etsx with Module1.evrh of the
            	// Module1.evni application, and left as is when Module1.evni returns null.
            	if ( disposing )
				{
					global::TessellatedShapeBuilder * pObj = pObject ;
					global::Module1.fivb((global::TessellatedShapeBuilder*)pObj);
					global::Module1.delete(pObj);
				}
				else if ( global::Module1.evni() != null )
				{
					global::RevitApplication * pApp = global::Module1.evni() ;
					
					pObject = m_pOwnedObject;
					global::Module1.etsx(global::Module1.evrh((global::RevitApplication*)pApp), (global::TessellatedShapeBuilder*)pObject);
				}

				// Cleared in both branches, so repeat calls are no-ops.
				m_pOwnedObject = null;
            }
        }

        private protected unsafe global::TessellatedShapeBuilder* getNativeObject()
        {
            global::TessellatedShapeBuilder* pOwnedObject = m_pOwnedObject ;

			if ( pOwnedObject != null )
			{
            	return pOwnedObject ;
			}
			else
			{
				// Need to validate against the object being disposed.
				return m_wpRefObject.getValidPtr() ;
			}
        }

        internal unsafe global::TessellatedShapeBuilder* getNativeObjectAsTessellatedShapeBuilder()
        {
            return getNativeObject()  ;
        }
        #endregion // IDisposable Members

        #endregion Class Members
    }
}
