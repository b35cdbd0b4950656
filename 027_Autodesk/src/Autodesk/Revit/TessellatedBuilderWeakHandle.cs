/*
 * Holds a weak link to a native tessellated shape builder; assign creates the link and Dispose
 * releases it. assign drops the current link first, then builds a new one that points at the given
 * builder or at nothing. getValidPtr resolves the link to a builder pointer between two validation
 * calls.
 */
#region Namespaces

    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit;
    using Autodesk.Revit.DB;
	using Autodesk.Revit.Exceptions;
#endregion
namespace Autodesk.Revit
{
    /// <summary>
    /// This object represents a weak pointer to a TessellatedShapeBuilder
    /// </summary>
    internal class TessellatedBuilderWeakHandle: IDisposable
    {
        #region Class Members

        private unsafe NativeBlock0963* m_weakPtr;

        #region IDisposable Members

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is ignored: both paths delete the link.
        /// </summary>
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            if( disposing )
            {
                deleteWeakPointer();
            }
            else
            {
				deleteWeakPointer();
            }
        }

        /// <summary>
        /// The finally block clears the field even if Module1.epda throws, so a second call is a
        /// no-op.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
			{
			    NativeBlock0963* pValue = m_weakPtr;

				if (pValue != null)
				{
					global::Module1.epda(pValue, 1);
				}
			}
			finally
			{
				// if an exception happens, this should still be zeroed.
				m_weakPtr = null;
			}
        }

        // internal, used for entities which hold weak references.
        internal unsafe global::TessellatedShapeBuilder* getValidPtr()
        {
            global::Module1.validateManagedInstance(m_weakPtr);
            global::TessellatedShapeBuilder* pPtr = (global::TessellatedShapeBuilder*)(global::Module1.evbq((ProxyLink*)m_weakPtr));
            global::Module1.validateNativeInstance(pPtr);
            return pPtr;
        }
        #endregion // IDisposable Members
        #endregion Class Members


        internal unsafe TessellatedBuilderWeakHandle()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// Dropping the old link first means that a throw later in this method leaves the field
        /// null, not pointing at the previous link.
        /// </summary>
        internal unsafe void assign(global::TessellatedShapeBuilder* pObject)
        {
            deleteWeakPointer();

            {
                NativeBlock0963* pNew = (NativeBlock0963*) global::Module1.@new( 8 );
				bool initSuccessful = false;
                NativeBlock0963* pAssigned;

                try
                {
                    if (pNew != null)
                    {
                        // For a null pObject the new link is initialized from null, so
                        // assign(null) still stores a non-null link.
                        global::Module1.evbv((ProxyLink*)pNew, pObject != null ? global::Module1.evbu((ReferenceableClass*)pObject) : null);
                        pAssigned = pNew;
                        initSuccessful = true;
                    }
                    else
                    {
                        // If Module1.@new returns null, the field ends up null as well.
                        pAssigned = null;
                        initSuccessful = true;
                    }
                }
                finally
                {
                    // initSuccessful stays false only when initialization throws. The new block is
                    // then given to Module1.delete and the exception propagates.
                    if ( !initSuccessful)
                    {
                        global::Module1.delete((void*)pNew);
                    }
                }

                m_weakPtr = pAssigned;
            }
        }
    }
}
