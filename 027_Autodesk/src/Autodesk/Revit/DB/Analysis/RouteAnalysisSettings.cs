/*
 * Binds the route analysis settings element to its RouteAnalysisSettingsProxy. The constructor
 * passes the cast proxy to Element, and the getter casts the base proxy back, giving null if it
 * has another type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using RouteAnalysisSettingsProxy = global::Autodesk.Revit.Proxy.DB.Analysis.RouteAnalysisSettingsProxy;
    public partial class RouteAnalysisSettings : Element
    {
        internal RouteAnalysisSettings(object proxy) : base(proxy as RouteAnalysisSettingsProxy)
        {
        }

        internal RouteAnalysisSettingsProxy getProxyAsRouteAnalysisSettingsProxy()
        {
            return getProxy() as RouteAnalysisSettingsProxy;
        }
    }
}
