/*
 * Manages the native mesh result behind a managed object, which either owns a native pointer or
 * reaches one through a weak handle. Dispose(true) releases the owned pointer and then disposes
 * the weak handle. getNativeObject prefers the owned pointer and otherwise falls back to the weak
 * handle's validated pointer, so after release only the weak path remains.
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
    /// This object represents MeshFromGeometryOperationResult class
    /// </summary>
    public partial class MeshFromGeometryOperationResult: IDisposable
    {
        #region Class Members

        /// <summary>
        /// Weak handle used when no owned pointer is held; it is disposed last in Dispose(true).
        /// </summary>
        private readonly Autodesk.Revit.MeshResultWeakHandle m_wpRefObject;

		/// <summary>
		/// Owned native pointer; it is null once released.
		/// </summary>
		private unsafe global::MeshFromGeometryOperationResult* m_pOwnedObject;
        #region IDisposable Members

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the GC not to finalize this object, since explicit cleanup is done.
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
					// In finally, so the weak handle is released even if native cleanup throws.
					// The non-disposing path leaves the handle alone.
					m_wpRefObject.Dispose();
				}
            }
            else
            {
				ReleaseUnmanagedResources( false );
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::MeshFromGeometryOperationResult * pObject = m_pOwnedObject ;
			if (pObject != null)
            {
            	// Explicit disposal passes the pointer to Module1.fivd and then Module1.delete.
            	// Otherwise the pointer goes to Module1.etsu together with Module1.evrh of the
            	// Module1.evni application, and the call is skipped when Module1.evni returns
            	// null.
            	if ( disposing )
				{
					global::MeshFromGeometryOperationResult * pObj = pObject ;
					global::Module1.fivd((global::MeshFromGeometryOperationResult*)pObj);
					global::Module1.delete(pObj);
				}
				else if ( global::Module1.evni() != null )
				{
					global::RevitApplication * pApp = global::Module1.evni() ;
					
					pObject = m_pOwnedObject;
					global::Module1.etsu(global::Module1.evrh((global::RevitApplication*)pApp), (global::MeshFromGeometryOperationResult*)pObject);
				}

				// Clearing the pointer makes repeated release calls do nothing and sends
				// getNativeObject to the weak handle.
				m_pOwnedObject = null;
            }
        }

        private protected unsafe global::MeshFromGeometryOperationResult* getNativeObject()
        {
            global::MeshFromGeometryOperationResult* pOwnedObject = m_pOwnedObject ;

			// While an owned pointer is set it wins. After release, the pointer comes from the
			// weak handle's checks instead.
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

        internal unsafe global::MeshFromGeometryOperationResult* getNativeObjectAsMeshFromGeometryOperationResult()
        {
            return getNativeObject()  ;
        }
        #endregion // IDisposable Members

        #endregion Class Members
    }
}
