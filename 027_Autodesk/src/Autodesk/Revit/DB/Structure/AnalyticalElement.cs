using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using AnalyticalElementProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalElementProxy;
    /// <summary>
    /// AnalyticalElement provides analytical properties.<p/>
    /// AnalyticalElement is base class for all analytical classes.
    /// </summary>
    public partial class AnalyticalElement : Element {
        internal AnalyticalElement(object proxy) : base((proxy as AnalyticalElementProxy)) {
        }

        /// <summary>
        /// Gives null if the element proxy is not analytical.
        /// </summary>
        internal AnalyticalElementProxy getProxyAsAnalyticalElementProxy() => (getProxy() as AnalyticalElementProxy);
    }
}
