using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Brimeto.Sde;

namespace Brimeto.SdeFramework.Interface
{
    /// <summary>
    /// Contract for the point-cloud viewer; callers work through this instead of the underlying
    /// database, camera and view objects.
    /// </summary>
    public interface ISdeFacade
    {

        /// <summary>
        /// Name spelled as declared; renaming it breaks every implementation and caller.
        /// </summary>
        List<CloudPoint> CloundPointsFromBuffer { get; }

        ColorMode ColorMode { get; set; }

        DisplayModelList DisplayList { get; }

        bool IsRenderComplete { get; }

        PointSize PointSize { get; set; }

        List<CloudPoint> RenderingPoints { get; set; }

        Camera SdeCamera { get; }

        Database SdeDb { get; }

        View SdeViewHandler { get; }

        bool UseSdeViewBuffer { get; set; }

        VisibilityMode VisibilityMode { get; set; }

        void CloseDatabase(string path);

        /// <summary>
        /// Gets the 3D point based on the window point that is at the specified location
        /// </summary>
        /// <param name="windowPoint"> actual screen position </param>
        D3Point Get3dPoint(Point windowPoint);

        /// <summary>
        /// Converts the cloud point to sde   view point.
        /// </summary>
        Point ConvertToSdeViewPoint(D3Point cloudPoint);

        void CreateDatabase(string dbPath);
        bool DeleteDatabase(string dbPath);

        /// <summary>
        /// List of scans added to the database.
        /// </summary>
        List<ScanId> GetScanIdList();

        ScanId ImportE57(string filename);
        ScanId ImportLas(string filename);
        ScanId ImportTzf(string filename);
        ScanId ImportTzfPreview(string filename);
        void Initialize();
        void OpenOrSwitchDatabase(string dbPath);

        /// <summary>
        /// Gets the display model associated with the scanid.
        /// </summary>
        Model GetDisplayModel(ScanId scanId);

        bool IsVisible(ScanId scanId);
        /// <summary>
        /// The bool reports whether the removal succeeded.
        /// </summary>
        bool RemoveScanIds(IEnumerable<ScanId> scanIds);
        void SetVisibility(IEnumerable<ScanId> scanId, bool visible);

        void RefreshDisplayModelList();

        /// <summary>
        /// Draws the visible scans using the eye, target, clipping and pixel size given by the
        /// camera description.
        /// </summary>
        void Render(ICameraInfo cameraInfo);
        /// <summary>
        /// Returns the scans created for the cloud point cloud; the token lets a long connection be
        /// cancelled, and progress may be null.
        /// </summary>
        IEnumerable<ScanId> Connect(string pointCloudName, string cloudUrl, CancellationToken token, bool importFull = true,
            Action<int> progress = null);
        void Uninitalize();
        void ResetDisplayModelList();
    }
}
