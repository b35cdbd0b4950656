using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class ParameterElement : Element
{
   internal ParameterElement(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ParameterElementProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.ParameterElementProxy getProxyAsParameterElementProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.ParameterElementProxy;
  }

}

}
