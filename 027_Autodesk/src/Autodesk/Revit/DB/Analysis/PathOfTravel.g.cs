using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis {
public partial class PathOfTravel : Element
{
   internal PathOfTravel(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy getProxyAsPathOfTravelProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy;
  }

}

}
