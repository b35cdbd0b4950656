using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a double property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDouble is an encapsulation of the A/E/C schema type Sdk::APropertyDouble.    
    /// AssetPropertyDouble derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyDouble : AssetProperty
    {
        /// <summary>
        /// Native double property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDouble(APropertyDouble1* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDouble(APropertyDouble1* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
