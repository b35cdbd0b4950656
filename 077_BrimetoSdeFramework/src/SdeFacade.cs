/*
 * Wraps the Brimeto.Sde library for the client: it starts the library, opens, creates, switches
 * and deletes databases, imports scan files, and streams cloud scans in through Connect. Opening
 * or creating a database builds the view, the camera and the display list once.
 * RefreshDisplayModelList then fills the display list from the database's scan ids, using cached
 * models and visibility flags. Render takes the client camera, resizes the buffers when the window
 * changes, renders until complete and turns each covered pixel back into a world point in feet.
 * ConvertToSdeViewPoint and Get3dPoint map between feet in the world and screen pixels, while SDE
 * works in metres.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Brimeto.BasicTypes;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Brimeto.Sde;
using Brimeto.SdeFramework.Interface;
using Point = Brimeto.CYVEVIA.Foundation.Geometry.Point;
using Task = System.Threading.Tasks.Task;

namespace Brimeto.SdeFramework;
/// <summary>
/// Interface layer (AKA) between Brimeto.Sde and AppClient for pointcloud data in CG 
/// </summary>
public class SdeFacade :ISdeFacade
{
    private const double MaxProgress = 100d;

    /// <summary>
    /// Every opened or created database, keyed by the path it came from; _db is the one currently
    /// in use.
    /// </summary>
    private Dictionary<string, Database> _databases = new Dictionary<string, Database>();
    private Database _db;
    private bool _initialized;
    private readonly string _logFile = Path.Combine(Path.GetTempPath(), "SdeFacade.log");
    /// <summary>
    /// Start at 1280x800 and are replaced by the client's pixel size the first time Render sees a
    /// different size.
    /// </summary>
    private int WindowWidth = 1280;
    private int WindowHeight = 800;
    private int[] _colorBuffer;
    private int[] _depthBuffer;
    private ColorMode _colorMode = Brimeto.SdeFramework.ColorMode.PointLuminance;
    private VisibilityMode _visibilityMode;
    private PointSize _pointSize;
    /// <summary>
    /// Render and CancelRender share this lock, so a cancel never runs in the middle of a render
    /// pass.
    /// </summary>
    private object _syncRender = new object();
    /// <summary>
    /// Models and visibility flags are keyed by ScanId.Id and kept across refreshes, so a scan
    /// keeps the same Model object each time it is shown again.
    /// </summary>
    private Dictionary<Guid, Model> _cachedModels = new Dictionary<Guid, Model>();
    private Dictionary<Guid, bool> _cachedVisibility = new Dictionary<Guid, bool>();

    public SdeFacade()
    {
        // Both buffers hold one int per pixel, row after row, 1,024,000 entries at the default
        // size.
        _colorBuffer = new int[WindowWidth * WindowHeight];
        _depthBuffer = new int[WindowWidth * WindowHeight];

        Initialize();
    }

    //singleton
    private static readonly SdeFacade _instance = new SdeFacade();
    public static SdeFacade Instance
    {
        get { return _instance; }
    }

    //returns current db opened with one
    //for deleting, saving, closing, etc...
    public Database SdeDb { get { return _db; } }
    public DisplayModelList DisplayList { get; private set; }

    public bool UseSdeViewBuffer { get; set; } = true;

    /// <summary>
    /// True when no view exists yet, so callers waiting on completion do not block before a
    /// database is open.
    /// </summary>
    public bool IsRenderComplete => SdeViewHandler == null || ((SdeViewHandler != null) && SdeViewHandler.IsRenderComplete());

    //for importing file
    public delegate void NewModelDelegate(ScanId scan, long colorindex);

    public List<Interface.CloudPoint> CloundPointsFromBuffer { get; private set; } = new List<Interface.CloudPoint>();

    public Camera SdeCamera { get; private set; }

    /// <summary>
    /// The mode is always stored, but it reaches the view only once a view exists.
    /// InitializeSdeObjects gives a new view TrueColor no matter what is stored here.
    /// </summary>
    public ColorMode ColorMode
    {
        get => _colorMode;
        set
        {
            _colorMode = value;
            if (SdeViewHandler != null)
            {
                UpdateSdeViewForChanges(_colorMode);
            }
        }
    }

    public VisibilityMode VisibilityMode
    {
        get => _visibilityMode;
        set
        {
            _visibilityMode = value;
            if (SdeViewHandler != null)
            {
                UpdateSdeViewForChanges(_visibilityMode);
            }
        }
    }

    public PointSize PointSize
    {
        get => _pointSize;
        set
        {
            _pointSize = value;
            if (SdeViewHandler != null)
            {
                UpdateSdeViewForChanges(_pointSize);
            }
        }
    }

    //update the functionality in SdeView 
    private void UpdateSdeViewForChanges(ColorMode cm)
    {
        var colorMode = SdeColorMode.PointLuminance;
        switch (cm)
        {
            case Brimeto.SdeFramework.ColorMode.ColorCodedIntensity:
                colorMode =  SdeColorMode.ColorCodedIntensity;
                break;
            case Brimeto.SdeFramework.ColorMode.PointLuminance:
                colorMode =  SdeColorMode.PointLuminance;
                break;
            case Brimeto.SdeFramework.ColorMode.TrueColor:
                colorMode =  SdeColorMode.TrueColor;
                break;
            case Brimeto.SdeFramework.ColorMode.Height:
                colorMode =  SdeColorMode.Height;
                break;
        }
        SdeViewHandler.SetDefaultColorMode(colorMode);
    }
    
    //update the functionality in SdeView 
    private void UpdateSdeViewForChanges(VisibilityMode vm)
    {
        var VisMode = SdeVisibilityMode.None;
        switch (vm)
        {
            case Brimeto.SdeFramework.VisibilityMode.Full:
                VisMode =  SdeVisibilityMode.None;
                break;
            case Brimeto.SdeFramework.VisibilityMode.Inside:
                VisMode =  SdeVisibilityMode.Inside;
                break;
            case Brimeto.SdeFramework.VisibilityMode.Outline:
                VisMode = SdeVisibilityMode.Outline;
                break;

        }
        SdeViewHandler.SetVisibilityMode(VisMode);
    }

    //update the functionality in all loaded scansId
    private void UpdateSdeViewForChanges(PointSize ps)
    {
        var PtSize = SdePointSize.Small;
        switch (ps)
        {
            case Brimeto.SdeFramework.PointSize.Small:
                PtSize = SdePointSize.Small;
                break;
            case Brimeto.SdeFramework.PointSize.Middle:
                // The facade's Middle corresponds to SDE's Medium.
                PtSize = SdePointSize.Medium;
                break;
            case Brimeto.SdeFramework.PointSize.Big:
                PtSize = SdePointSize.Big;
                break;
            case Brimeto.SdeFramework.PointSize.ExtraLarge:
                PtSize = SdePointSize.ExtraLarge;
                break;
        }
        foreach (var scan in DisplayList)
        {
            scan.SetPointSize(PtSize);
        }

    }

    public Brimeto.Sde.View SdeViewHandler { get; internal set; }
    public List<Interface.CloudPoint> RenderingPoints { get; set; } = new List<Interface.CloudPoint>();


    /// <summary>
    /// An existing file at dbPath is deleted first, which also clears the model cache and the
    /// display list, so the new database always starts empty.
    /// </summary>
    public void CreateDatabase(string dbPath)
    {
        if (!_initialized)
        {
            Initialize();
        }

        if (File.Exists(dbPath))
        {
            DeleteDatabase(dbPath);
        }

        InitializeSdeObjects();
        _db = Brimeto.Sde.Database.Create(dbPath);
        // Dictionary.Add throws if dbPath is still registered; the DeleteDatabase call above
        // removes the entry only when the file existed.
        _databases.Add(dbPath, _db);
        Log($"Create new database: {dbPath}");
    }

    private void InitializeSdeObjects()
    {
        // The view acts as the marker: the display list, camera and view are built together once
        // and then reused for every database opened later.
        if (SdeViewHandler == null)
        {
            DisplayList = new DisplayModelList();
            SdeCamera = new Camera();
            SdeViewHandler = CreateView(WindowWidth, WindowHeight);
            SdeViewHandler.SetDefaultColorMode(SdeColorMode.TrueColor);
        }
    }


    /// <summary>
    /// render into buffer for further processing
    /// </summary>
    /// <param name="cameraInfo"></param>
    public void Render(ICameraInfo cameraInfo)
    {
        lock (_syncRender)
        {
            //make sure Render function returns before any SDE Object being disposed.
            if (cameraInfo == null || SdeCamera == null)
                return;

            // The camera must be updated before the resize check and the render, because the
            // render reads SdeCamera's matrices.
            UpdateCamera(cameraInfo);
            if (cameraInfo != null)
            {
                if (WindowWidth != cameraInfo.WidthInPixel ||
                    WindowHeight != cameraInfo.HeightInPixel)
                {
                    WindowWidth = cameraInfo.WidthInPixel;
                    WindowHeight = cameraInfo.HeightInPixel;

                    // The view and both buffers are resized together, so the buffer length always
                    // matches width times height for RenderColorAndDepthBuffer.
                    SdeViewHandler.Resize(WindowWidth, WindowHeight);
                    _colorBuffer = new int[WindowWidth * WindowHeight];
                    _depthBuffer = new int[WindowWidth * WindowHeight];
                }
            }
            var renderResult = RenderColorAndDepthBuffer(ref _colorBuffer, ref _depthBuffer);

            CloundPointsFromBuffer.Clear();
            RenderingPoints.Clear();
            // RenderingPoints is only cleared here; the new points go into CloundPointsFromBuffer.
            CloundPointsFromBuffer.AddRange(renderResult);
        }
    }
    public IEnumerable<ScanId> Connect(string pointCloudName, string cloudUrl, CancellationToken token , bool importFull = true, Action<int> progress = null )
    {        
      
            // FullImport is used when importFull is true, otherwise the InMemory strategy.
            var strategy = importFull
           ? SdeConnectStrategy.FullImport
           : SdeConnectStrategy.InMemory;
            pointCloudName = importFull ? pointCloudName : pointCloudName + "_ForSDE";

            List<ScanId> connectedScanIds = new List<ScanId>();
            bool isfirst = true;
            // Only the first scan is checked: if its squared distance from the origin is over 10,
            // its position is moved to the origin. For example, (3,1,1) gives 11 and is moved,
            // while (2,2,1) gives 9 and is kept. Every scan is then added to the result.
            NewModelDelegate newScanCb = (scan, colorindex) =>
            {
                if (isfirst)
                {
                    var origin = new Brimeto.Sde.Ext.Point3D(0, 0, 0);
                    var position = scan.PositionInMeter;
                    var dist2 =
                        position.X *
                        position.X +
                        position.Y *
                        position.Y +
                        position.Z *
                        position.Z;
                    if (dist2 > 10)
                    {
                        origin = position;
                    }

                    if (origin.X != 0 || origin.Y != 0 || origin.Z != 0)
                    {
                        scan.PositionInMeter = new Brimeto.Sde.Ext.Point3D(0, 0, 0);
                    }
                    isfirst = false;
                }

                connectedScanIds.Add(scan);
            };
            double lastReportProgress = 0;
            // Runs on the library's side. It stores the rounded progress for the polling loop
            // below. On cancellation it removes the scans collected so far from the database and
            // returns Stop; it also returns Stop once progress reaches 100.
            var cb = new ProgressionDelegate(
                (progress, nativeData) =>
                {
                    lastReportProgress = Math.Round(progress);
                    if (token.IsCancellationRequested)
                    {
                        RemoveScanIds(connectedScanIds);
                        return SdeCallbackResult.Stop;
                    }

                    return progress < 100 ? 
                    SdeCallbackResult.Continue : 
                    SdeCallbackResult.Stop;
                });

            var newScanIds = new List<ScanId>();
            var newimportedCount = 0;
            var newImportIndex = 0;
            // New scans can arrive from another thread, so they are collected under a lock and
            // handed to newScanCb later by the polling loop.
            var newScanCallback = new Sde.Connect.NewScanCallbackDelegate((scan, nativeData) =>
            {
                lock (newScanIds)
                {
                    newimportedCount++;
                    newImportIndex++;
                    newScanIds.Add(scan);
                }

            });


            var connect = Sde.Connect.Create(_db, cloudUrl);
            connect.Start(strategy, cb, IntPtr.Zero, newScanCallback);
            connect.SetView(SdeViewHandler);

            double currProgress = 0;
            // Polls every 250 ms. When new scans have arrived, they are processed first and
            // progress is not reported in that pass. Otherwise, when progress has moved up by more
            // than 0.1, the project is updated and the whole-number percentage is reported.
            while (lastReportProgress < MaxProgress && ! token.IsCancellationRequested)
            {
                Thread.Sleep(250);
                if (newimportedCount > 0) //update UI first for 250ms
                {
                    var scanIds = new List<ScanId>();
                    lock (newScanIds)
                    {
                        scanIds.AddRange(newScanIds);
                        newScanIds.Clear();
                        newimportedCount = 0;
                    }

                    for (int i = 0; i < scanIds.Count; i++)
                    {
                        // The colour index counts down from the running total. For example, with
                        // newImportIndex at 5 and three drained scans, the indices are 4, 3 and 2.
                        newScanCb.Invoke(scanIds[i], newImportIndex - i - 1);
                    }

                    currProgress = lastReportProgress; //update the current progress
                }
                else if(lastReportProgress>currProgress + 0.1)
                {
                      connect.UpdateProject();
                      currProgress = lastReportProgress;
                      progress?.Invoke(Convert.ToInt32(lastReportProgress));
                }                              
            }
            // After Wait, any scans that arrived after the last poll are handed over here, so none
            // are left out of the result.
            connect.Wait();
            lock (newScanIds)
            {
                for (int i = 0; i < newScanIds.Count; i++)
                {
                    newScanCb.Invoke(newScanIds[i], newImportIndex - i - 1);
                }
                newScanIds.Clear();
                newimportedCount = 0;
            }
            connect.Dispose();
            // Automatic saving is turned off in InitializeSettings, so the database has to be
            // saved explicitly.
            _db.Save();
            return connectedScanIds;
    }

    /// <summary>
    /// Get a list of sde models/scans that is visible , recreate the list when a new point cloud is connected
    /// </summary>
    public void RefreshDisplayModelList()
    {
        if (SdeDb == null)
            return;

        // The current render is cancelled before the display list is cleared, so the view is not
        // rendering a list that is being emptied.
        CancelRender();
        
        DisplayList.Clear();
        foreach (var scanId in GetScanIdList())
        {
            // A model is created and cached for every scan, including hidden ones; only visible
            // models go into DisplayList.
            var model = GetDisplayModel(scanId);
            if (IsVisible(scanId))
            {
                DisplayList.Add(model);
            }
        }
    }
    public Model GetDisplayModel(ScanId scanId)
    {
        Model model = null;
        if (!_cachedModels.ContainsKey(scanId.Id))
        {
            model = new Model(scanId);
            _cachedModels.Add(scanId.Id, model);

            // A first-time model takes any visibility set earlier, or true by default. Writing
            // that value into _cachedVisibility also gives the scan an explicit entry from then
            // on.
            var visible = _cachedVisibility.ContainsKey(scanId.Id) ? _cachedVisibility[scanId.Id] : true;
            SetVisibility(new List<ScanId>() { scanId }, visible);

        }
        else
        {
            model = _cachedModels[scanId.Id];
        }


        return model;
    }

    /// <summary>
    /// Scans with no recorded flag count as visible.
    /// </summary>
    public bool IsVisible(ScanId scanId)
    {
        return !_cachedVisibility.ContainsKey(scanId.Id) ? true : _cachedVisibility[scanId.Id];
    }

    /// <summary>
    /// remove a set of scanIds from SdeDb
    /// </summary>
    /// <param name="scanIds"></param>
    /// <returns></returns>
    public bool RemoveScanIds(IEnumerable<ScanId> scanIds)
    {
        // Any failure is reported as false, not thrown, so the cancel path in Connect can call
        // this without a try block.
        try
        {
            Database.RemoveIdList(scanIds);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Only the flags are updated here; DisplayList changes only on the next
    /// RefreshDisplayModelList.
    /// </summary>
    public void SetVisibility(IEnumerable<ScanId> scanId, bool visible)
    {
        foreach (var scanid in scanId)
        {
            if (_cachedVisibility.ContainsKey(scanid.Id))
            {
                _cachedVisibility[scanid.Id] = visible;
            }
            else
            {
                _cachedVisibility.Add(scanid.Id, visible);
            }
        }
    }

    private void CancelRender()
    {
        lock (_syncRender)
        {
            SdeViewHandler.CancelRender();
        }
    }


    /// <summary>
    /// Converts the 3D world point from Cloud to the VCS
    /// </summary>
    /// <param name="cloudPoint">Point from Cloud</param>
    /// <returns>3D world point converted to point on the screen</returns>
    public Point ConvertToSdeViewPoint(D3Point cloudPoint)
    {
        var P = cloudPoint;
        //SDE cords are in Meters
        var p1 = new Vector4(P.X * 0.3048f, P.Y * 0.3048f, P.Z * 0.3048f, 1);  //homogeneous coords
        // Get modelview and projection matrices


        var mv = SdeCamera.MatrixGlInMeter.ModelView;
        var pm = SdeCamera.MatrixGlInMeter.Projection;

        // Combine projection and modelview matrices
        var mat2 = new Matrix4(new Vector4(mv[0], mv[1], mv[2], mv[3])
                               , new Vector4(mv[4], mv[5], mv[6], mv[7])
                               , new Vector4(mv[8], mv[9], mv[10], mv[11])
                               , new Vector4(mv[12], mv[13], mv[14], mv[15]));

        var mat3 = new Matrix4(new Vector4(pm[0], pm[1], pm[2], pm[3])
             , new Vector4(pm[4], pm[5], pm[6], pm[7])
             , new Vector4(pm[8], pm[9], pm[10], pm[11])
             , new Vector4(pm[12], pm[13], pm[14], pm[15]));

        // Points are projected with projection times modelview. Dividing by W then gives
        // normalised device coordinates from -1 to 1.
        var p2 = mat3 * (mat2 * p1); //Matrix is always on LHS vector RHS

        var x = p2.X / p2.W;
        var y = p2.Y / p2.W;
        var z = p2.Z / p2.W;

        // Map x, y and z to range 0-1
        int wx = (int)((x * 0.5 + 0.5) * WindowWidth);
        int wy = (int)((1 - (y * 0.5 + 0.5)) * WindowHeight);

        return new Point(wx, wy);
    }

    /// <summary>
    /// Retrieves the 3D point from the Cloud from a 2D point on the screen
    /// </summary>
    /// <param name="windowPoint">2D point on the Screen</param>
    /// <returns>3D point from the Cloud</returns>
    public D3Point Get3dPoint(Point windowPoint)
    {
        if (SdeViewHandler == null || SdeCamera == null)
            return D3Point.Null;

        AperturePointPicker picker = null;
        try
        {
             // The window point becomes a fraction of the view size, clamped to 0..1, so picks
             // outside the view snap to its edge.
             double pickerPosU = windowPoint.X / SdeViewHandler.Width;
             pickerPosU = Math.Max(0, Math.Min(1, pickerPosU));
             double pickerPosV = windowPoint.Y / SdeViewHandler.Height;
             pickerPosV = Math.Max(0, Math.Min(1, pickerPosV));
             picker = new AperturePointPicker(new PointUV { U = pickerPosU, V = pickerPosV });
             picker.Size = 40;
             picker.Strategy = SdePickerStrategy.HybridDepthBasedSpatialCloser;
             SdeViewHandler.Pick(picker);
            if (picker.PickingResult.IsPickingFound)
            {
                var p = picker.PickingResult.Point3D;
                // The pick is in metres and is turned back into feet with 3.28084.
                return new D3Point(p.X * 3.28084, p.Y * 3.28084, p.Z * 3.28084);
            }
            else
            {
                return D3Point.Null;
            }
        }
        catch (System.Exception ex)
        {
            // A failed pick returns D3Point.Null just like a miss; the finally block disposes the
            // picker in every case.
            return D3Point.Null;
        }
        finally
        {
            picker?.Dispose();
        }

    }

    public List<CloudPoint> RenderColorAndDepthBuffer(ref int[] colorBufferInt, ref int[] depthBufferInt)
    {
        // With no view or nothing to display, an empty list is returned and the ref buffers are
        // not touched.
        if (SdeViewHandler == null || DisplayList == null || DisplayList.IsEmpty)
        {
            return new List<CloudPoint>();
        }

        var width = (int)SdeViewHandler.Width;
        var height = (int)SdeViewHandler.Height;

        bool renderComplete = false;

        // Render is repeated until the view reports it is complete, so the buffers hold a finished
        // frame before they are read.
        do
        {
           
            SdeViewHandler.Render(SdeCamera, DisplayList.SdeList, ref colorBufferInt, ref depthBufferInt);
            renderComplete = SdeViewHandler.IsRenderComplete();
        }
        while (!renderComplete);

        var cloudPoints = new List<CloudPoint>(depthBufferInt.Length);

        var matrix = SdeCamera.MatrixGlInMeter;

        float[] depth = new float[width * height];

        for (int i = 0; i < width * height; i++)
        {
            // Each int is reinterpreted bit for bit as a float depth; it is not converted by
            // value.
            depth[i] = BitConverter.ToSingle(BitConverter.GetBytes(depthBufferInt[i]), 0);
        }

        var modelview = matrix.ModelView;
        var projection = matrix.Projection;

        var mvmatrix4 = new Matrix4(
            new Vector4(modelview[0], modelview[1], modelview[2], modelview[3])
            , new Vector4(modelview[4], modelview[5], modelview[6], modelview[7])
            , new Vector4(modelview[8], modelview[9], modelview[10], modelview[11])
            , new Vector4(modelview[12], modelview[13], modelview[14], modelview[15]));

        var projectionmatrix4 = new Matrix4(
             new Vector4(projection[0], projection[1], projection[2], projection[3])
             , new Vector4(projection[4], projection[5], projection[6], projection[7])
             , new Vector4(projection[8], projection[9], projection[10], projection[11])
             , new Vector4(projection[12], projection[13], projection[14], projection[15])
        );

        var resultmat = projectionmatrix4 * mvmatrix4;
        // Inverting projection times modelview takes NDC back to world coordinates in metres.
        var resultmatinv = resultmat.Inverse();
        for (int i = 0; i < width * height; i++)
        {
            // Pixels with depth 1 or more are background and produce no point.
            if (depth[i] < 1) //background has depth 1
            {
                var x = i % width;
                // Rows are flipped from the bottom. For example, at 1280x800, i = 1281 gives x = 1
                // and y = 799, so _x ≈ -0.998 and _y ≈ -0.998. Depth is mapped from 0..1 to -1..1.
                var y = height - i / width;
                double _x = 2.0 * x / width - 1.0;
                double _y = 1.0 - 2.0 * y / height;

                double _z = 2 * depth[i] - 1;

                //origin=image + [xnds ynds znds 1] * inv(proj_mat*mv_mat);
                var vec4 = new Vector4(_x, _y, _z, 1);
                var eyecoords = resultmatinv * vec4;

                var X = (float)eyecoords.X / (float)eyecoords.W;
                var Y = (float)eyecoords.Y / (float)eyecoords.W;
                var Z = (float)eyecoords.Z / (float)eyecoords.W;

                var colorInt = colorBufferInt[i];
                // The colour int is read as packed RGB: bits 16 to 23 hold red, bits 8 to 15 green
                // and bits 0 to 7 blue. Anything above bit 23 is ignored.
                var R = (byte)((colorInt >> 16) & 0xFF);
                var G = (byte)((colorInt >> 8) & 0xFF);
                var B = (byte)(colorInt & 0xFF);
                cloudPoints.Add(new CloudPoint()
                {
                    X = X * 3.28084f,
                    Y = Y * 3.28084f,
                    Z = Z * 3.28084f,
                    Color = new SDEColor()
                    {
                        R = R,
                        G = G,
                        B = B
                    }
                });
            }
        }

        return cloudPoints;
    }

    /// <summary>
    /// Update the SDE camera view when user make changes on the camera of the client view
    /// </summary>
    /// <param name="cameraInfo">The new camera infor from the client view</param>
    private void UpdateCamera(ICameraInfo cameraInfo)
    {
        var point = new Brimeto.Sde.Ext.Point3D()
        {
            X = cameraInfo.Eye.X,
            Y = cameraInfo.Eye.Y,
            Z = cameraInfo.Eye.Z
        };

        var cameraUpdir = new Brimeto.Sde.Ext.Vector3D()
        {
            X = cameraInfo.UpDirection.X,
            Y = cameraInfo.UpDirection.Y,
            Z = cameraInfo.UpDirection.Z
        };
        var lookAt = new Brimeto.Sde.Ext.Point3D()
        {
            X = cameraInfo.Target.X,
            Y = cameraInfo.Target.Y,
            Z = cameraInfo.Target.Z
        };

        SdeCamera.LookAtRightHanded(point, lookAt, cameraUpdir);
        if (cameraInfo.IsPerspective)
        {
            var ar = cameraInfo.AspectRatio;
            var fov = cameraInfo.FOVY;
            var near = cameraInfo.Near;
            var far = cameraInfo.Far;
            SdeCamera.PerspectiveRightHanded =
                new Camera.PerspectiveProperty(fov == 0 ? 132 : fov, ar, near, far);
        }
        else
        {
              // An orthographic camera takes its view height from cameraInfo.Height, with the same
              // aspect and clip planes.
              SdeCamera.OrthographicRightHanded = new Camera.OrthographicProperty(
                  cameraInfo.Height,
                  cameraInfo.AspectRatio,
                  cameraInfo.Near,
                  cameraInfo.Far);
        }

         
    }

    //Create sde view
    private View CreateView(long windowWidth, long windowHeight)
    {
        return new View(windowWidth, windowHeight, 500_000_000, SdeBufferType.ColorAndDepth);


    }

    public bool DeleteDatabase(string dbPath)
    {
        try
        {
            // Caches are cleared before closing, because cached models may belong to the database
            // being deleted.
            _cachedModels.Clear();
            DisplayList?.Clear();
            // Closes the database registered under dbPath, if it is open.
            if (_databases.TryGetValue(dbPath, out var target))
            {
                target?.Close();
                // Deleting the current database leaves _db null, so SdeDb and GetScanIdList then
                // report no database.
                if (target == _db)
                    _db = null;
            }

            if (File.Exists(dbPath))
                File.Delete(dbPath);
            if (_databases.ContainsKey(dbPath))
            {
                _databases.Remove(dbPath);
            }

            // SDE keeps a folder beside the file with the same name and a ".vortex" extension; for
            // example "scans.db" pairs with "scans.vortex". It is deleted recursively.
            var path = Path.ChangeExtension(dbPath, ".vortex");
            if (Directory.Exists(path))
            {
                Directory.Delete(path,true);
            }

            Log($"Delete database: {dbPath}");
            return true;
        }
        catch (Exception ex)
        {
            Log($"Error occurred while deleting the sde database, error: {ex.Message}");
            return false;
        }

    }

    public void OpenOrSwitchDatabase(string dbPath)
    {
        if (!_initialized)
        {
            Initialize();
        }

        // A path that was opened before reuses its Database object, so switching back does not
        // open the file again.
        if (_databases.ContainsKey(dbPath))
        {
            _db = _databases[dbPath];
        }
        else
        {
            _db = Database.Open(dbPath);
            _databases.Add(dbPath, _db);
        }

        InitializeSdeObjects();
        Log($"Open Database: {dbPath}");
    }

    public void CloseDatabase(string path)
    {

        if (_databases.ContainsKey(path))
        {
            // Closes the database registered under path, when the path is known.
            var target = _databases[path];
            // Closing the current database clears _db; the shared view, camera and display list
            // are kept for the next database.
            target?.Close();
            if (target == _db)
                _db = null;
            _databases.Remove(path);
        }
    }

    public void Initialize()
    {
        // Initialize can safely be called more than once; the library starts only once until
        // Uninitalize resets the flag.
        if (!_initialized)
        {
            InitializeLibrary();
            InitializeSettings();
            _initialized = true;
            Log("Sde Library initialized.");
        }
    }

    public void Uninitalize()
    {
        if (_initialized)
        {
            Library.Uninit();
            _initialized = false;
            Log("Sde Library uninitialized.");
        }
    }

    /// <summary>
    /// Reset disposes every displayed model. The model cache is cleared too, so later lookups
    /// create new Model objects and do not hand back disposed ones.
    /// </summary>
    public void ResetDisplayModelList()
    {
        DisplayList.Reset();
        _cachedModels.Clear();
    }

    public ScanId ImportTzf(string filename)
    {
        Log("Importing a file:" + filename);
        // Each import assumes a database is open, because _db is dereferenced directly.
        var scanId = _db.ImportTzf(filename);
        _db.Save();
        return scanId;
    }

    public ScanId ImportTzfPreview(string filename)
    {
        Log("Importing a file:" + filename);
        var scanId = _db.ImportTzfPreview(filename);
        _db.Save();
        return scanId;
    }
    public ScanId ImportLas(string filename)
    {
        Log("Importing a file:" + filename);
        var e_resultImport = _db.ImportLas(filename);
        _db.Save();
        // ImportLas returns a result object; only its scanId is passed back.
        return e_resultImport.scanId;
    }

    public ScanId ImportE57(string filename)
    {

        Log("Importing a file:" + filename);
        var newScans = _db.ImportE57(filename);

        _db.Save();

        // E57 files can hold several scans, but only the first id is returned, or the default when
        // there are none.
        return newScans.FirstOrDefault();
    }

    public List<ScanId> GetScanIdList()
    {
        // Returns null, not an empty list, when no database is open.
        return _db?.GetScanIdList().ToList();

    }

    private void InitializeLibrary()
    {
        try
        {
            Library.Init();
            Log("library initialized.");
        }
        catch (SdeException ex)
        {
            Log("Library initialization failed: " + ex.Message);
            // The exception is logged and rethrown, so a failed start is not marked as
            // initialized.
            throw;
        }
    }

    private static void InitializeSettings()
    {
        Library.ScaleFactors = new SdeScaleFactors()
        {
            xFactor = 1,
            yFactor = 1,
            zFactor = 1
        };
        Library.RenderCacheSize = 2000000000;
        Library.CloudCacheSize = 200000000;
        // Automatic saving is switched off, which is why each import and Connect calls Save
        // itself.
        Database.AutomaticSaving(false);
    }

    /// <summary>
    /// Appends a timestamped line to SdeFacade.log in the temp folder; any write failure is
    /// ignored, so logging never throws.
    /// </summary>
    public void Log(string message)
    {
        try
        {
            File.AppendAllText(
            _logFile,
            $"{DateTime.Now}: {message}{Environment.NewLine}");
        }
        catch
        {
                        
        }
    }
}
