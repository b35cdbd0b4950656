/*
 * Stores a CAD link proxy in the LinkOperations base and hands it back under its own proxy type.
 */
using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CADLinkOperationsProxy = global::Autodesk.Revit.Proxy.DB.CADLinkOperationsProxy;
  /// <summary>
  /// This class contains methods to transform CAD files.
  /// </summary>
  public class CADLinkOperations : LinkOperations
  {
    /// <summary>
    /// A proxy of any other type becomes null here, so the base stores null.
    /// </summary>
    internal CADLinkOperations(Object proxy) : base(proxy as CADLinkOperationsProxy)
    {
    }


    internal CADLinkOperationsProxy getProxyAsCADLinkOperationsProxy()
    {
      return getProxy() as CADLinkOperationsProxy;
    }

 
  }
}
