/*
 * Adds a typed accessor for this rule's proxy.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  public partial class FilterGlobalParameterAssociationRule : FilterNumericValueRule
  {
    internal Autodesk.Revit.Proxy.DB.FilterGlobalParameterAssociationRuleProxy getProxyAsFilterGlobalParameterAssociationRuleProxy()
    {
      // Returns null whenever m_proxy holds a proxy of another type.
      return m_proxy as Autodesk.Revit.Proxy.DB.FilterGlobalParameterAssociationRuleProxy;
    }

  }

}
