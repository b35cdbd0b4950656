/*
 * Keeps a raw pointer to a native APIGVisitorOptions in its own field instead of in the base
 * object. On release it frees that native object only when auto-destruct is set, and it exposes
 * the pointer and a refresh flag to internal callers.
 */
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Wraps of APIGVisitorOptions object.
  /// </summary>
  public partial class Options : APIObject
  {
    private unsafe APIGVisitorOptions* m_pAPIGVisitorOptions;

    // for internal use only.
    private bool m_detailLevelSet;

    // for internal use only.
    private bool m_allowRefresh;

    /// <summary>
    /// The base receives a null pointer, so the native object is reachable only through
    /// m_pAPIGVisitorOptions, which both constructors set.
    /// </summary>
    internal unsafe Options(APIGVisitorOptions* @object, bool owned)
      : base((void*) 0L, owned)
    {
      m_pAPIGVisitorOptions = @object;
    }

    internal unsafe Options(APIGVisitorOptions* @object)
      : base((void*) 0L)
    {
      m_pAPIGVisitorOptions = @object;
    }

    /** <exclude/> */
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (this.getAutoDestruct())
      {
        APIGVisitorOptions* nativeOptions = this.m_pAPIGVisitorOptions;
        if (nativeOptions != (APIGVisitorOptions*) null)
        {
          Module1.exdk(nativeOptions);
          Module1.delete((void*) nativeOptions);
          this.m_pAPIGVisitorOptions = (APIGVisitorOptions*) null;
          // Nulling the pointer and clearing auto-destruct make a repeated release skip the native
          // cleanup.
          this.setAutoDestruct(false);
        }
      }
      base.ReleaseUnmanagedResources();
    }

    /// <summary>
    /// The view in which visible display settings will be used.
    /// </summary>
    public unsafe View View
    {
      get
      {
        // Reads the first 64-bit value stored at the native object and passes it to the factory;
        // the as cast gives null when the result is not a View.
        return ObjectFactoryUtils.flhn(*(long*) this.m_pAPIGVisitorOptions) as View;
      }
    }

    /** <exclude/> */
    internal unsafe APIGVisitorOptions* getAPIGVisitorOptions()
    {
      return this.m_pAPIGVisitorOptions;
    }

    /** <exclude/> */
    internal unsafe APIGVisitorOptions* getNativeObjectAsAPIGVisitorOptions()
    {
      return this.m_pAPIGVisitorOptions;
    }

    internal void setAllowRefresh(bool allowRefresh)
    {
      this.m_allowRefresh = allowRefresh;
    }

    internal bool getAllowRefresh()
    {
      return this.m_allowRefresh;
    }
  }
}
