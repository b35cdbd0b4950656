using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public class OffsetSurface : Surface
{
   internal OffsetSurface(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.OffsetSurfaceProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.OffsetSurfaceProxy getProxyAsOffsetSurfaceProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.OffsetSurfaceProxy;
  }

}

}
