using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
public partial class SharedParameterElement : ParameterElement
{
   internal SharedParameterElement(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.SharedParameterElementProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.SharedParameterElementProxy getProxyAsSharedParameterElementProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.SharedParameterElementProxy;
  }

}

}
