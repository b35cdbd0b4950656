/*
 * Wraps a DisableAnalyticalModelCBProxy as a FailureResolution, passing it to the base constructor
 * and casting getProxy() back to that type on request.
 */
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using DisableAnalyticalModelCBProxy = global::Autodesk.Revit.Proxy.DB.DisableAnalyticalModelCBProxy;

public partial class DisableAnalyticalModelCB : FailureResolution
{
    /// <summary>
    /// Any other object type reaches the base as null.
    /// </summary>
    internal DisableAnalyticalModelCB(object proxy)
        : base(proxy as DisableAnalyticalModelCBProxy)
    {
    }

    internal DisableAnalyticalModelCBProxy getProxyAsDisableAnalyticalModelCBProxy()
    {
        return getProxy() as DisableAnalyticalModelCBProxy;
    }
}
