namespace Autodesk.Revit.DB.Analysis
{
  /// <summary>
  /// Analysis result schema.
  /// </summary>
  public class AnalysisResultSchema : System.IDisposable
  {
    /// <summary>
    /// Owned native object, released at most once from Dispose or the finalizer. It is null after
    /// release, so repeated calls do nothing.
    /// </summary>
    unsafe global::AnalysisResultSchema* m_pOwnedObject = null;
    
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
        global::AnalysisResultSchema* pAnalysisResultSchema = m_pOwnedObject;
        if ( m_pOwnedObject != null )
        {
            if ( disposing ) 
            {
              // Explicit disposal calls Module1.ezju and then Module1.eyvt on the same pointer, in
              // that order.
              global::AnalysisResultSchema* pAnalysisResultSchema2 = pAnalysisResultSchema;
              Module1.ezju(pAnalysisResultSchema2);
              Module1.eyvt(pAnalysisResultSchema2);
            } 
            else if (Module1.evni() != null)
            {
                // Only the finalizer reaches this branch, and only when Module1.evni() is
                // non-null. The pointer is then handed to Module1.eemy together with the result of
                // Module1.evrh.
                RevitApplication* pRvtApp = Module1.evni();
                pAnalysisResultSchema = m_pOwnedObject;
                Module1.eemy(Module1.evrh(pRvtApp), pAnalysisResultSchema);
            }

            // Cleared on both paths, so a later Dispose or the finalizer finds null and does
            // nothing.
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Returns null once the object has been released.
    /// </summary>
    private protected unsafe global::AnalysisResultSchema* getNativeObject()
    {
        return m_pOwnedObject;
    }

    internal unsafe global::AnalysisResultSchema* getNativeObjectAsAnalysisResultSchema()
    {
        return m_pOwnedObject;
    }

    protected virtual void Dispose(bool disposing)
    {
        ReleaseUnmanagedResources(disposing);
    }

    ~AnalysisResultSchema()
    {
        Dispose(false);
    }
    }
}
