using System;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Configuration options for annotative equations that are used when creating a new tag.
  /// </summary>
  public class TagByExampleOptions : IDisposable
  {
    /// <summary>
    /// Create a fully initialized TagByExampleOptions instance.
    /// </summary>
    /// <param name="matchTagOrientation">The matchTagOrientation parameter specifies whether the created tags should match the orientation of the selected tag. When the parameter value is true, tags are created to match the orientation of the selected tag, for example, a horizontal orientation of the selected tag will result in the equation tag with a horizontal orientation. When the parameter value is false, the Sketch UI prompts the user to select the orientation of the tag.   </param>
    /// <param name="matchHostFlipMirror">The matchHostFlipMirror parameter specifies whether the created tags should exactly match the flip/mirror, either about the X axis or Y axis, of the annotative objects that existed on the host. When the parameter value is true, tags are created to exactly match the flip/mirror. When the parameter value is false, the Sketch UI would prompt the user to select whether or not the annotative object has been flipped or mirrored along the X or Y axis.</param>
    /// <param name="matchHostRotation">The matchHostRotation parameter specifies whether the created tag should match the rotation of the annotative object which is being matched as an example. When the parameter value is true, tags are created to match the rotation of the selected tag. When the parameter value is false, the Sketch UI prompts the user to select the rotation of the tag which is being tagged.</param>
    public TagByExampleOptions(bool matchTagOrientation, bool matchHostFlipMirror, bool matchHostRotation)
    {
      // The three flags are forwarded to the factory in this order; the native side gives the
      // default constructor its own default values.
      m_proxy = ProxyFactory.CreateTagByExampleOptionsProxy(matchTagOrientation, matchHostFlipMirror, matchHostRotation);
      // Keeps this instance reachable until the proxy has been stored, so the finalizer cannot run
      // while construction is still in progress.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Create a default constructed TagByExampleOptions instance.
    /// </summary>
    public TagByExampleOptions()
    {
      // Uses the factory overload without arguments, so the option values come from the native
      // defaults.
      m_proxy = ProxyFactory.CreateTagByExampleOptionsProxy();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Disposes the proxy and suppresses finalization in one step.
    /// </summary>
    private void ReleaseAll()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs on the finalizer thread with disposing set to false, so the proxy is not touched there.
    /// </summary>
    private void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases or resets any internal unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // The proxy is disposed only on an explicit Dispose call. From the finalizer it may already
      // have been finalized itself, so it is left alone.
      if (disposing)
      {
        {
          // Copied to a local so the null check and the Dispose call act on the same reference. A
          // null proxy, such as one from the internal constructor after a failed cast, is skipped.
          global::Autodesk.Revit.Proxy.DB.TagByExampleOptionsProxy disposableProxy = m_proxy;
          disposableProxy?.Dispose();
        }
      }
      // Keeps this instance alive until the native release has finished.
      GC.KeepAlive(this);
    }

    ~TagByExampleOptions()
    {
      ReleaseOnFinalize();
    }

    /// <summary>
    /// Check the validity of TagOptions instance.
    /// </summary>
    public bool IsValidObject
    {
      get
      {
        // Throws NullReferenceException when m_proxy is null, which happens when the internal
        // constructor received an object of another type.
        bool returnValue = m_proxy.IsValidObject;
        return returnValue;
      }
    }

    internal global::Autodesk.Revit.Proxy.DB.TagByExampleOptionsProxy getProxy()
    {
      return m_proxy;
    }

    internal global::Autodesk.Revit.Proxy.DB.TagByExampleOptionsProxy m_proxy;

    /// <summary>
    /// Any object that is not a TagByExampleOptionsProxy leaves m_proxy null. Unlike the public
    /// constructors, this one does not call GC.KeepAlive.
    /// </summary>
    internal TagByExampleOptions(object proxy)
    {
      m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.TagByExampleOptionsProxy;
    }

    internal global::Autodesk.Revit.Proxy.DB.TagByExampleOptionsProxy getProxyAsTagByExampleOptionsProxy()
    {
      return m_proxy;
    }

    /// <summary>
    /// Dispose(true) suppresses finalization here, and the public Dispose suppresses it again;
    /// calling it twice has no further effect.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      // Calling Dispose more than once calls Dispose on the proxy again; this class does not guard
      // against repeated calls.
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
