using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a collection of asset properties.
    /// </summary>
    /// <seealso cref="Autodesk.Revit.Utility.AssetProperty"/>
    public partial class AssetProperties : AssetProperty
    {
        /// <summary>
        /// Constructs a AssetProperties.
        /// </summary>
        /// <param name="pObj">The pointer to a Revit internal object representing a collection of Autodesk.Revit.Utility.AssetProperties.</param>
        /// <param name="autoDestruct">Indicating whether the pointer passed in should be owned by the Autodesk.Revit.Utility.AssetProperties and destroyed when the Autodesk.Revit.Utility.AssetProperties is deleted.</param>
        internal unsafe AssetProperties(AProperties* pObj, [MarshalAs(UnmanagedType.U1)] bool autoDestruct)
          : base((AProperty*) pObj, autoDestruct)
        {
        }

        /// <summary>
        /// This constructor leaves ownership to the base default. The other constructor lets the
        /// caller decide whether the native collection is destroyed with this wrapper.
        /// </summary>
        internal unsafe AssetProperties(AProperties* pObj)
          : base((AProperty*) pObj)
        {
        }
    }
}
