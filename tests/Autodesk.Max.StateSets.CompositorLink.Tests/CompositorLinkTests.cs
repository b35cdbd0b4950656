using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adobe.AfterFX;
using Autodesk.Plugins.Adobe.AfterFX.SceneIO;
using Moq;
using Xunit;
using Scene = Autodesk.Max.StateSets.CompositorLink.IntermediateScene;

namespace Autodesk.Max.StateSets.CompositorLink.Tests
{
    public class CompositorLinkTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sof-" + Guid.NewGuid().ToString("N"));

        public CompositorLinkTests() { Directory.CreateDirectory(folder); }

        public void Dispose() { Directory.Delete(folder, true); }

        private static Scene MakeScene()
        {
            return new Scene {
                FrameRate = 25f,
                Elements = new Scene.SceneElement[] {
                    new Scene.Camera {
                        Name = "Cam", Id = 1,
                        Translation = (Scene.KeyCollection)new[] { new Scene.Key(0f, new Scene.Vector3(1.5f, 2f, -3f)), new Scene.Key(1f, new Scene.Vector3(0f, 0f, 0f)) },
                        FocalLength = (Scene.KeyCollection)new[] { new Scene.Key(0f, 35.5f) },
                    },
                    new Scene.Light { Name = "Sun", Id = 2, ParentId = 1, Type = Scene.Light.LightType.Spot },
                    new Scene.VideoSequence { Name = "Plate", FilePath = "plate.png", Blend = Scene.VideoSequence.BlendMode.Screen,
                        Effects = new Scene.VideoSequence.Effect[] { new Scene.VideoSequence.ColorCorrection { Name = "cc" } } },
                }
            };
        }

        [Fact]
        public void LinkFileReadsBackWhatWasWritten()
        {
            var path = Path.Combine(folder, "a.sof");
            Dorvara.Utilities.Serialization.Extensions.SaveXml(MakeScene(), path);

            var scene = Scene.LoadFromFile(path);
            var cam = (Scene.Camera)scene.GetElement("Cam", typeof(Scene.Camera));
            var translation = (Scene.Key[])cam.Translation;

            Assert.Equal(25f, scene.FrameRate);
            Assert.Equal(640, scene.Width);
            Assert.Equal(-3f, ((Scene.Vector3)translation[0].Value).Z);
            Assert.Equal(1f, translation[1].Time);
            Assert.Equal(35.5f, ((Scene.Key[])cam.FocalLength)[0].Value);
            Assert.Equal(1, ((Scene.Light)scene.GetSceneObject(2)).ParentId);
            Assert.Equal(Scene.SceneObject.AbsentParentId, scene.GetSceneObject(1).ParentId);
            var plate = (Scene.VideoSequence)scene.GetElement("Plate");
            Assert.Equal(Scene.VideoSequence.BlendMode.Screen, plate.Blend);
            Assert.Equal(float.MaxValue, plate.EndTime);
            Assert.IsType<Scene.VideoSequence.ColorCorrection>(plate.Effects.Single());
        }

        [Fact]
        public void UnitSizedPlaneAndTextReadBackWithTheirSize()
        {
            var path = Path.Combine(folder, "unit.sof");
            Dorvara.Utilities.Serialization.Extensions.SaveXml(new Scene {
                Elements = new Scene.SceneElement[] {
                    new Scene.Plane { Name = "Card", Id = 1, Width = 1f, Length = 2f },
                    new Scene.Text { Name = "Title", Id = 2, Size = 1f, Kerning = 1f, Leading = 1f },
                }
            }, path);

            var scene = Scene.LoadFromFile(path);
            var plane = (Scene.Plane)scene.GetSceneObject(1);
            var text = (Scene.Text)scene.GetSceneObject(2);

            Assert.Equal(new[] { 1f, 2f }, new[] { plane.Width, plane.Length });
            Assert.Equal(new[] { 1f, 1f, 1f }, new[] { text.Size, text.Kerning, text.Leading });
        }

        [Fact]
        public void KeysTextFollowsTheFirstKeysType()
        {
            var keys = new Scene.KeyCollection { KeysString = "f{0,1.5} {2,-4}" };
            Assert.Equal(new[] { 1.5f, -4f }, keys.Keys.Select(k => (float)k.Value));
            Assert.Equal("f{0,1.5} {2,-4}", keys.KeysString);

            Assert.Null(new Scene.KeyCollection { Keys = new Scene.Key[0] }.KeysString);
            Assert.Null(new Scene.KeyCollection { KeysString = "?{1,2}" }.Keys[0].Value);
            Assert.Throws<FormatException>(() => new Scene.KeyCollection { KeysString = "f1,2" });
            Assert.Throws<FormatException>(() => Scene.Vector3.Parse("[1,2]", null));
        }

