using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class RadialDimension : Dimension
{
   internal RadialDimension(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.RadialDimensionProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.RadialDimensionProxy getProxyAsRadialDimensionProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.RadialDimensionProxy;
  }

}

}
