using System.Linq;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a double matrix 44 property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyDoubleMatrix44 is an encapsulation of the A/E/C schema type Sdk::APropertyDouble44.    
    /// AssetPropertyDoubleMatrix44 derives from AssetProperty.
    ///</remarks>    
    public partial class AssetPropertyDoubleMatrix44 : AssetProperty
    {
        /// <summary>
        /// Native 4 by 4 matrix property pointer cast to the base property pointer; owned decides
        /// release with the wrapper.
        /// </summary>
        internal unsafe AssetPropertyDoubleMatrix44(APropertyDouble44* @object, bool owned)
          : base((AProperty*)@object, owned)
        {
        }

        /// <summary>
        /// Wraps without an explicit owned flag, so ownership follows the base default.
        /// </summary>
        internal unsafe AssetPropertyDoubleMatrix44(APropertyDouble44* pObj)
          : base((AProperty*)pObj)
        {
        }
    }
}
