using System;
using System.IO;
using System.Linq;
using System.Xml;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.SPD;
using Xunit;

public class SPDSceneWriterTests : IDisposable
{
    private readonly string m_dir = Path.Combine(Path.GetTempPath(), "spd-" + Guid.NewGuid().ToString("N"));

    public SPDSceneWriterTests() { Directory.CreateDirectory(m_dir); }

    public void Dispose() { Directory.Delete(m_dir, true); }

    private SPDFile CreateFile(string name)
    {
        string message = string.Empty;
        return SPDFile.Create(Path.Combine(m_dir, name), m_dir, "ProteinLibrary", ref message);
    }

    // A node of one triangle, its first point at (x, 0, 0), with one mesh of the material.
    private static SPDGeometryNode Triangle(string nodeId, string material, double x)
    {
        var topology = new PolymeshTopology(
            new[] { new XYZ(x, 0, 0), XYZ.BasisX, XYZ.BasisY }, new[] { new PolymeshFacet(0, 1, 2) },
            new[] { XYZ.BasisZ }, new[] { new UV(0, 0), new UV(1, 0), new UV(0, 1) }, DistributionOfNormals.OnePerFace);
        var node = new SPDGeometryNode { NodeID = nodeId };
        SPDTriangleMesh mesh = node.getSPDMesh(material);
        mesh.MaterialName = material;
        mesh.Add(topology);
        node.Materials.Add(material);
        return node;
    }

    private XmlDocument Written(string name, params SPDGeometryNode[] nodes)
    {
        SPDFile file = CreateFile(name);
        var scene = new SPDScene();
        foreach (SPDGeometryNode node in nodes)
        {
            scene.addGeometry(node, file);
        }
        file.CloseFile();
        var doc = new XmlDocument();
        doc.Load(Path.Combine(m_dir, name));
        return doc;
    }

    // The bytes the mesh block's data link names, read from the file's own Data element.
    private static byte[] MeshData(XmlDocument doc, string meshBlock)
    {
        string data = doc.SelectSingleNode("/SPD/Block[@name='" + meshBlock + "']/BinaryLink[@name='data']/@path").Value;
        return Convert.FromBase64String(doc.SelectSingleNode("/SPD/Data[@name='" + data + "']").InnerText);
    }

    [Fact]
    public void OneTriangleGeometryIsWrittenAsGroupGeometryAndMeshWithItsDataInTheOneFile()
    {
        XmlDocument doc = Written("scene.spd", Triangle("Wall1", "Brick", 0));

        Assert.Equal("Wall1Brick_Geometry", doc.SelectSingleNode("/SPD/Block[@type='Group' and @name='Wall1']/Link[@name='Element']/@target").Value);
        XmlNode geometry = doc.SelectSingleNode("/SPD/Block[@type='Geometry' and @name='Wall1Brick_Geometry']");
        Assert.Equal("Brick", geometry.SelectSingleNode("Link[@name='Material']/@target").Value);
        Assert.Equal("Wall1Brick", geometry.SelectSingleNode("Link[@name='Mesh']/@target").Value);
        XmlNode meshBlock = doc.SelectSingleNode("/SPD/Block[@type='IndexedTriangleMesh' and @name='Wall1Brick']");
        Assert.Equal("1", meshBlock.SelectSingleNode("Parameter[@name='triangles']").InnerText);
        Assert.Equal("3", meshBlock.SelectSingleNode("Parameter[@name='vertices']").InnerText);
        // Facets, points, normals (one per point) and UVs as 32-bit values: 3*4 + 3*12 + 3*12 + 3*8 bytes.
        Assert.Equal(108, MeshData(doc, "Wall1Brick").Length);
        Assert.Equal(new[] { Path.Combine(m_dir, "scene.spd") }, Directory.GetFileSystemEntries(m_dir));
    }

