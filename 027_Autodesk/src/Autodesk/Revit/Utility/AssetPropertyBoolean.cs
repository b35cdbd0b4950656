using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a boolean property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyBoolean is an encapsulation of the A/E/C schema type Sdk::APropertyBoolean.    
    /// AssetPropertyBoolean derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyBoolean : AssetProperty
    {
        /// <summary>
        /// Native boolean property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyBoolean(APropertyBoolean* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyBoolean(APropertyBoolean* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
