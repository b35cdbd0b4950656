namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Holds one native object through m_pOwnedObject and releases it at most once, either from
    /// Dispose or from the finalizer.
    /// </summary>
    public class AnalysisDisplayColorEntry : System.IDisposable
    {
        unsafe global::AnalysisDisplayColorEntry* m_pOwnedObject = null;
        
        /// <summary>
        /// Implement IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::AnalysisDisplayColorEntry* pAnalysisDisplayColorEntry = m_pOwnedObject;
            if ( m_pOwnedObject != null )
            {
                if ( disposing ) 
                {
                  // Explicit disposal calls Module1.ezom and then Module1.eytu on the same
                  // pointer, in that order.
                  global::AnalysisDisplayColorEntry* pAnalysisDisplayColorEntry2 = pAnalysisDisplayColorEntry;
                  Module1.ezom(pAnalysisDisplayColorEntry2);
                  Module1.eytu(pAnalysisDisplayColorEntry2);
                } 
                else if (Module1.evni() != null)
                {
                    // Only the finalizer reaches this branch, and only when Module1.evni() is
                    // non-null. The pointer is then handed to Module1.eelb together with the
                    // result of Module1.evrh.
                    RevitApplication* pRvtApp = Module1.evni();
                    pAnalysisDisplayColorEntry = m_pOwnedObject;
                    Module1.eelb(Module1.evrh(pRvtApp), pAnalysisDisplayColorEntry);
                }

                // Cleared on both paths, so a later Dispose or the finalizer finds null and does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns null once the object has been released.
        /// </summary>
        private protected unsafe global::AnalysisDisplayColorEntry* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayColorEntry* getNativeObjectAsAnalysisDisplayColorEntry()
        {
            return m_pOwnedObject;
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseUnmanagedResources(disposing);
        }

        ~AnalysisDisplayColorEntry()
        {
            Dispose(false);
        }
    }
}