    [Fact]
    public void AMeshWithoutTextureCoordinatesIsWrittenWithZeroUVs()
    {
        var topology = new PolymeshTopology(
            new[] { XYZ.Zero, XYZ.BasisX, XYZ.BasisY }, new[] { new PolymeshFacet(0, 1, 2) },
            new[] { XYZ.BasisZ }, new UV[0], DistributionOfNormals.OnePerFace);
        var node = new SPDGeometryNode { NodeID = "Wall1" };
        SPDTriangleMesh mesh = node.getSPDMesh("Brick");
        mesh.MaterialName = "Brick";
        mesh.Add(topology);
        node.Materials.Add("Brick");

        byte[] data = MeshData(Written("nouv.spd", node), "Wall1Brick");

        Assert.Equal(108, data.Length);
        Assert.Equal(new byte[24], data.Skip(84).ToArray());
    }

    [Fact]
    public void TwoNodesSharingALibraryMaterialKeepEachTheirOwnMeshData()
    {
        Directory.CreateDirectory(Path.Combine(m_dir, "ProteinLibrary", "Masonry"));
        File.WriteAllText(Path.Combine(m_dir, "ProteinLibrary", "Masonry", "Brick"), "x");

        XmlDocument doc = Written("shared.spd", Triangle("Wall1", "ProteinLibrary://Masonry/Brick", 0), Triangle("Wall2", "ProteinLibrary://Masonry/Brick", 5));

        Assert.Equal("Masonry/Brick", doc.SelectSingleNode("/SPD/Block[@name='Wall2ProteinLibrary://Masonry/Brick_Geometry']/Link[@name='Material']/@target").Value);
        // The first point's x follows the 12 bytes of the one facet.
        Assert.Equal(0f, BitConverter.ToSingle(MeshData(doc, "Wall1ProteinLibrary://Masonry/Brick"), 12));
        Assert.Equal(5f, BitConverter.ToSingle(MeshData(doc, "Wall2ProteinLibrary://Masonry/Brick"), 12));
    }

    [Fact]
    public void AMaterialTheLibraryLacksFallsBackToTheDefaultMaterial()
    {
        XmlDocument doc = Written("missing.spd", Triangle("Wall1", "ProteinLibrary://Masonry/None", 0));

        Assert.Equal("__default_material__", doc.SelectSingleNode("/SPD/Block[@name='Wall1ProteinLibrary://Masonry/None_Geometry']/Link[@name='Material']/@target").Value);
        Assert.NotNull(doc.SelectSingleNode("/SPD/Block[@type='Generic' and @name='__default_material__']"));
    }

    [Fact]
    public void ALibraryLinkToAFileTheLibraryLacksFails()
    {
        SPDFile file = CreateFile("lib.spd");
        SPDBlock block = file.AddBlock("Generic", "Paint");
        Assert.Throws<InvalidOperationException>(() => block.AddBinaryLink("generic_diffuse", "Textures/none.png", "ProteinLibrary"));
        Directory.CreateDirectory(Path.Combine(m_dir, "ProteinLibrary", "Textures"));
        File.WriteAllText(Path.Combine(m_dir, "ProteinLibrary", "Textures", "brick.png"), "x");
        block.AddBinaryLink("generic_diffuse", "Textures/brick.png", "ProteinLibrary");
        Assert.Throws<InvalidOperationException>(() => file.AddBlock("Generic", "Paint"));
    }

    [Fact]
    public void TheMappingTableListsTheExportedParametersOfACategoryWithTheirUnit()
    {
        string unit = "unchanged";
        Assert.True(MappingTable.ParameterExists("Metal", "metal_perforations_size", ref unit));
        Assert.Equal("length", unit);
        Assert.True(MappingTable.ParameterExists("Generic", "generic_diffuse", ref unit));
        Assert.Equal(string.Empty, unit);
        Assert.False(MappingTable.ParameterExists("Generic", "metal_color", ref unit));
        Assert.False(MappingTable.ParameterExists("Unknown", "generic_diffuse", ref unit));
    }
}
