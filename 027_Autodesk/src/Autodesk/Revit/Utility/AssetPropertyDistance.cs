using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a distance property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDistance is an encapsulation of the A/E/C schema type Sdk::APropertyDistance.    
    /// AssetPropertyDistance derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyDistance : AssetProperty
    {
        /// <summary>
        /// Native distance property pointer cast to the base property pointer; owned decides
        /// release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDistance(APropertyDistance* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDistance(APropertyDistance* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
