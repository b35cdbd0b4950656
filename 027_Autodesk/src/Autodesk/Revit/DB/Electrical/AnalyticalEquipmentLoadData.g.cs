using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
public class AnalyticalEquipmentLoadData : AnalyticalDistributionNodePropertyData
{
   internal AnalyticalEquipmentLoadData(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalEquipmentLoadDataProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.Electrical.AnalyticalEquipmentLoadDataProxy getProxyAsAnalyticalEquipmentLoadDataProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalEquipmentLoadDataProxy;
  }

}

}
