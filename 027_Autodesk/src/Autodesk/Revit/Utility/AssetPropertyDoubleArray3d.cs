using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a double array 3D property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDoubleArray3d is an encapsulation of the A/E/C schema type Sdk::APropertyDouble3.   
    /// AssetPropertyDoubleArray3d derives from AssetProperty.
    ///</remarks>    
    public partial class AssetPropertyDoubleArray3d : AssetProperty
    {
        /// <summary>
        /// Native three-value array property pointer cast to the base property pointer; owned
        /// decides release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray3d(APropertyDouble3* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray3d(APropertyDouble3* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
