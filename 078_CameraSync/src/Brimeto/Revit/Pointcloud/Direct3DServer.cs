/*
 * Supplies three pieces used elsewhere in the add-in: a blocking delay, a static store of the
 * Revit application and document captured from an external command, and a DirectContext3D server
 * that accepts only 3D views. The server reports its identity strings and GUID from a string
 * table, declares a fixed bounding cube, and opts out of the transparent pass and of handles. Its
 * RenderScene reads the draw-context camera and the view's eye, forward and up vectors.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Newtonsoft.Json;

namespace Brimeto.Revit.Pointcloud
{
    public static class Wait
    {
        /// <summary>
        /// Spins on a stopwatch instead of sleeping, so the calling thread and one CPU core stay
        /// busy for the whole interval; zero or a negative value returns at once.
        /// </summary>
        public static void Seconds(double seconds)
        {

            var watch = new System.Diagnostics.Stopwatch();
            watch.Start();
            while (watch.Elapsed.TotalSeconds < seconds) { }
            watch.Stop();
        }
    }
    public static class RevitContext
    {
        public static UIApplication UiApp { get; private set; }
        public static UIDocument UiDoc { get; private set; }
        public static Document Doc { get; private set; }

        /// <summary>
        /// Must run before anything reads Doc, such as the ScanManager constructor; UiDoc and Doc
        /// are null when Revit has no active document.
        /// </summary>
        public static void Set(ExternalCommandData commandData)
        {
            UiApp = commandData.Application;
            UiDoc = UiApp.ActiveUIDocument;
            Doc = UiDoc?.Document;
        }

        public static void Clear()
        {
            UiApp = null;
            UiDoc = null;
            Doc = null;
        }
    }
}

public class CameraDirectContextServer : IDirectContext3DServer
{
    public static readonly Guid ServerGuid = new Guid(Strings.StringTable.GetString5());

    public bool CanExecute(View dBView)
    {
        return dBView is View3D;
    }

    public string GetApplicationId()
    {
        return Strings.StringTable.GetString0();
    }

    /// <summary>
    /// Returns the same cube from -10 to 10 on every axis, whatever the view.
    /// </summary>
    public Outline GetBoundingBox(View dBView)
    {
        return new Outline(new XYZ(-10.0, -10.0, -10.0), new XYZ(10.0, 10.0, 10.0));
    }

    public string GetDescription()
    {
        return Strings.StringTable.GetString1();
    }

    public string GetName()
    {
        return Strings.StringTable.GetString2();
    }

    public Guid GetServerId()
    {
        return ServerGuid;
    }

    public string GetSourceId()
    {
        return Strings.StringTable.GetString3();
    }

    public string GetVendorId()
    {
        return Strings.StringTable.GetString4();
    }

    public bool UseInTransparentPass(View dBView)
    {
        return false;
    }

    public bool UsesHandles()
    {
        return false;
    }

    public void RenderScene(View dBView, DisplayStyle displayStyle)
    {
        if (dBView is View3D view3d)
        {
            var camera = DrawContext.GetCamera();
            var viewOrientation = view3d.GetOrientation();
            var position = viewOrientation.EyePosition;
            var viewDir = viewOrientation.ForwardDirection;
            var upDir = viewOrientation.UpDirection;
        }
    }

    public ExternalServiceId GetServiceId()
    {
        return ExternalServices.BuiltInExternalServices.DirectContext3DService;
    }
}
