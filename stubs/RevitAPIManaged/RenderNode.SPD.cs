// Stands in for the CAD host's render nodes that a custom exporter hands to its export context
// (Autodesk.Revit.DB: InstanceNode, LinkNode, LightNode, RPCNode, MaterialNode, ViewNode), the mesh of
// a face (PolymeshTopology, PolymeshFacet) and the camera of a view (CameraInfo): values are kept as
// the host set them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class InstanceNode
    {
        internal ElementId SymbolId { get; set; }
        internal Transform Transform { get; set; }
        public ElementId GetSymbolId() { return SymbolId; }
        public Transform GetTransform() { return Transform; }
    }

    public partial class LinkNode
    {
        internal ElementId SymbolId { get; set; }
        internal Transform Transform { get; set; }
        internal Document Document { get; set; }
        public ElementId GetSymbolId() { return SymbolId; }
        public Transform GetTransform() { return Transform; }
        public Document GetDocument() { return Document; }
    }

    public partial class LightNode
    {
        internal global::Autodesk.Revit.DB.Visual.Asset Asset { get; set; }
        internal Transform Transform { get; set; }
        public global::Autodesk.Revit.DB.Visual.Asset GetAsset() { return Asset; }
        public Transform GetTransform() { return Transform; }
    }

    public partial class RPCNode
    {
        internal global::Autodesk.Revit.DB.Visual.Asset Asset { get; set; }
        internal Transform Transform { get; set; }
        public global::Autodesk.Revit.DB.Visual.Asset GetAsset() { return Asset; }
        public Transform GetTransform() { return Transform; }
    }

    public partial class MaterialNode
    {
        internal global::Autodesk.Revit.DB.Visual.Asset Appearance { get; set; }
        internal global::Autodesk.Revit.DB.Visual.Asset AppearanceOverride { get; set; }
        public ElementId MaterialId { get; internal set; }
        public Color Color { get; internal set; }
        public bool HasOverriddenAppearance { get { return AppearanceOverride != null; } }
        public global::Autodesk.Revit.DB.Visual.Asset GetAppearance() { return Appearance; }
        public global::Autodesk.Revit.DB.Visual.Asset GetAppearanceOverride() { return AppearanceOverride; }
    }

    public partial class ViewNode
    {
        internal CameraInfo CameraInfo { get; set; }
        public ElementId ViewId { get; internal set; }
        public int LevelOfDetail { get; set; }
        public CameraInfo GetCameraInfo() { return CameraInfo; }
    }

    public partial class CameraInfo
    {
        public bool IsPespective { get; internal set; }
        public double HorizontalExtent { get; internal set; }
        public double VerticalExtent { get; internal set; }
        public double TargetDistance { get; internal set; }
        public double NearDistance { get; internal set; }
        public double FarDistance { get; internal set; }
        public double RightOffset { get; internal set; }
        public double UpOffset { get; internal set; }
    }

    /// <summary>One triangle of a mesh: three indices into its points.</summary>
    public partial class PolymeshFacet
    {
        public PolymeshFacet(int v1, int v2, int v3)
        {
            V1 = v1;
            V2 = v2;
            V3 = v3;
        }

        public int V1 { get; }
        public int V2 { get; }
        public int V3 { get; }
    }

    public partial class PolymeshTopology
    {
        private readonly List<XYZ> m_points;
        private readonly List<PolymeshFacet> m_facets;
        private readonly List<XYZ> m_normals;
        private readonly List<UV> m_uvs;

        public PolymeshTopology(IList<XYZ> points, IList<PolymeshFacet> facets, IList<XYZ> normals, IList<UV> uvs, DistributionOfNormals distribution)
        {
            m_points = new List<XYZ>(points);
            m_facets = new List<PolymeshFacet>(facets);
            m_normals = new List<XYZ>(normals);
            m_uvs = new List<UV>(uvs);
            DistributionOfNormals = distribution;
        }

        public DistributionOfNormals DistributionOfNormals { get; }
        public int NumberOfPoints { get { return m_points.Count; } }
        public int NumberOfFacets { get { return m_facets.Count; } }
        public int NumberOfNormals { get { return m_normals.Count; } }
        public int NumberOfUVs { get { return m_uvs.Count; } }
        public XYZ GetPoint(int index) { return m_points[index]; }
        public PolymeshFacet GetFacet(int index) { return m_facets[index]; }
        public XYZ GetNormal(int index) { return m_normals[index]; }
        public UV GetUV(int index) { return m_uvs[index]; }
        public IList<XYZ> GetPoints() { return m_points; }
        public IList<PolymeshFacet> GetFacets() { return m_facets; }
        public IList<XYZ> GetNormals() { return m_normals; }
        public IList<UV> GetUVs() { return m_uvs; }
    }
}
