using System;



namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
  /// <summary>
  /// Describes a property of an asset of type Int64
  /// </summary>
  public partial class AssetPropertyInt64 : AssetProperty
  {
    /// <summary>
    /// The two-argument form passes the owned flag through; the single-argument form uses the base
    /// default.
    /// </summary>
    internal unsafe AssetPropertyInt64(APropertyLonglong* @object, bool owned)
      : base((AProperty*) @object, owned)
    {
    }

    /// <summary>
    /// Casts to the base property type, the only pointer type the base stores.
    /// </summary>
    internal unsafe AssetPropertyInt64(APropertyLonglong* pObj)
      : base((AProperty*) pObj)
    {
    }
  }
}
