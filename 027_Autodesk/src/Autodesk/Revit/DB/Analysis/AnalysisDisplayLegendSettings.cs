namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Holds one native object through m_pOwnedObject and releases it at most once, either from
    /// Dispose or from the finalizer.
    /// </summary>
    public class AnalysisDisplayLegendSettings : System.IDisposable
    {
        unsafe global::AnalysisDisplayLegendSettings* m_pOwnedObject = null;
        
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
            global::AnalysisDisplayLegendSettings* pAnalysisDisplayLegendSettings = m_pOwnedObject;
            if ( m_pOwnedObject != null )
            {
                if ( disposing ) 
                {
                  // Explicit disposal calls Module1.eznv and then Module1.eyuc on the same
                  // pointer, in that order.
                  global::AnalysisDisplayLegendSettings* pAnalysisDisplayLegendSettings2 = pAnalysisDisplayLegendSettings;
                  Module1.eznv(pAnalysisDisplayLegendSettings2);
                  Module1.eyuc(pAnalysisDisplayLegendSettings2);
                } 
                else if (Module1.evni() != null)
                {
                    // Only the finalizer reaches this branch, and only when Module1.evni() is
                    // non-null. The pointer is then handed to Module1.eell together with the
                    // result of Module1.evrh.
                    RevitApplication* pRvtApp = Module1.evni();
                    pAnalysisDisplayLegendSettings = m_pOwnedObject;
                    Module1.eell(Module1.evrh(pRvtApp), pAnalysisDisplayLegendSettings);
                }

                // Cleared on both paths, so a later Dispose or the finalizer finds null and does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns null once the object has been released.
        /// </summary>
        private protected unsafe global::AnalysisDisplayLegendSettings* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayLegendSettings* getNativeObjectAsAnalysisDisplayLegendSettings()
        {
            return m_pOwnedObject;
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseUnmanagedResources(disposing);
        }

        ~AnalysisDisplayLegendSettings()
        {
            Dispose(false);
        }
    }
}
