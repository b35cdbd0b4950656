/*
 * An Element subclass built on a load scenario proxy. The accessor casts the base proxy back to
 * that type and yields null for any other type.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalLoadScenarioProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalLoadScenarioProxy;
    internal partial class AnalyticalLoadScenario : Element {

        internal AnalyticalLoadScenario(object proxy) : base((proxy as AnalyticalLoadScenarioProxy)) {
        }

        internal AnalyticalLoadScenarioProxy getProxyAsAnalyticalLoadScenarioProxy() => (getProxy() as AnalyticalLoadScenarioProxy);
    }
}
