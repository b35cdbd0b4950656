using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class HasValueFilterRule : ParameterValuePresenceRule
{
  internal Autodesk.Revit.Proxy.DB.HasValueFilterRuleProxy getProxyAsHasValueFilterRuleProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.HasValueFilterRuleProxy;
  }

}

}
