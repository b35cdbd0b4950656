using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a float property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyFloat is an encapsulation of the A/E/C schema type Sdk::APropertyFloat.    
    /// AssetPropertyFloat derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyFloat : AssetProperty
    {
        /// <summary>
        /// Native float property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyFloat(APropertyFloat* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyFloat(APropertyFloat* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
