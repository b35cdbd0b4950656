using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a double array 4D property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDoubleArray4d is an encapsulation of the A/E/C schema type Sdk::APropertyDouble4.   
    /// AssetPropertyDoubleArray4d derives from AssetProperty.
    ///</remarks>    
    public partial class AssetPropertyDoubleArray4d : AssetProperty
    {
        /// <summary>
        /// Native four-value array property pointer cast to the base property pointer; owned
        /// decides release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray4d(APropertyDouble4* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDoubleArray4d(APropertyDouble4* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