        [Fact]
        public void DialogPushesTheSceneToTheLinkAndPullsItBack()
        {
            var path = Path.Combine(folder, "dialog.sof");
            var controller = new CompositorLinkSettingsController(true, true);
            controller.UpdatingToLink += c => c.Scene = MakeScene();
            Scene pulled = null;
            controller.UpdatingFromLink += c => pulled = c.Scene;
            var dialog = controller.Dialog;
            dialog.Show();
            try
            {
                Assert.Equal("Compositor Link", dialog.Text);
                Assert.False(Get<Button>(dialog, "resetLinkButton").Enabled);
                Assert.True(Get<CheckBox>(dialog, "footage").Top > Get<CheckBox>(dialog, "cameras").Top);

                controller.LinkFilePath = path;
                Get<Button>(dialog, "updateLinkButton").PerformClick();
                Assert.True(File.Exists(path));
                Assert.True(Get<Button>(dialog, "resetLinkButton").Enabled);
                Assert.Equal("Update To Link", Get<Button>(dialog, "updateLinkButton").Text);

                dialog.CurrentLinkButtonOperation = CompositorLinkSettings.LinkButtomOperation.UpdateFromLink;
                Get<Button>(dialog, "updateLinkButton").PerformClick();
                Assert.Equal("Cam", pulled.Elements[0].Name);
                Assert.Equal("Update To Link", Get<Button>(dialog, "updateLinkButton").Text);
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void ResetClearsTheLinkAndAnnouncesIt()
        {
            var path = Path.Combine(folder, "reset.sof");
            File.WriteAllText(path, "");
            var controller = new CompositorLinkSettingsController(true, false);
            int linkChanges = 0, scaleChanges = 0;
            controller.LinkChanged += c => linkChanges++;
            controller.GlobalScaleChanged += c => scaleChanges++;
            controller.LinkFilePath = " " + path + " ";
            Get<NumericUpDown>(controller.Dialog, "globalScaleSpinner").Value = 2.5m;
            controller.AllowLights = false;

            Assert.Equal(path, Get<TextBox>(controller.Dialog, "filePathBox").Text);
            Assert.Equal(2.5f, controller.GlobalScale);
            Assert.Equal(1, scaleChanges);
            Assert.False(Get<CheckBox>(controller.Dialog, "lights").Checked);

            controller.ResetLink();
            Assert.Equal("", controller.LinkFilePath);
            Assert.Equal(1m, Get<NumericUpDown>(controller.Dialog, "globalScaleSpinner").Value);
            Assert.Equal("Create After Effects Link", Get<Button>(controller.Dialog, "updateLinkButton").Text);
            Assert.False(Get<Button>(controller.Dialog, "resetLinkButton").Enabled);
            Assert.Equal(1, linkChanges);
            Assert.Equal(2, scaleChanges);

            controller.ResetLink(false);
            Assert.Equal(1, linkChanges);
            controller.Dialog.Dispose();
        }

        [Fact]
        public void WatcherOffersAPullOnlyForOutsideChanges()
        {
            var path = Path.Combine(folder, "watched.sof");
            File.WriteAllText(path, "");
            var controller = new CompositorLinkSettingsController(true, true);
            controller.UpdatingToLink += c => c.Scene = MakeScene();
            var linkChanges = 0;
            controller.LinkChanged += c => linkChanges++;
            var dialog = controller.Dialog;
            dialog.Show();
            try
            {
                controller.LinkFilePath = path;
                Assert.Equal(1, linkChanges);

                controller.UpdateToLink();
                Pump(1500);
                Assert.Equal(CompositorLinkSettings.LinkButtomOperation.UpdateToLink, dialog.CurrentLinkButtonOperation);

                File.AppendAllText(path, "<!-- changed outside -->");
                var watch = Stopwatch.StartNew();
                while (Get<Button>(dialog, "updateLinkButton").Text != "Update From Link" && watch.ElapsedMilliseconds < 10000)
                    Pump(50);
                Assert.Equal(CompositorLinkSettings.LinkButtomOperation.UpdateFromLink, dialog.CurrentLinkButtonOperation);
                Assert.Equal("Update From Link", Get<Button>(dialog, "updateLinkButton").Text);
            }
            finally
            {
                controller.ResetLink(false);
                dialog.Dispose();
            }
        }

        private delegate void LayerAt(IntPtr composition, int index, ref IntPtr layer);

        [Fact]
        public void ExportLeavesALayerUnparentedWhenItsParentIsNotExported()
        {
            // Layer 1 is a light, which the dialog disallows; layer 2 is a camera parented to it.
            var layers = new Mock<AEGP_LayerSuite6>();
            int count = 2;
            IntPtr light = new IntPtr(1), camera = new IntPtr(2);
            var lightType = AEGP_ObjectType.LIGHT;
            var cameraType = AEGP_ObjectType.CAMERA;
            layers.Setup(s => s.AEGP_GetCompNumLayers(It.IsAny<IntPtr>(), out count));
            layers.Setup(s => s.AEGP_GetCompLayerByIndex(It.IsAny<IntPtr>(), It.IsAny<int>(), ref It.Ref<IntPtr>.IsAny))
                .Callback(new LayerAt((IntPtr c, int i, ref IntPtr l) => l = new IntPtr(i + 1)));
            layers.Setup(s => s.AEGP_GetLayerObjectType(light, out lightType));
            layers.Setup(s => s.AEGP_GetLayerObjectType(camera, out cameraType));
            layers.Setup(s => s.AEGP_GetLayerParent(camera, out light));
            var suites = new AEGP_SuiteHandler { LayerSuite6 = layers.Object };
            foreach (var suite in typeof(AEGP_SuiteHandler).GetProperties().Where(p => p.GetValue(suites) == null))
                suite.SetValue(suites, ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(suite.PropertyType))).Object);

            var plugin = new Plugin();
            plugin.Initialize(suites, 1);
            try
            {
                plugin.CompositorLinkDialog.AllowLights = false;
                var scene = plugin.CompositorLinkDialog.UpdateIntermediateScene();

                var exported = Assert.IsType<Scene.Camera>(scene.Elements.Single());
                Assert.Equal(Scene.SceneObject.AbsentParentId, exported.ParentId);
            }
            finally
            {
                plugin.CompositorLinkDialog.Dialog.Dispose();
            }
        }

