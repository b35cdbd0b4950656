/*
 * Wraps a native RbsSystemType as an ElementType, forwarding the native object and owned flag
 * unchanged.
 */
namespace Autodesk.Revit.DB
{ 
  public partial class CYVEVIASystemType : ElementType
  { 
    internal CYVEVIASystemType(ACEComponents.RbsSystemType @object, bool owned)
      : base(@object, owned)
    { 
    }

    internal CYVEVIASystemType(ACEComponents.RbsSystemType @object)
      : base(@object)
    { 
    }
  }
}
