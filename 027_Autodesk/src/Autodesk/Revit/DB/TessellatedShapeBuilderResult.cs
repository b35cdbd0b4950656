/*
 * Controls the lifetime of a native tessellated shape builder result, reached through an owned
 * pointer or a TessellatedShapeBuilderResultWeakRef. Dispose(true) releases the owned pointer and
 * then disposes the weak reference in a finally block; Dispose(false) only releases the pointer.
 * getNativeObject returns the owned pointer while it is set, and otherwise asks the weak reference
 * for a validated pointer.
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
    /// This object represents TessellatedShapeBuilderResult class
    /// </summary>
    public partial class TessellatedShapeBuilderResult: IDisposable
    {
        #region Class Members

        private readonly Autodesk.Revit.TessellatedShapeBuilderResultWeakRef m_wpRefObject;

		/// <summary>
		/// Null after release; getNativeObject then switches to the weak reference.
		/// </summary>
		private unsafe global::TessellatedShapeBuilderResult* m_pOwnedObject;
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // The GC need not finalize this object once explicit cleanup is done.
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
            global::TessellatedShapeBuilderResult * pObject = m_pOwnedObject ;
			if (pObject != null)
            {
            	// Explicit disposal calls Module1.fivh and then Module1.delete. The other path
            	// calls Module1.etsr with Module1.evrh of the Module1.evni application, and does
            	// nothing when Module1.evni returns null.
            	if ( disposing )
				{
					global::TessellatedShapeBuilderResult * pObj = pObject ;
					global::Module1.fivh((global::TessellatedShapeBuilderResult*)pObj);
					global::Module1.delete(pObj);
				}
				else if ( global::Module1.evni() != null )
				{
					global::RevitApplication * pApp = global::Module1.evni() ;
					
					pObject = m_pOwnedObject;
					global::Module1.etsr(global::Module1.evrh((global::RevitApplication*)pApp), (global::TessellatedShapeBuilderResult*)pObject);
				}

				m_pOwnedObject = null;
            }
        }

        private protected unsafe global::TessellatedShapeBuilderResult* getNativeObject()
        {
            global::TessellatedShapeBuilderResult* pOwnedObject = m_pOwnedObject ;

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

        internal unsafe global::TessellatedShapeBuilderResult* getNativeObjectAsTessellatedShapeBuilderResult()
        {
            // Delegates to getNativeObject, so the same owned-or-weak choice applies.
            return getNativeObject()  ;
        }
        #endregion // IDisposable Members

        #endregion Class Members
    }
}
