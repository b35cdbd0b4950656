using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using QuaroRo;
using Xunit;

namespace QuaroRo.Tests
{
    public class ElementXmlTests
    {
        static TorterioPoint P(double x, double y) => new TorterioPoint(x, y);

        static TorterioAttribut Text() =>
            new TorterioAttribut("Planinhalt", "Grundriss EG", P(1.5, 2)) { Layer = "Texte", Height = 2.5, Color = -65536, Rotation = 0.5 };

        static TorterioBlock Block() =>
            new TorterioBlock("AR_PL_KOPF-A4") { Layer = "Plk", Position = P(600, 5), Scale = P(1, 1), Rotation = 1.25, Attributes = new List<TorterioAttribut> { Text() } };

        static TorterioRoomTag Tag() =>
            new TorterioRoomTag
            {
                Layer = "RT", Position = P(3.5, 4), Scale = P(0.25, 0.25), Rotation = 0.75,
                RaumstempelTexte = new List<TorterioRoomTagText> { new TorterioRoomTagText { Name = "Nummer", TextValue = "E.01" } }
            };

        static TorterioViewPort ViewPort() =>
            new TorterioViewPort(500, 300, P(300, 200))
            {
                Name = "EG_1", Width = 50, Height = 30, Massstab = 10, Rotation = 0.25, FrozenLayer = "A;B",
                LL = P(-10, -5), UR = P(40, 25),
                Dimensions = new List<TorterioDimension> { new TorterioDimension(P(0, 0.5), P(5, 0.5)) { BemPosStart = P(0, 1), BemPosEnd = P(5, 1) } },
                Lines = new List<TorterioLine> { new TorterioLine { Layer = "Linie", Color = 255, Width = 0.35, StartPoint = P(1, 1), EndPoint = P(2, 3) } },
                Texts = new List<TorterioAttribut> { Text() }
            };

        public static IEnumerable<object[]> Kinds() => new TorterioBase[]
        {
            P(1.5, -2), Text(), Block(), ViewPort(), Tag(), Tag().RaumstempelTexte[0],
            new TorterioDimension(P(1, 2), P(3, 4)) { Layer = "Bem", BemPosStart = P(1, 3), BemPosEnd = P(3, 5) },
            new TorterioLayer("Waende", 3) { Description = "Wände", LineType = "Continuous", LineWeight = "35" },
            new TorterioLine { Name = "L", Color = 7, Width = 0.5, StartPoint = P(0, 1), EndPoint = P(2, 1) },
            new TorterioRoom { Name = "Raum", ID = "r1", Tags = new List<TorterioRoomTag> { Tag() } },
            new TorterioLayout("A0") { IsLayoutElement = true, ID = "id", LayoutBlks = new List<TorterioBlock> { Block() }, ModelBlks = new List<TorterioBlock> { Block() },
                ViewPorts = new List<TorterioViewPort> { ViewPort() }, Layers = new List<TorterioLayer> { new TorterioLayer("0", 1) } },
        }.Select(e => new object[] { e });

        [Theory]
        [MemberData(nameof(Kinds))]
        public void Each_element_kind_reads_back_what_it_wrote(TorterioBase element)
        {
            string xml = TorterioBase.DecpmpressXML(element.GetXML());
            TorterioBase read = TorterioBase.GetElementFromXML(element.GetXML());

            Assert.IsType(element.GetType(), read);
            Assert.Equal(xml, TorterioBase.DecpmpressXML(read.GetXML()));
        }

        [Fact]
        public void An_exported_layout_and_room_are_read_back_by_the_import_side()
        {
            // As the export builds them: a layout marked as layout element, stored on a wall,
            // and a room with its tags, stored on the room.
            var layout = new TorterioLayout("EG") { ID = Guid.NewGuid().ToString(), IsLayoutElement = true,
                LayoutBlks = new List<TorterioBlock> { Block() }, ViewPorts = new List<TorterioViewPort> { ViewPort() } };
            string wallXml = layout.GetXML();
            string roomXml = new TorterioRoom { Tags = new List<TorterioRoomTag> { Tag() } }.GetXML();

            Assert.True(TorterioBase.IsXMLLayoutElement(wallXml));
            Assert.False(TorterioBase.IsXMLLayoutElement(roomXml));

            var read = Assert.IsType<TorterioLayout>(TorterioBase.GetElementFromXML(wallXml));
            Assert.Equal(layout.ID, read.ID);
            Assert.Equal("EG", read.Name);
            var plk = Assert.Single(read.LayoutBlks);
            Assert.Equal(("AR_PL_KOPF-A4", 600d), (plk.Name, plk.Position.X));
            Assert.Equal(("Planinhalt", "Grundriss EG"), (plk.Attributes[0].Tag, plk.Attributes[0].Text));
            var vp = Assert.Single(read.ViewPorts);
            Assert.Equal((10d, 300d, 40d, -5d), (vp.Massstab, vp.Position.X, vp.UR.X, vp.LL.Y));
            Assert.Equal(new[] { "A", "B" }, vp.GetFrozenLayerList());
            Assert.Equal((0d, 5d), (vp.Dimensions[0].Startpos.X, vp.Dimensions[0].Endpos.X));
            Assert.Equal(("Linie", 255, 0.35, 3d), (vp.Lines[0].Layer, vp.Lines[0].Color, vp.Lines[0].Width, vp.Lines[0].EndPoint.Y));
            Assert.Equal((2.5, -65536, 0.5), (vp.Texts[0].Height, vp.Texts[0].Color, vp.Texts[0].Rotation));
            Assert.Empty(read.ModelBlks);

            var tag = Assert.Single(Assert.IsType<TorterioRoom>(TorterioBase.GetElementFromXML(roomXml)).Tags);
            Assert.Equal(("RT", 3.5, 0.25, 0.75), (tag.Layer, tag.Position.X, tag.Scale.Y, tag.Rotation));
            Assert.Equal(("Nummer", "E.01"), (tag.RaumstempelTexte[0].Name, tag.RaumstempelTexte[0].TextValue));
        }

        [Fact]
        public void Decimals_are_written_with_a_point_whatever_the_culture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                string xml = P(2.5, -0.75).GetXML();

                Assert.Contains("bb=\"2.5\"", TorterioBase.DecpmpressXML(xml));
                var read = (TorterioPoint)TorterioBase.GetElementFromXML(xml);
                Assert.Equal((2.5, -0.75), (read.X, read.Y));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Unset_points_read_back_as_zero_points_not_null()
        {
            var vp = (TorterioViewPort)TorterioBase.GetElementFromXML(new TorterioViewPort().GetXML());
            var tag = (TorterioRoomTag)TorterioBase.GetElementFromXML(new TorterioRoomTag().GetXML());

            Assert.All(new[] { vp.LL, vp.UR, vp.Position, tag.Position, tag.Scale }, p => Assert.Equal((0d, 0d), (p.X, p.Y)));
            Assert.Null(tag.RaumstempelTexte);
        }

        [Fact]
        public void An_element_name_the_model_does_not_know_reads_as_null()
        {
            var doc = new System.Xml.XmlDocument { InnerXml = "<Lay Na=\"EG\" />" };
            Assert.Null(TorterioBase.GetElementFromXML(doc.DocumentElement));
        }
    }
}
