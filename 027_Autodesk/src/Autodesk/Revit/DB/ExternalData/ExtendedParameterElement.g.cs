using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalData {
public partial class ExtendedParameterElement : ParameterElement
{
  internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedParameterElementProxy getProxyAsExtendedParameterElementProxy()
  {
    return getProxy() as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedParameterElementProxy;
  }

}

}
