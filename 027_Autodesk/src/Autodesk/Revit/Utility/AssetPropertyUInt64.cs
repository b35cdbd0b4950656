using System;


namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
  /// <summary>
  /// Describes a property of an asset of type Unsigned Int64
  /// </summary>
  public partial class AssetPropertyUInt64 : AssetProperty
  {
    /// <summary>
    /// The two-argument form passes the owned flag through; the single-argument form uses the base
    /// default.
    /// </summary>
    internal unsafe AssetPropertyUInt64(APropertyULonglong* @object, bool owned)
      : base((AProperty*) @object, owned)
    {
    }

    /// <summary>
    /// Casts to the base property type, the only pointer type the base stores.
    /// </summary>
    internal unsafe AssetPropertyUInt64(APropertyULonglong* pObj)
      : base((AProperty*) pObj)
    {
    }
  }
}
