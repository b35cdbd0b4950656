using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
/// <summary>
/// CableType is an auxiliary data type. It represents type for a wire or cable.
/// </summary>
/// <remarks>
/// CableType is an auxiliary data type. It represents type for a wire or cable.
/// </remarks>
public partial class CableType : ElementType
{
   internal CableType(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.CableTypeProxy)
   {
   }

  internal Autodesk.Revit.Proxy.DB.Electrical.CableTypeProxy getProxyAsCableTypeProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.CableTypeProxy;
  }

}

}
