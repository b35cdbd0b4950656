using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a reference property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyReference is an encapsulation of the A/E/C schema type Sdk::APropertyReference.    
    /// AssetPropertyReference derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyReference : AssetProperty
    {
        /// <summary>
        /// Native reference property pointer cast to the base property pointer; owned decides
        /// release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyReference(APropertyReference* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyReference(APropertyReference* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
