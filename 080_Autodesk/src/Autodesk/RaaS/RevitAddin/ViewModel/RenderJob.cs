using System.Collections.Generic;
using System.Linq;
using Autodesk.RaaS.RevitAddin.Utility;

namespace Autodesk.RaaS.RevitAddin.ViewModel
{
    /// <summary>
    /// The render job the user sets up in the render dialog: the chosen views, the image width and the
    /// mail notice. Its description (Json) is one scene whose renderings name each chosen camera with
    /// its image size; the scene's file is "$RAASDB_FILEURI", which the upload replaces with the
    /// stored file's address.
    /// </summary>
    internal class RenderJob
    {
        internal RenderJob(string userName, string productVersion)
        {
            UserName = userName;
            ProductVersion = productVersion;
        }

        internal string UserName { get; private set; }

        internal string ProductVersion { get; private set; }

        internal List<ViewNameID> Cameras { get; } = new List<ViewNameID>();

        internal int ImageWidth { get; set; }

        internal bool NotifyUserByMail { get; set; }

        /// <summary>The chosen view names, comma-separated.</summary>
        internal string SelectedCameras
        {
            get { return string.Join(",", Cameras.Select(v => v.ViewName)); }
        }

        internal string Json
        {
            get
            {
                var renderings = Cameras.Select(v => new Dictionary<string, object>
                {
                    { "RenderingType", (v.IsSolarStudy ? RenderingType.solarstudy : RenderingType.image).ToString() },
                    { "ImageInfo", new Dictionary<string, object>
                        {
                            { "ImageParams", new Dictionary<string, object> { { "RenderResolutionX", ImageWidth }, { "RenderResolutionY", ImageWidth } } },
                            { "Render", new Dictionary<string, object> { { "RenderCameraName", v.ViewName } } },
                        } },
                }).ToList();
                var scene = new Dictionary<string, object>
                {
                    { "SourceFile", "$RAASDB_FILEURI" },
                    { "UserId", UserName },
                    { "ProductVersion", ProductVersion },
                    { "Renderings", renderings },
                };
                return JSONHelper.ToJsonFromObject(new Dictionary<string, object> { { "Scenes", new[] { scene } } });
            }
        }
    }
}
