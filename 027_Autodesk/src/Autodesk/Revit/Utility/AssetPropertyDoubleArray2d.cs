using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a double array 2D property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDoubleArray2d is an encapsulation of the A/E/C schema type Sdk::APropertyDouble2.    
    /// AssetPropertyDoubleArray2d derives from AssetProperty.
    ///</remarks>    
    public partial class AssetPropertyDoubleArray2d : AssetProperty
    {
        /// <summary>
        /// Native two-value array property pointer cast to the base property pointer; owned decides
        /// release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray2d(APropertyDouble2* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray2d(APropertyDouble2* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
