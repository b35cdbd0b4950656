using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Autodesk.RaaS.API;
using Autodesk.RaaS.RevitAddin.Utility;
using Autodesk.RaaS.RevitAddin.ViewModel;
using Autodesk.Revit;
using Xunit;

namespace Autodesk.RaaS.RevitAddin.Tests
{
    // The add-in's settings name the cloud stand-in's port (8651), so the tests take turns.
    [Collection("Cloud stand-in")]
    public class CloudRenderTests
    {
        private static AdWebServicesBaseUI SignedIn()
        {
            AdWebServicesBaseUI ui = AdWebServicesBaseUI.GetInstance();
            ui.Login();
            return ui;
        }

        private static string Uploaded(AdWebServicesBaseUI ui, string content, out string folderId)
        {
            RenderServiceEntry.UserStorageAuthentication(ui, out folderId);
            string file = Path.GetTempFileName();
            System.IO.File.WriteAllText(file, content);
            string fileId;
            RenderServiceEntry.UploadFile(ui, file, folderId, out fileId);
            System.IO.File.Delete(file);
            return fileId;
        }

        private static string Job(string fileUrl)
        {
            var job = new RenderJob("anna", "2015") { ImageWidth = 800 };
            job.Cameras.Add(new ViewNameID(5, "{3D}"));
            return job.Json.Replace("$RAASDB_FILEURI", fileUrl);
        }

        [Fact]
        public void UploadedSceneIsRenderedForEachChosenCamera()
        {
            using (new RaaSCloudStandIn.RaaSCloudStandIn(8651))
            {
                AdWebServicesBaseUI ui = SignedIn();
                string folderId;
                string fileId = Uploaded(ui, "scene", out folderId);

                List<JobIdNamePair> jobs;
                RenderServiceEntry.Render(ui, Job(NitrogenRestClient.GetStoredItemUrl(StorageItemType.File, "@me", "raas", folderId, fileId)), out jobs);
                RenderingStatus status;
                float progress;
                RenderServiceEntry.QueryRenderStatus(ui, jobs[0].id, out status, out progress);

                Assert.Equal("{3D}", Assert.Single(jobs).name);
                Assert.Equal(RenderingStatus.Succeed, status);
            }
        }

        [Fact]
        public void SecondManifestOfASceneGetsTheNextFreeName()
        {
            using (new RaaSCloudStandIn.RaaSCloudStandIn(8651))
            {
                AdWebServicesBaseUI ui = SignedIn();
                string folderId;
                string fileId = Uploaded(ui, "scene", out folderId);
                var cameras = new List<string> { "{3D}" };
                string first = null, second = null, manifestId;

                RenderServiceEntry.CreateManifestFile(ui, "/tmp/Tower.spd", cameras, folderId, fileId, 5, DateTime.Now, folderId, ref first, out manifestId);
                RenderServiceEntry.CreateManifestFile(ui, "/tmp/Tower.spd", cameras, folderId, fileId, 5, DateTime.Now, folderId, ref second, out manifestId);

                Assert.Equal("Tower.spd", first);
                Assert.Equal("Tower(2).spd", second);
            }
        }

        [Fact]
        public void AnUnknownJobIsNotFound()
        {
            using (new RaaSCloudStandIn.RaaSCloudStandIn(8651))
            {
                RenderingStatus status;
                float progress;

                RenderServiceEntry.QueryRenderStatus(SignedIn(), "no-such-job", out status, out progress);
                Assert.Equal(RenderingStatus.NotFound, status);
            }
        }

        [Fact]
        public void MailChoicesSentInARowDoNotWaitForAConnection()
        {
            using (new RaaSCloudStandIn.RaaSCloudStandIn(8651))
            {
                // The web site is reached over two connections at a time; a third choice waits for one.
                Task sent = Task.Run(() => { for (int i = 0; i < 3; i++) RenderServiceEntry.EmailNotification("anna", true); });
                Assert.True(sent.Wait(TimeSpan.FromSeconds(20)));
            }
        }

        [Fact]
        public void UploadIntoAFolderTheStorageLacksIsAnUploadError()
        {
            using (new RaaSCloudStandIn.RaaSCloudStandIn(8651))
            {
                string fileId;
                Assert.Throws<UploadException>(() => RenderServiceEntry.UploadFile(SignedIn(), typeof(CloudRenderTests).Assembly.Location, "404", out fileId));
            }
        }

        [Fact]
        public void RenderSizeOfAViewNotOfferedIsRefused()
        {
            Assert.Throws<InvalidOperationException>(() => RetrievedJsonModifier.SetRenderResolutionToJsonString(Job("$RAASDB_FILEURI"), new Dictionary<string, ViewNameID>(), new RenderSetting()));
        }
    }
}
