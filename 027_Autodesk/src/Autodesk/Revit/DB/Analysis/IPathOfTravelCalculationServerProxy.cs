/*
 * Lets a native path-of-travel calculation server be used through the managed
 * IPathOfTravelCalculationServer interface. The constructor hands the native wrapper to the
 * IExternalServerProxy base, and getProxyAsIPathOfTravelCalculationServerBase reads it back with
 * its narrower type.
 */
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis {
  internal partial class IPathOfTravelCalculationServerProxy:Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IPathOfTravelCalculationServer
  {
    /// <summary>
    /// The as cast yields null for an argument of any other type, so the base receives null instead
    /// of an exception being thrown.
    /// </summary>
    internal IPathOfTravelCalculationServerProxy( object pNativeWrapper )
    : base( pNativeWrapper as IPathOfTravelCalculationServerNativeWrapper )
    {
    }

    internal IPathOfTravelCalculationServerNativeWrapper getProxyAsIPathOfTravelCalculationServerBase()
    {
      // Null when the stored object is not an IPathOfTravelCalculationServerNativeWrapper.
      return getProxy() as IPathOfTravelCalculationServerNativeWrapper;
    }
  } // IPathOfTravelCalculationServerProxy
}
