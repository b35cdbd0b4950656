using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a time property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyTime is an encapsulation of the A/E/C schema type Sdk::APropertyTime.    
    /// AssetPropertyTime derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyTime : AssetProperty
    {
        /// <summary>
        /// Native time property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyTime(APropertyTime* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyTime(APropertyTime* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
