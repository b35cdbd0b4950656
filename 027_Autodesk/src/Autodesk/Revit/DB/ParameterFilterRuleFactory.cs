/*
 * Wraps a native ParameterFilterRuleFactory reached through an owned pointer or, when that is
 * null, through a weak handle. getNativeObject prefers the owned pointer and otherwise asks the
 * handle for a validated one. Dispose and the finalizer both end in ReleaseUnmanagedResources,
 * which releases the owned pointer once and clears it. Only explicit disposal also disposes the
 * handle.
 */
namespace Autodesk.Revit.DB
{
    public partial class ParameterFilterRuleFactory : System.IDisposable
    {
        readonly Autodesk.Revit.ParameterFilterRuleFactoryHandle m_wpRefObject;
        unsafe global::ParameterFilterRuleFactory * m_pOwnedObject;

        ~ParameterFilterRuleFactory()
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
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    // In finally so the handle goes even if release throws. The finalizer path
                    // skips it because the handle has its own finalizer.
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            global::ParameterFilterRuleFactory* ptr = m_pOwnedObject;
            if (ptr != null) {
                // Explicit disposal calls Module1.ffbd then Module1.delete. The finalizer path
                // hands the pointer to Module1.epyd with Module1.evrh(Module1.evni()), and only
                // when evni returns non-null.
                if (disposing) {
                    global::ParameterFilterRuleFactory* recv = ptr;
                    Module1.ffbd(recv);
                    Module1.delete(recv);
                } else {
                    if (Module1.evni() != null) {
                        Module1.epyd(Module1.evrh(Module1.evni()), m_pOwnedObject);
                    }
                }
                m_pOwnedObject = null ;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        private protected unsafe global::ParameterFilterRuleFactory * getNativeObject()
        {
            return (m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::ParameterFilterRuleFactory* getNativeObjectAsParameterFilterRuleFactory()
        {
            return getNativeObject();
        }
    }
}
