using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a string property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyString is an encapsulation of the A/E/C schema type Sdk::APropertyString.    
    /// AssetPropertyString derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyString : AssetProperty
    {
        /// <summary>
        /// Native string property pointer cast to the base property pointer; owned decides release
        /// with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyString(APropertyString* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyString(APropertyString* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
