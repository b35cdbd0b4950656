using Newtonsoft.Json.Linq;
using QUAVADOR.Models;
using QUAVADOR.Models.GplotElement;
using QUAVADOR.Models.Graphs;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using Xunit;

namespace QUAVADOR.Models.Tests
{
    public class GraphTests
    {
        [Fact]
        public void GraphComesBackFromItsJsonWithEachElementsOwnType()
        {
            var db = new GraphDB();
            var line = new GLine(new Point3D(1.123456789, 2, 0), new Point3D(4, 5, 6)) { Name = "L1" };
            line.SetId("a");
            var graph = new GNodeGraph();
            graph.Nodes.Add(new GNode { Location = new Point3D(7, 8, 9) });
            graph.Paths.Add(new GNodePath("n1", "n2"));
            db.Elements.Add(line);
            db.Elements.Add(graph);

            var loaded = GraphDB.CreasteDB(db.CreateJsonStr());

            var l = Assert.IsType<GLine>(loaded.Elements[0]);
            Assert.Equal("a", l.Id);
            Assert.Equal("Line", l.ElementType);
            Assert.Equal(new Point3D(1.12345679, 2, 0), l.Start);
            Assert.Equal(new Point3D(4, 5, 6), l.End);
            var g = Assert.IsType<GNodeGraph>(loaded.Elements[1]);
            Assert.Equal(new Point3D(7, 8, 9), g.Nodes.Single().Location);
            Assert.Equal("n2", g.Paths.Single().EndNodeId);
        }

        [Fact]
        public void SavedGraphHoldsOneListPerTypeGroupsAsArraysAndTheExtraObjects()
        {
            var db = new GraphDB();
            db.Elements.Add(new GLine());
            db.Elements.Add(new GLine());
            db.Elements.Add(new VGroupPipe(new List<VPipe> { new VPipe { PipeSystemType = "CHW" }, new VPipe() }) { Tip = "lost" });
            db.RefJObjects.Add(new JObject { ["Title"] = "Plant" });
            var path = Path.GetTempFileName();

            Assert.True(db.SaveToFile(path));
            var saved = JObject.Parse(File.ReadAllText(path));
            File.Delete(path);
            Assert.Equal(2, ((JArray)saved["LineList"]).Count);
            var group = (JArray)saved["GroupPipeList"].Single();
            Assert.Equal("CHW", (string)group[0]["PipeSystemType"]);
            Assert.Equal("Plant", (string)saved["Title"]);

            Assert.False(db.SaveToFile(Path.Combine(path, "no-such-folder", "g.json")));
        }

        [Fact]
        public void PlotDocumentNumbersItsElementsAndBoundsAnEmptyPlot()
        {
            var doc = new GplotDocument();
            Assert.Equal(new Rect(-500, -500, 1000, 1000), doc.GetRect());

            var line = doc.NewLine(new Point(200, 0), new Point(0, 100));
            var text = doc.NewText(new Point(100, 50), 20, 10, "P1");
            Assert.Equal(100000, line.Id);
            Assert.Equal(100001, text.Id);
            Assert.Equal(new Rect(0, 0, 200, 100), line.GetRect());
        }

        [Fact]
        public void PlotOfOneHorizontalLineIsPaddedLikeAnyOther()
        {
            var doc = new GplotDocument();
            doc.NewLine(new Point(0, 0), new Point(200, 0));
            Assert.Equal(new Rect(-50, -50, 300, 100), doc.GetRect());
        }

        [Fact]
        public void TreeReportsDepthLeavesAndLevel()
        {
            var root = new TNode { Name = "root" };
            var a = new TNode { Name = "a" };
            var a1 = new TNode { Name = "a1" };
            a.AddChild(a1);
            root.AddChildren(new List<TNode> { a, new TNode { Name = "b" } });

            Assert.Equal(3, root.Depth);
            Assert.Equal(2, root.LeafCount);
            Assert.Equal(new[] { "a1", "b" }, root.GetLeaves().Select(n => n.Name));
            Assert.Equal(3, a1.Level);
        }
    }
}
