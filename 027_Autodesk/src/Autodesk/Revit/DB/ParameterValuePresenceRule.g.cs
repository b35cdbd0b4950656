using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class ParameterValuePresenceRule : FilterRule
{
   internal ParameterValuePresenceRule(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ParameterValuePresenceRuleProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.ParameterValuePresenceRuleProxy getProxyAsParameterValuePresenceRuleProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.ParameterValuePresenceRuleProxy;
  }

}

}
