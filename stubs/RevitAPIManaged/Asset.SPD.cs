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
        private readonly List<AssetProperty> m_connected = new List<AssetProperty>();

        public global::Autodesk.Revit.Utility.AssetPropertyType Type { get; internal set; }

        public int NumberOfConnectedProperties { get { return m_connected.Count; } }

        public AssetProperty GetConnectedProperty(int index) { return m_connected[index]; }

        public IList<AssetProperty> GetAllConnectedProperties() { return m_connected; }
    }
}
