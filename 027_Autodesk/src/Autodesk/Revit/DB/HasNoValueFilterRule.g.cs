using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class HasNoValueFilterRule : ParameterValuePresenceRule
{
  internal Autodesk.Revit.Proxy.DB.HasNoValueFilterRuleProxy getProxyAsHasNoValueFilterRuleProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.HasNoValueFilterRuleProxy;
  }

}

}
