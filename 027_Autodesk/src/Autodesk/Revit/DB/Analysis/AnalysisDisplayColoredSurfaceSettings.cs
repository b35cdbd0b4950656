namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Holds one native object through m_pOwnedObject and releases it at most once, either from
    /// Dispose or from the finalizer.
    /// </summary>
    public class AnalysisDisplayColoredSurfaceSettings : System.IDisposable
    {
        unsafe global::AnalysisDisplayColoredSurfaceSettings* m_pOwnedObject = null;
        
        /// <summary>
        /// Implement IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Reached only when Dispose(true) returns normally, so the finalizer does not run
            // afterwards.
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
            global::AnalysisDisplayColoredSurfaceSettings* pAnalysisDisplayColoredSurfaceSettings = m_pOwnedObject;
            if ( m_pOwnedObject != null )
            {
                if ( disposing ) 
                {
                  // Explicit disposal calls Module1.eznc and then Module1.eyun on the same
                  // pointer, in that order.
                  global::AnalysisDisplayColoredSurfaceSettings* pAnalysisDisplayColoredSurfaceSettings2 = pAnalysisDisplayColoredSurfaceSettings;
                  Module1.eznc(pAnalysisDisplayColoredSurfaceSettings2);
                  Module1.eyun(pAnalysisDisplayColoredSurfaceSettings2);
                } 
                else if (Module1.evni() != null)
                {
                    // Only the finalizer reaches this branch, and only when Module1.evni() is
                    // non-null. The pointer is then handed to Module1.eeln together with the
                    // result of Module1.evrh.
                    RevitApplication* pRvtApp = Module1.evni();
                    pAnalysisDisplayColoredSurfaceSettings = m_pOwnedObject;
                    Module1.eeln(Module1.evrh(pRvtApp), pAnalysisDisplayColoredSurfaceSettings);
                }

                // Cleared on both paths, so a later Dispose or the finalizer finds null and does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns null once the object has been released.
        /// </summary>
        private protected unsafe global::AnalysisDisplayColoredSurfaceSettings* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayColoredSurfaceSettings* getNativeObjectAsAnalysisDisplayColoredSurfaceSettings()
        {
            return m_pOwnedObject;
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseUnmanagedResources(disposing);
        }

        ~AnalysisDisplayColoredSurfaceSettings()
        {
            Dispose(false);
        }
    }
}
