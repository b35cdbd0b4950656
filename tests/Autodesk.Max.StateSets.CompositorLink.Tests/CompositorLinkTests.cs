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
        private delegate void NewLayerStream(int plugin, IntPtr layer, AEGP_LayerStream which, out IntPtr stream);
        private delegate void KeyTime(IntPtr stream, int index, AEGP_LTimeMode mode, ref A_Time time);
        private delegate void StreamType(IntPtr stream, ref AEGP_StreamType type);
        private delegate void NewComp(IntPtr folder, string name, int width, int height, ref A_Ratio aspect, ref A_Time duration, ref A_Ratio rate, ref IntPtr comp);

        private static readonly IntPtr Layer = new IntPtr(1);

        private static IntPtr StreamOf(AEGP_LayerStream which) { return new IntPtr(100 + (int)which); }

        /// <summary>
        /// A composition starting at 0 s with one layer of the given type; each of the layer's
        /// streams has its own handle.
        /// </summary>
        private static AEGP_SuiteHandler OneLayer(AEGP_ObjectType type, Mock<AEGP_StreamSuite4> streams = null)
        {
            var layers = new Mock<AEGP_LayerSuite6>();
            int count = 1;
            layers.Setup(s => s.AEGP_GetCompNumLayers(It.IsAny<IntPtr>(), out count));
            layers.Setup(s => s.AEGP_GetCompLayerByIndex(It.IsAny<IntPtr>(), 0, ref It.Ref<IntPtr>.IsAny))
                .Callback(new LayerAt((IntPtr c, int i, ref IntPtr l) => l = Layer));
            layers.Setup(s => s.AEGP_GetLayerObjectType(Layer, out type));
            streams = streams ?? new Mock<AEGP_StreamSuite4>();
            streams.Setup(s => s.AEGP_GetNewLayerStream(It.IsAny<int>(), Layer, It.IsAny<AEGP_LayerStream>(), out It.Ref<IntPtr>.IsAny))
                .Callback(new NewLayerStream((int p, IntPtr l, AEGP_LayerStream w, out IntPtr h) => h = StreamOf(w)));
            var comps = new Mock<AEGP_CompSuite7>();
            var start = new A_Time { value = 0, scale = 1 };
            comps.Setup(s => s.AEGP_GetCompDisplayStartTime(It.IsAny<IntPtr>(), out start));
            return new AEGP_SuiteHandler { LayerSuite6 = layers.Object, StreamSuite4 = streams.Object, CompSuite7 = comps.Object };
        }

        private static AEGP_SuiteHandler WithMockedSuites(AEGP_SuiteHandler suites)
        {
            foreach (var suite in typeof(AEGP_SuiteHandler).GetProperties().Where(p => p.GetValue(suites) == null))
                suite.SetValue(suites, ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(suite.PropertyType))).Object);
            return suites;
        }

        private static Scene Export(AEGP_SuiteHandler suites)
        {
            var plugin = new Plugin();
            plugin.Initialize(WithMockedSuites(suites), 1);
            try { return plugin.CompositorLinkDialog.UpdateIntermediateScene(); }
            finally { plugin.CompositorLinkDialog.Dialog.Dispose(); }
        }

        /// <summary>Imports a link scene that runs from 1 s to 10 s.</summary>
        private void Import(AEGP_SuiteHandler suites, Scene.SceneElement element)
        {
            var plugin = new Plugin();
            plugin.Initialize(WithMockedSuites(suites), 1);
            var path = Path.Combine(folder, "import.sof");
            Dorvara.Utilities.Serialization.Extensions.SaveXml(new Scene { FrameRate = 25f, StartTime = 1f, EndTime = 10f, Elements = new[] { element } }, path);
            try
            {
                plugin.CompositorLinkDialog.LinkFilePath = path;
                plugin.CompositorLinkDialog.UpdateFromLink();
            }
            finally { plugin.CompositorLinkDialog.Dialog.Dispose(); }
        }

        [Fact]
        public void ImportTrimsFootageToTheLengthBetweenItsStartAndEnd()
        {
            var layers = new Mock<AEGP_LayerSuite6>();
            A_Time inPoint = default(A_Time), duration = default(A_Time);
            layers.Setup(s => s.AEGP_SetLayerInPointAndDuration(It.IsAny<IntPtr>(), It.IsAny<AEGP_LTimeMode>(), ref It.Ref<A_Time>.IsAny, ref It.Ref<A_Time>.IsAny))
                .Callback(new InPointAndDuration((IntPtr l, AEGP_LTimeMode m, ref A_Time i, ref A_Time d) => { inPoint = i; duration = d; }));

            Import(new AEGP_SuiteHandler { LayerSuite6 = layers.Object }, new Scene.VideoSequence { Name = "Plate", StartTime = 3f, EndTime = 5f });

            Assert.Equal(2000000, inPoint.value);
            Assert.Equal(2000000, duration.value);
        }

        [Fact]
        public void ImportAddsAFootageGroupThroughTheItemOfItsNewComposition()
        {
            var comps = new Mock<AEGP_CompSuite7>();
            IntPtr comp = new IntPtr(20), item = new IntPtr(21);
            comps.Setup(s => s.AEGP_CreateComp(It.IsAny<IntPtr>(), It.IsAny<string>(), It.IsAny<int>(), It.IsAny<int>(), ref It.Ref<A_Ratio>.IsAny, ref It.Ref<A_Time>.IsAny, ref It.Ref<A_Ratio>.IsAny, ref It.Ref<IntPtr>.IsAny))
                .Callback(new NewComp((IntPtr f, string n, int w, int h, ref A_Ratio a, ref A_Time d, ref A_Ratio r, ref IntPtr c) => c = comp));
            comps.Setup(s => s.AEGP_GetItemFromComp(comp, out item));
            var layers = new Mock<AEGP_LayerSuite7>();

            Import(new AEGP_SuiteHandler { CompSuite7 = comps.Object, LayerSuite7 = layers.Object }, new Scene.VideoSequenceGroup { Name = "Plates", Width = 64, Height = 48 });

            layers.Verify(s => s.AEGP_AddLayer(item, It.IsAny<IntPtr>(), out It.Ref<IntPtr>.IsAny), Times.Once());
        }

        [Fact]
        public void ImportMakesAnAmbientLightAmbient()
        {
            var comps = new Mock<AEGP_CompSuite7>();
            var light = Layer;
            comps.Setup(s => s.AEGP_CreateLightInComp("Sky", It.IsAny<A_FloatPoint>(), It.IsAny<IntPtr>(), out light));
            var lights = new Mock<AEGP_LightSuite2>();

            Import(new AEGP_SuiteHandler { CompSuite7 = comps.Object, LightSuite2 = lights.Object }, new Scene.Light { Name = "Sky", Type = Scene.Light.LightType.Ambient });

            lights.Verify(s => s.AEGP_SetLightType(light, AEGP_LightType.AMBIENT), Times.Once());
        }

        [Fact]
        public void ImportWritesTheTextSizeWithADecimalPointWhateverTheCulture()
        {
            var comps = new Mock<AEGP_CompSuite7>();
            var text = Layer;
            comps.Setup(s => s.AEGP_CreateTextLayerInComp(It.IsAny<IntPtr>(), out text));
            var streams = new Mock<AEGP_StreamSuite4>();
            streams.Setup(s => s.AEGP_GetStreamType(It.IsAny<IntPtr>(), ref It.Ref<AEGP_StreamType>.IsAny))
                .Callback(new StreamType((IntPtr h, ref AEGP_StreamType t) => t = AEGP_StreamType.TEXT_DOCUMENT));
            var scripts = new Mock<AEGP_UtilitySuite5>();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Import(new AEGP_SuiteHandler { CompSuite7 = comps.Object, StreamSuite4 = streams.Object, UtilitySuite5 = scripts.Object },
                    new Scene.Text { Name = "Title", StringValue = "Hello", Size = 21f });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            scripts.Verify(s => s.AEGP_ExecuteScript(It.IsAny<int>(), It.Is<string>(script => script.Contains("fontSize = 18.9;")), It.IsAny<bool>(), out It.Ref<IntPtr>.IsAny, out It.Ref<IntPtr>.IsAny), Times.Once());
        }

        [Fact]
        public void ExportSetsTheClearedOrientationStreamToZero()
        {
            var streams = new Mock<AEGP_StreamSuite4>();

            Export(OneLayer(AEGP_ObjectType.CAMERA, streams));

            streams.Verify(s => s.AEGP_SetStreamValue(It.IsAny<int>(), StreamOf(AEGP_LayerStream.ORIENTATION), ref It.Ref<AEGP_StreamValue2>.IsAny), Times.Once());
        }

        [Fact]
        public void ExportAddsTheUnkeyedOrientationToRotationKeysThatStartLater()
        {
            // X rotation has one keyframe at 1 s; the orientation has none, so it is read at 0 s.
            var keys = new Mock<AEGP_KeyframeSuite4>();
            int one = 1;
            keys.Setup(s => s.AEGP_GetStreamNumKFs(StreamOf(AEGP_LayerStream.XROTATION), out one));
            keys.Setup(s => s.AEGP_GetKeyframeTime(StreamOf(AEGP_LayerStream.XROTATION), 0, It.IsAny<AEGP_LTimeMode>(), ref It.Ref<A_Time>.IsAny))
                .Callback(new KeyTime((IntPtr h, int i, AEGP_LTimeMode m, ref A_Time t) => t = new A_Time { value = 1, scale = 1 }));
            var suites = OneLayer(AEGP_ObjectType.CAMERA);
            suites.KeyframeSuite3 = suites.KeyframeSuite4 = keys.Object;

            var camera = (Scene.Camera)Export(suites).Elements.Single();

            Assert.Equal(new[] { 0f, 1f }, camera.RotationX.Keys.Select(k => k.Time));
            Assert.All(camera.RotationX.Keys, k => Assert.IsType<float>(k.Value));
        }

        [Fact]
        public void ExportGivesFootageTimesFromTheCompositionStart()
        {
            var suites = OneLayer(AEGP_ObjectType.AV);
            IntPtr source = new IntPtr(9);
            var itemType = AEGP_ItemType.FOOTAGE;
            A_Time start = new A_Time { value = 1, scale = 1 }, inPoint = new A_Time { value = 2, scale = 1 }, duration = new A_Time { value = 3, scale = 1 };
            var layers = Mock.Get(suites.LayerSuite6);
            layers.Setup(s => s.AEGP_GetLayerSourceItem(Layer, out source));
            layers.Setup(s => s.AEGP_GetLayerInPoint(Layer, It.IsAny<AEGP_LTimeMode>(), out inPoint));
            layers.Setup(s => s.AEGP_GetLayerDuration(Layer, It.IsAny<AEGP_LTimeMode>(), out duration));
            var items = new Mock<AEGP_ItemSuite8>();
            items.Setup(s => s.AEGP_GetItemType(source, out itemType));
            Mock.Get(suites.CompSuite7).Setup(s => s.AEGP_GetCompDisplayStartTime(It.IsAny<IntPtr>(), out start));
            suites.ItemSuite8 = items.Object;

            var footage = (Scene.VideoSequence)Export(suites).Elements.Single();

            Assert.Equal(3f, footage.StartTime);
            Assert.Equal(6f, footage.EndTime);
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
