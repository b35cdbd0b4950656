using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a enum property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyEnum is an encapsulation of the A/E/C schema type Sdk::APropertyEnum.    
    /// AssetPropertyEnum derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyEnum : AssetProperty
    {
        /// <summary>
        /// Native enum property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyEnum(APropertyEnum* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyEnum(APropertyEnum* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
