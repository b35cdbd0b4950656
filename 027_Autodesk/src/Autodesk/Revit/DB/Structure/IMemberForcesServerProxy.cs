/*
 * Presents a native member forces server as IMemberForcesServer. The IExternalServerProxy base
 * stores the native wrapper, and getProxyAsIMemberForcesServerBase reads it back typed.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
  internal partial class IMemberForcesServerProxy:Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IMemberForcesServer
  {
    internal IMemberForcesServerProxy( object pNativeWrapper )
    : base( pNativeWrapper as IMemberForcesServerNativeWrapper )
    {
    }

    /// <summary>
    /// Null when the stored object is not an IMemberForcesServerNativeWrapper.
    /// </summary>
    internal IMemberForcesServerNativeWrapper getProxyAsIMemberForcesServerBase()
    {
      return getProxy() as IMemberForcesServerNativeWrapper;
    }
  } // IMemberForcesServerProxy
}
