using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.Elevation.Import.SAB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Shared.LogiKal;
using Telmelia.Framework.Core.Math.Tensors;
using Xunit;

namespace Telmelia.BIM.Revit.Elevation.Tests
{
    public class ProjectImporterTests
    {
        private static string Bounds(string name, int width, int height) =>
            $"<{name} Width=\"{width}\" Height=\"{height}\"><Maximum><Point X=\"{width}\" Y=\"{height}\"/></Maximum>" +
            $"<Minimum><Point X=\"0\" Y=\"0\"/></Minimum></{name}>";

        private static string Address(string block) =>
            $"<{block}><Address><Salutation/><Name1>{block} Ltd</Name1><Name2/><Street/><City/><Country/><Fao/>" +
            $"<Phone1/><Phone2/><Telefax/><Email/></Address></{block}>";

        private static string WriteArchive(Dictionary<string, string> files)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    using (var writer = new StreamWriter(archive.CreateEntry(file.Key).Open()))
                        writer.Write(file.Value);
                }
            }
            return path;
        }

        private static Dictionary<string, string> L2BFiles() => new Dictionary<string, string>
        {
            ["Metadata.xml"] = "<MetaInformation><DocumentVersion>1.12.0.0</DocumentVersion>" +
                               "<ExportTimestamp>2024-05-06T07:08:09</ExportTimestamp>" +
                               "<LogiKal><FileVersion>3.1</FileVersion><ProductVersion>12.0</ProductVersion></LogiKal></MetaInformation>",
            ["LogiKalExport.xml"] = "<ProjectRegistry><Projects><Project ID=\"1\" Location=\"Projects/P1.xml\">" +
                                    "<ProjectName>School</ProjectName><QuotationNumber>Q7</QuotationNumber><JobNumber>J9</JobNumber>" +
                                    "<PersonInCharge>Ann</PersonInCharge><Addresses>" + Address("Customer") + Address("Project") +
                                    Address("Shipping") + Address("Architect") + "</Addresses></Project></Projects></ProjectRegistry>",
            ["Projects/P1.xml"] = "<Project><ElevationList>" +
                                  "<Elevation RevitID=\"17\" ProfMemXml=\"p.xml\"><Category>2</Category><Name>Pos 1</Name>" +
                                  "<Guid>6f1c5a52-0b7e-4d4a-9d37-1e2b3c4d5e6f</Guid><SystemType>2</SystemType>" +
                                  "<FrameSize>" + Bounds("Outer", 1000, 2000) + Bounds("Inner", 900, 1900) + Bounds("Total", 1100, 2100) + "</FrameSize>" +
                                  "<ElementColor><Inside><Color R=\"10\" G=\"20\" B=\"30\" Type=\"1\">RAL 9016</Color></Inside></ElementColor>" +
                                  "<Insertions><Insertion><Fillings><Filling><FillingType>1</FillingType><Glass><Pane>4</Pane>" +
                                  "<Spacer>16</Spacer><Pane>6</Pane></Glass></Filling></Fillings></Insertion></Insertions>" +
                                  "</Elevation>" +
                                  // An elevation without a category is skipped.
                                  "<Elevation RevitID=\"18\" ProfMemXml=\"q.xml\"><Name>Pos 2</Name></Elevation>" +
                                  "</ElevationList></Project>"
        };

        [Fact]
        public void L2BArchive_IsReadIntoProjectsAndItsFolderRemovedOnDispose()
        {
            var archive = WriteArchive(L2BFiles());
            string folder;
            using (var export = new L2BProjectImporter().ReadFromFile(archive))
            {
                folder = export.ContentLocation;
                Assert.False(export.Metadata.IsDeprecated());
                var project = Assert.Single(export.Projects);
                Assert.Equal("School", project.ProjectName);
                Assert.Equal("Customer Ltd", project.Addresses.Customer.Name1);

                var elevation = Assert.Single(project.Elevations);
                Assert.Equal("Pos 1", elevation.Name);
                Assert.Equal(LogiKalMaterialType.AluminiumCurtainWall, elevation.SystemType);
                Assert.Equal(1000, elevation.FrameSize.OuterSize.Width);
                Assert.Equal(900, elevation.FrameSize.InnerSize.Width);
                Assert.Equal(new Vector3D(1100, 2100, 0), elevation.FrameSize.TotalSize.Maximum);
                var filling = Assert.Single(Assert.Single(elevation.Insertions).Fillings);
                Assert.Equal(FillingType.Glass, filling.FillingType);
                Assert.Equal(new[] { 4, 6 }, filling.PaneWidths);
            }
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void L2BArchive_WithoutMetadataIsDeprecated_AndBrokenContentThrows()
        {
            var files = L2BFiles();
            files.Remove("Metadata.xml");
            using (var export = new L2BProjectImporter().ReadFromFile(WriteArchive(files)))
                Assert.True(export.Metadata.IsDeprecated());

            files.Remove("LogiKalExport.xml");
            Assert.Throws<FileNotFoundException>(() => new L2BProjectImporter().ReadFromFile(WriteArchive(files)));

            files = L2BFiles();
            files["Projects/P1.xml"] = files["Projects/P1.xml"].Replace("<Project>", "<Projekt>").Replace("</Project>", "</Projekt>");
            Assert.Throws<XmlException>(() => new L2BProjectImporter().ReadFromFile(WriteArchive(files)));
        }

        private static string Color(string orientation, int colorType) =>
            $"<ColorDefinition Orientation=\"{orientation}\" ColorType=\"{colorType}\"><ColorValue R=\"1\" G=\"2\" B=\"3\"/>" +
            "<ColorDescription>c</ColorDescription></ColorDefinition>";

        private const string Insertion = "9b0f5d6e-8a0c-4d7e-9a51-2f3e4d5c6b7a";

        private static string Construction(bool mirrored) =>
            "<SABExport><Elevation Category=\"1\" Name=\"Door 1\">" +
            "<Wallsection><TotalThickness>300</TotalThickness><ThicknessInnerWall>100</ThicknessInnerWall>" +
            "<ThicknessOuterWall>100</ThicknessOuterWall><RebateDistance Side=\"Inside\">20</RebateDistance>" +
            "<ConnectionBottomHeightToFFL Connection=\"Floor\">0</ConnectionBottomHeightToFFL><ConnectionTop Connection=\"Wall\"/>" +
            "<DistanceInsideLeft>1</DistanceInsideLeft><DistanceInsideRight>1</DistanceInsideRight><DistanceInsideTop>1</DistanceInsideTop>" +
            "<DistanceInsideBottom>1</DistanceInsideBottom><DistanceOutsideLeft>2</DistanceOutsideLeft><DistanceOutsideRight>2</DistanceOutsideRight>" +
            "<DistanceOutsideTop>2</DistanceOutsideTop><DistanceOutsideBottom>2</DistanceOutsideBottom></Wallsection>" +
            "<Glazing><Glass IsAvailable=\"true\" Id=\"1\"><Pane>4</Pane><Space>12</Space><Pane>4</Pane></Glass>" +
            "<Panel IsAvailable=\"false\"/></Glazing>" +
            "<Supplier>Maker</Supplier><Series>123-A</Series><SeriesAlias>S 123</SeriesAlias><Suite><Name>Suite</Name></Suite>" +
            "<ColorDefaults><BaseColor>" + Color("Inside", 0) + Color("Outside", 1) + "</BaseColor><InsertionColor/></ColorDefaults>" +
            "<Comment>c</Comment><Description>d</Description><ElevationSize><Width>1010</Width><Height>2120</Height></ElevationSize>" +
            "<Grid><Sections><Section Id=\"5\"><Parameter Key=\"5\" Value=\"ABCDbase\" Name=\"BaseProfile\"/>" +
            "<Parameter Key=\"44\" Value=\"ABCDside1\" Name=\"RebateProfileInsertionSide1\"/>" +
            "<Parameter Key=\"45\" Value=\"ABCDside2\" Name=\"RebateProfileInsertionSide2\"/></Section></Sections>" +
            "<Nodes><Node Id=\"11111111-1111-1111-1111-111111111111\" Row=\"0\" Column=\"0\"/>" +
            "<Node Id=\"22222222-2222-2222-2222-222222222222\" Row=\"1\" Column=\"0\"/></Nodes>" +
            $"<Edges><Edge Id=\"33333333-3333-3333-3333-333333333333\" Side1=\"{Insertion}\" Section=\"5\" Mirrored=\"{mirrored}\">" +
            "<Node Id=\"11111111-1111-1111-1111-111111111111\"/><Node Id=\"22222222-2222-2222-2222-222222222222\"/></Edge></Edges>" +
            $"<Insertions><Insertion Id=\"{Insertion}\" FillingId=\"1\"><Edge Id=\"33333333-3333-3333-3333-333333333333\"/>" +
            "<ColorOverride/></Insertion></Insertions></Grid>" +
            "<HeatTransferValues HeatTransferCalculationEnabled=\"false\"/>" +
            "<Surfaces><SurfaceTotal>2.1</SurfaceTotal><SurfaceProfile>0.5</SurfaceProfile><SurfaceGlass>1.6</SurfaceGlass>" +
            "<SurfacePanel>0</SurfacePanel></Surfaces></Elevation></SABExport>";

        private const string Origin = "<Origin><Point X=\"0\" Y=\"0\"/></Origin>";

        private static Dictionary<string, string> SabFiles(bool mirrored) => new Dictionary<string, string>
        {
            ["SimpleAsBim.xml"] = "<SimpleAsBimFiles>" +
                                  "<ConstructionXml><Files><File Type=\"xml\">Construction.xml</File></Files></ConstructionXml>" +
                                  "<DetailViews/><SimpleViews/>" +
                                  "<ModelSection><Cut Alignment=\"0\" CompleteGlazing=\"true\" InteriorPerspective=\"true\">" + Origin +
                                  "<Files/><CuttingLine>" + Origin + "<Coordinates><Point X=\"0\" Y=\"5\"/><Point X=\"1010\" Y=\"5\"/></Coordinates></CuttingLine>" +
                                  "<WindowOpeningIndicatorSymbolDrawings Available=\"false\"/><DoorOpeningIndicatorSymbolDrawings Available=\"false\"/>" +
                                  "</Cut></ModelSection>" +
                                  "<Construction3DXml><Files><File Type=\"xml\">Model3D.xml</File></Files></Construction3DXml>" +
                                  "<PreviewDrawings/></SimpleAsBimFiles>",
            ["Construction.xml"] = Construction(mirrored)
        };

        [Fact]
        public void SabArchive_IsReadIntoOneElevation()
        {
            using (var export = new SabProjectImporter().ReadFromFile(WriteArchive(SabFiles(false))))
            {
                Assert.True(export.Metadata.IsDeprecated());
                var elevation = Assert.Single(Assert.Single(export.Projects).Elevations);
                Assert.Equal("Door 1", elevation.Name);
                Assert.Equal(FenestrationElementClassification.Door, elevation.DefaultFenestrationElementClassification);
                Assert.Equal("base", Assert.Single(elevation.ProfileArticles).ArticleKey);
                Assert.Equal("side1", Assert.Single(Assert.Single(elevation.Insertions).ProfileArticles).ArticleKey);

                var cut = Assert.Single(elevation.Cuts);
                Assert.Equal(ViewPerspective.Inside, cut.ViewPerspective);
                Assert.Equal(new Vector3D(1010, 5), cut.CuttingLine.Points.Last());
                Assert.EndsWith("Model3D.xml", elevation.ProfmemXml);
            }
        }

        [Fact]
        public void SabArchive_MirroredEdgeTakesTheOtherRebateProfile()
        {
            using (var export = new SabProjectImporter().ReadFromFile(WriteArchive(SabFiles(true))))
            {
                var elevation = export.Projects[0].Elevations[0];
                Assert.Equal("side2", elevation.Insertions[0].ProfileArticles[0].ArticleKey);
            }
        }
    }
}
