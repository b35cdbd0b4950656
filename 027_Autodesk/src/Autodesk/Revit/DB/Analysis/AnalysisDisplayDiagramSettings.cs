namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Holds one native object through m_pOwnedObject and releases it at most once, either from
    /// Dispose or from the finalizer.
    /// </summary>
    public class AnalysisDisplayDiagramSettings : System.IDisposable
    {
        unsafe global::AnalysisDisplayDiagramSettings* m_pOwnedObject = null;
        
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
            global::AnalysisDisplayDiagramSettings* pAnalysisDisplayDiagramSettings = m_pOwnedObject;
            if ( m_pOwnedObject != null )
            {
                if ( disposing ) 
                {
                  // Explicit disposal calls Module1.ezmk and then Module1.eyuz on the same
                  // pointer, in that order.
                  global::AnalysisDisplayDiagramSettings* pAnalysisDisplayDiagramSettings2 = pAnalysisDisplayDiagramSettings;
                  Module1.ezmk(pAnalysisDisplayDiagramSettings2);
                  Module1.eyuz(pAnalysisDisplayDiagramSettings2);
                } 
                else if (Module1.evni() != null)
                {
                    // Only the finalizer reaches this branch, and only when Module1.evni() is
                    // non-null. The pointer is then handed to Module1.eelv together with the
                    // result of Module1.evrh.
                    RevitApplication* pRvtApp = Module1.evni();
                    pAnalysisDisplayDiagramSettings = m_pOwnedObject;
                    Module1.eelv(Module1.evrh(pRvtApp), pAnalysisDisplayDiagramSettings);
                }

                // Cleared on both paths, so a later Dispose or the finalizer finds null and does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns null once the object has been released.
        /// </summary>
        private protected unsafe global::AnalysisDisplayDiagramSettings* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayDiagramSettings* getNativeObjectAsAnalysisDisplayDiagramSettings()
        {
            return m_pOwnedObject;
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseUnmanagedResources(disposing);
        }

        ~AnalysisDisplayDiagramSettings()
        {
            Dispose(false);
        }
    }
}
