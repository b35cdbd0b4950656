using Autodesk.Revit.Proxy.DB;
using Autodesk.Utilities.Fnd;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the positions of views on a sheet.
    /// </summary>
   public partial class ViewPosition : Element
   {
      /// <summary>
      /// A proxy that is not a ViewPositionProxy reaches the base as null.
      /// </summary>
      internal ViewPosition(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ViewPositionProxy)
      {
      }
      /// <summary>
      /// Returns null if the stored proxy is another type.
      /// </summary>
      internal Autodesk.Revit.Proxy.DB.ViewPositionProxy getProxyAsViewPositionProxy()
      {
          return getProxy() as Autodesk.Revit.Proxy.DB.ViewPositionProxy;
      }
   }

}
