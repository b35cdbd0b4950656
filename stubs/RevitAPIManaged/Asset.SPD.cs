// Stands in for the CAD host's rendering asset and asset property (Autodesk.Revit.DB.Visual) as the
// scene exporters read them: kind, properties, connected properties; values are kept as the host set them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Visual
{
    public partial class Asset
    {
        public global::Autodesk.Revit.Utility.AssetType AssetType { get; internal set; }

        /// <summary>The asset's own properties.</summary>
        public global::Autodesk.Revit.Utility.AssetProperties Properties { get { return this; } }

        internal byte[] RpcBlob { get; set; }
    }

    public partial class AssetProperty
    {
        public global::Autodesk.Revit.Utility.AssetPropertyType Type { get; internal set; }

        internal List<AssetProperty> ConnectedProperties { get; } = new List<AssetProperty>();

        public int NumberOfConnectedProperties { get { return ConnectedProperties.Count; } }

        public AssetProperty GetConnectedProperty(int index) { return ConnectedProperties[index]; }

        public IList<AssetProperty> GetAllConnectedProperties() { return ConnectedProperties; }
    }
}
