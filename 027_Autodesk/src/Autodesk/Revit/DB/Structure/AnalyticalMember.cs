/*
 * A partial AnalyticalElement subclass. Its accessor casts the shared base proxy to
 * AnalyticalMemberProxy and returns null when the types differ.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using AnalyticalMemberProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalMemberProxy;
    /// <summary>
    /// An analytical model element.
    /// </summary>
    public partial class AnalyticalMember : AnalyticalElement {
        internal AnalyticalMemberProxy getProxyAsAnalyticalMemberProxy() => (getProxy() as AnalyticalMemberProxy);
    }
}
