using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;
using Autodesk.Utilities.Fnd;
using Autodesk.Revit.Proxy;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A filter that matches elements visible in a particular view.
    /// Use inverted true to find elements that are hidden in the view.
    /// </summary>
    public partial class VisibleInViewFilter : ElementQuickFilter
    {
       /// <summary>
       /// The proxy is cast with "as", so a mismatched type becomes null before the base
       /// constructor gets it.
       /// </summary>
       internal VisibleInViewFilter(object proxy) : base((proxy as Autodesk.Revit.Proxy.DB.VisibleInViewFilterProxy))
      {
      }

       /// <summary>
       /// A filter for visibility in a specific view.
       /// </summary>
       /// <param name="document">The document containing the view.</param>
       /// <param name="viewId">The view to filter by.</param>
       /// <param name="inverted">Set true to find elements that are hidden in the view.</param>
      public VisibleInViewFilter(Document document, 
         ElementId viewId, 
         [MarshalAsAttribute(UnmanagedType.U1)] bool inverted) : base(ProxyFactory.createVisibleInViewFilterProxy(document, viewId, inverted))
      {
      }

       /// <summary>
       /// A filter for visibility in a specific view.
       /// </summary>
       /// <param name="document">The document containing the view.</param>
       /// <param name="viewId">The view to filter by.</param>
      public VisibleInViewFilter(Document document, ElementId viewId) : base(ProxyFactory.createVisibleInViewFilterProxy(document, viewId))
      {
      }
      /// <summary>
      /// Returns null when the stored proxy is not a VisibleInViewFilterProxy.
      /// </summary>
      internal Autodesk.Revit.Proxy.DB.VisibleInViewFilterProxy getProxyAsVisibleInViewFilterProxy()
      {
          return getProxy() as Autodesk.Revit.Proxy.DB.VisibleInViewFilterProxy;
      }
   }
}