        private delegate void InPointAndDuration(IntPtr layer, AEGP_LTimeMode mode, ref A_Time inPoint, ref A_Time duration);

        [Fact]
        public void ImportTrimsFootageToTheLengthBetweenItsStartAndEnd()
        {
            var layers = new Mock<AEGP_LayerSuite6>();
            A_Time inPoint = default(A_Time), duration = default(A_Time);
            layers.Setup(s => s.AEGP_SetLayerInPointAndDuration(It.IsAny<IntPtr>(), It.IsAny<AEGP_LTimeMode>(), ref It.Ref<A_Time>.IsAny, ref It.Ref<A_Time>.IsAny))
                .Callback(new InPointAndDuration((IntPtr l, AEGP_LTimeMode m, ref A_Time i, ref A_Time d) => { inPoint = i; duration = d; }));
            var plugin = new Plugin();
            plugin.Initialize(WithMockedSuites(new AEGP_SuiteHandler { LayerSuite6 = layers.Object }), 1);
            var path = Path.Combine(folder, "footage.sof");
            Dorvara.Utilities.Serialization.Extensions.SaveXml(new Scene { FrameRate = 25f, StartTime = 1f, EndTime = 10f,
                Elements = new Scene.SceneElement[] { new Scene.VideoSequence { Name = "Plate", StartTime = 3f, EndTime = 5f } } }, path);
            try
            {
                plugin.CompositorLinkDialog.LinkFilePath = path;
                plugin.CompositorLinkDialog.UpdateFromLink();

                Assert.Equal(2000000, inPoint.value);
                Assert.Equal(2000000, duration.value);
            }
            finally
            {
                plugin.CompositorLinkDialog.Dialog.Dispose();
            }
        }

        private delegate void NewLayerStream(int plugin, IntPtr layer, AEGP_LayerStream which, out IntPtr stream);

        [Fact]
        public void ExportSetsTheClearedOrientationStreamToZero()
        {
            var layers = new Mock<AEGP_LayerSuite6>();
            int count = 1;
            IntPtr camera = new IntPtr(1);
            var cameraType = AEGP_ObjectType.CAMERA;
            layers.Setup(s => s.AEGP_GetCompNumLayers(It.IsAny<IntPtr>(), out count));
            layers.Setup(s => s.AEGP_GetCompLayerByIndex(It.IsAny<IntPtr>(), 0, ref It.Ref<IntPtr>.IsAny))
                .Callback(new LayerAt((IntPtr c, int i, ref IntPtr l) => l = camera));
            layers.Setup(s => s.AEGP_GetLayerObjectType(camera, out cameraType));
            var streams = new Mock<AEGP_StreamSuite4>();
            streams.Setup(s => s.AEGP_GetNewLayerStream(It.IsAny<int>(), camera, It.IsAny<AEGP_LayerStream>(), out It.Ref<IntPtr>.IsAny))
                .Callback(new NewLayerStream((int p, IntPtr l, AEGP_LayerStream w, out IntPtr h) => h = new IntPtr(100 + (int)w)));
            var orientation = new IntPtr(100 + (int)AEGP_LayerStream.ORIENTATION);
            var plugin = new Plugin();
            plugin.Initialize(WithMockedSuites(new AEGP_SuiteHandler { LayerSuite6 = layers.Object, StreamSuite4 = streams.Object }), 1);
            try
            {
                plugin.CompositorLinkDialog.UpdateIntermediateScene();

                streams.Verify(s => s.AEGP_SetStreamValue(It.IsAny<int>(), orientation, ref It.Ref<AEGP_StreamValue2>.IsAny), Times.Once());
            }
            finally
            {
                plugin.CompositorLinkDialog.Dialog.Dispose();
            }
        }

        private static AEGP_SuiteHandler WithMockedSuites(AEGP_SuiteHandler suites)
        {
            foreach (var suite in typeof(AEGP_SuiteHandler).GetProperties().Where(p => p.GetValue(suites) == null))
                suite.SetValue(suites, ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(suite.PropertyType))).Object);
            return suites;
        }

        private static T Get<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls[name];
        }

        private static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
