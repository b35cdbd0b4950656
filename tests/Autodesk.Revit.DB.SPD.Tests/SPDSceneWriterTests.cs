using System;
using System.IO;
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

    [Fact]
    public void OneTriangleGeometryIsWrittenAsGroupGeometryAndMeshWithItsData()
    {
        var topology = new PolymeshTopology(
            new[] { XYZ.Zero, XYZ.BasisX, XYZ.BasisY }, new[] { new PolymeshFacet(0, 1, 2) },
            new[] { XYZ.BasisZ }, new[] { new UV(0, 0), new UV(1, 0), new UV(0, 1) }, DistributionOfNormals.OnePerFace);
        var node = new SPDGeometryNode { NodeID = "Wall1" };
        SPDTriangleMesh mesh = node.getSPDMesh("Brick");
        mesh.MaterialName = "Brick";
        mesh.Add(topology);
        node.Materials.Add("Brick");

        SPDFile file = CreateFile("scene.spd");
        new SPDScene().addGeometry(node, file);
        file.CloseFile();

        var doc = new XmlDocument();
        doc.Load(Path.Combine(m_dir, "scene.spd"));
        Assert.Equal("Wall1Brick_Geometry", doc.SelectSingleNode("/SPD/Block[@type='Group' and @name='Wall1']/Link[@name='Element']/@target").Value);
        XmlNode geometry = doc.SelectSingleNode("/SPD/Block[@type='Geometry' and @name='Wall1Brick_Geometry']");
        Assert.Equal("Brick", geometry.SelectSingleNode("Link[@name='Material']/@target").Value);
        Assert.Equal("Wall1Brick", geometry.SelectSingleNode("Link[@name='Mesh']/@target").Value);
        XmlNode meshBlock = doc.SelectSingleNode("/SPD/Block[@type='IndexedTriangleMesh' and @name='Wall1Brick']");
        Assert.Equal("1", meshBlock.SelectSingleNode("Parameter[@name='triangles']").InnerText);
        Assert.Equal("3", meshBlock.SelectSingleNode("Parameter[@name='vertices']").InnerText);
        // Facets, points, normals (one per point) and UVs as 32-bit values: 3*4 + 3*12 + 3*12 + 3*8 bytes.
        string data = meshBlock.SelectSingleNode("BinaryLink[@name='data']/@path").Value;
        Assert.Equal(108, new FileInfo(data).Length);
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
