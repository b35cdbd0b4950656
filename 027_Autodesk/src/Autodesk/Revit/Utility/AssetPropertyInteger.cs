using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a interger property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyInteger is an encapsulation of the A/E/C schema type Sdk::APropertyInteger.    
    /// AssetPropertyInteger derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyInteger : AssetProperty
    {
        /// <summary>
        /// Native integer property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyInteger(APropertyInteger* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyInteger(APropertyInteger* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
