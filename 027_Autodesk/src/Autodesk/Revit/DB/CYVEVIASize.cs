/*
 * Wraps a native RbsSize pointer in a disposable object that releases it at most once. The
 * constructor stores the pointer and throws on null. Dispose and the finalizer both reach
 * ReleaseUnmanagedResources, which picks its release calls by whether disposal is explicit and
 * then clears the field. After that, both accessors return null.
 */
namespace Autodesk.Revit.DB
{
    public partial class CYVEVIASize : System.IDisposable
    {
        unsafe RbsSize * m_pOwnedObject;

        internal unsafe CYVEVIASize( RbsSize* @object )
        {
            m_pOwnedObject = @object;
            // The check follows the assignment, but the stored value is then null, so a finalizer
            // run on the half-built object releases nothing.
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId( @"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIRbsSize.cpp", 27, "Autodesk::Revit::DB::CYVEVIASize::CYVEVIASize" ), "object");
            }
        }

        ~CYVEVIASize()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            RbsSize* ptr = m_pOwnedObject;
            if (ptr != null) {
                // Explicit disposal calls Module1.ewrt and then Module1.ffdr on the pointer. The
                // finalizer path instead passes it to Module1.erlf with
                // Module1.evrh(Module1.evni()), and skips release when evni returns null.
                if (disposing) {
                    RbsSize* recv = ptr;
                    Module1.ewrt(recv);
                    Module1.ffdr(recv);
                } else {
                    if (Module1.evni() != null) {
                        Module1.erlf(Module1.evrh(Module1.evni()), m_pOwnedObject);
                    }
                }
                // Cleared on both paths, so repeated Dispose calls find null and do nothing.
                m_pOwnedObject = null ;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        private protected unsafe RbsSize * getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe RbsSize* getNativeObjectAsRbsSize()
        {
            return (m_pOwnedObject);
        }
    }
}
