/*
 * Reads the active Revit 3D view's camera and writes it into one shared CameraState, converting
 * positions from feet to meters. UpdateCamera is the entry point: it takes the window's pixel
 * size, then branches on orthographic or perspective, and both handlers derive target and extent
 * from the open UI view's zoom corners before the state is marked computed. GetDepthRange
 * separately projects the zoom box onto the view direction to get near and far distances. Other
 * helpers read view bounds or the drawing area, or draw a tagged model line inside a transaction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Strings;
namespace CameraSync
{
    internal class ViewCameraSync : CameraSyncBase
    {
        /// <summary>
        /// Created once in the constructor and returned by CameraInfo; UpdateCamera changes it in
        /// place, so anyone holding the reference sees each update.
        /// </summary>
        private CameraState _cameras;

        private Brimeto.Sde.Database _sdeDB;


        public ViewCameraSync()
        {
            _cameras = new CameraState();
        }


        public Brimeto.Sde.Database Database
        {
            get { return _sdeDB; }
            set { _sdeDB = value; }
        }


        public override CameraState CameraInfo => _cameras;

        /// <summary>
        /// Leaves the state untouched when there is no active document or the active graphical view
        /// is not a View3D.
        /// </summary>
        public override void UpdateCamera(UIApplication uiapp)
        {

            if (uiapp.ActiveUIDocument == null)
            {
                return;
            }

            UIDocument uidoc = uiapp.ActiveUIDocument;
            if (!(uidoc.ActiveGraphicalView is View3D aView))
            {
                return;
            }
            // Pixel size comes from the open UI view of the active view. If the rectangle is null, the previous
            // size or the 1280 × 800 default is kept.
            Autodesk.Revit.DB.Rectangle rw = uidoc.GetOpenUIViews().FirstOrDefault(q => q.ViewId == aView.Id)?.GetWindowRectangle();
            // Example: Left 100, Right 1380, Top 50, Bottom 850 gives 1280 × 800. A null rectangle
            // means no open UI view matches, and the handler below then throws.
            if (rw != null)
            {
                _cameras.WidthInPixel = rw.Right - rw.Left;
                _cameras.HeightInPixel = rw.Bottom - rw.Top;
            }


            if (!aView.IsPerspective)
            {
                HandleCameraInOrthoMode(uidoc, aView);
            }
            else
            {
                HandleCameraInPerspectiveMode(uidoc, aView);
            }

            // Reached only after a handler returns, so a thrown exception leaves Computed as it
            // was before this call.
            _cameras.IsPerspective = aView.IsPerspective;
            _cameras.Computed = true;
        }

        /// <summary>
        /// Rebuilds an orthographic camera: the target is the center of the visible zoom rectangle
        /// and the eye is set back along the forward direction, since the orientation's own target
        /// is not used.
        /// </summary>
        private void HandleCameraInOrthoMode(Autodesk.Revit.UI.UIDocument uidoc, Autodesk.Revit.DB.View3D view)
        {
            ViewOrientation3D viewOrientation3D = view.GetOrientation();
            XYZ eye = CopyXYZ(viewOrientation3D.EyePosition);
            XYZ viewForwardDir = CopyXYZ(viewOrientation3D.ForwardDirection.Normalize());
            XYZ viewUpDir = CopyXYZ(viewOrientation3D.UpDirection.Normalize());
            // Right axis of the view, used below to split the corner offset into its two screen
            // extents.
            XYZ viewRightDir = viewForwardDir.CrossProduct(viewUpDir).Normalize();
            UIView ui = uidoc.GetOpenUIViews().FirstOrDefault(q => q.ViewId == view.Id); // the UIView showing this 3D view
            if (ui == null)
                throw new InvalidOperationException(StringTable.GetString47());

            // The camera width and height in current window
            var zoomCorners = ui.GetZoomCorners();
            XYZ zoomCorner1XYZ = CopyXYZ(zoomCorners[0]);
            XYZ zoomCorner2XYZ = CopyXYZ(zoomCorners[1]);
            // The middle point in current active view, "Target" in ViewOrientation3D is only a fake Target.
            // While zoom in and out, it is behind of the camera, but views could zoom in into (target position).
            // We should set the target to the solution literally.
            XYZ zoomCoreCenter = (zoomCorner1XYZ + zoomCorner2XYZ) / 2.0;
            XYZ target = zoomCoreCenter;


            XYZ zoomCornerFromCenter = zoomCorner1XYZ - zoomCoreCenter;
            double distanceFromZoomCornerToCenter = zoomCornerFromCenter.GetLength();
            // Example with right along X and up along Z, corners (0,0,0) and (4,0,3): the center
            // is (2,0,1.5), the offset is (-2,0,-1.5) with length 2.5, the sine to right is 0.6
            // and to up is 0.8, so height = 3, heightOrth = 4 and the aspect ratio is 4/3.
            double height = distanceFromZoomCornerToCenter * Math.Sin(zoomCornerFromCenter.AngleTo(viewRightDir)) * 2; //camera width
            double heightOrth = distanceFromZoomCornerToCenter * Math.Sin(zoomCornerFromCenter.AngleTo(viewUpDir)) * 2;  //camera height

            // The eye distance equals the extent computed above, so zooming out moves the eye back
            // in step with it.
            eye = target - viewForwardDir * height;
            double aspectRatio = heightOrth / height; // camera aspect ratio

            _cameras.EyePosition = ConvertXYZ(eye);
            _cameras.Target = ConvertXYZ(target);
            // Directions are not scaled, as a unit vector has no length unit to convert.
            _cameras.UpDirection = viewUpDir;
            // Height goes through the feet-to-meters conversion like the positions; Near and Far
            // below are fixed values that are not converted.
            _cameras.Height = ConvertXYZ(height);
            _cameras.Near = 0.005f;
            _cameras.Far = 1000;
            _cameras.AspectRatio = aspectRatio;

        }

        /// <summary>
        /// Rebuilds a perspective camera whose vertical field of view comes from the zoom
        /// rectangle's height and its distance in front of the eye.
        /// </summary>
        private void HandleCameraInPerspectiveMode(UIDocument uidoc, View3D view)
        {
            if (!view.IsPerspective)
                throw new ArgumentException(StringTable.GetString48());

            ViewOrientation3D viewOrientation3D = view.GetOrientation();
            XYZ eye = CopyXYZ(viewOrientation3D.EyePosition);
            XYZ viewForwardDir = CopyXYZ(viewOrientation3D.ForwardDirection.Normalize());
            XYZ viewUpDir = CopyXYZ(viewOrientation3D.UpDirection.Normalize());
            // Target is one foot ahead of the eye, so 0.3048 m after conversion; only its
            // direction from the eye carries meaning.
            XYZ target = eye + viewForwardDir;

            // Revit does not provide the camera width and height hence we assume the camera is centered around the Z plane of the camera target
            // parallel to the plane of the cloud
            UIView ui = uidoc.GetOpenUIViews().FirstOrDefault(q => q.ViewId == view.Id);
            if (ui == null)
                throw new InvalidOperationException(StringTable.GetString49());
            var zoomCorners = ui.GetZoomCorners();
            XYZ zoomCorner1XYZ = CopyXYZ(zoomCorners[0]);
            XYZ zoomCorner2XYZ = CopyXYZ(zoomCorners[1]);
            XYZ zoomCornersXYZ = zoomCorner2XYZ - zoomCorner1XYZ;

            // calc the width and height, width is using camera direction to calc
            double width = zoomCornersXYZ.DotProduct(viewForwardDir.CrossProduct(viewUpDir).Normalize());
            double height = zoomCornersXYZ.DotProduct(viewUpDir);

            // FOV in Y direction
            double distMin = ((zoomCorner1XYZ + zoomCorner2XYZ) * 0.5 - eye).DotProduct(viewForwardDir);
            double fovy = 2.0 * Math.Atan(height / 2.0 / distMin) * (180 / Math.PI);

            // aspect ratio
            double aspectRatio = width / height;

            _cameras.EyePosition = ConvertXYZ(eye);
            _cameras.Target = ConvertXYZ(target);
            _cameras.UpDirection = viewUpDir;
            _cameras.FOVY = fovy;
            _cameras.AspectRatio = aspectRatio;
            _cameras.Near = 0.1;
            _cameras.Far = 1000;

        }

        /// <summary>
        /// Returns false with both outputs zero when the view is null or no open UI view shows it;
        /// on success the distances stay in Revit feet.
        /// </summary>
        public static bool GetDepthRange(UIDocument uidoc, View3D view, out double clipNear, out double clipFar)
        {
            clipNear = 0;
            clipFar = 0;
            if (view == null)
                return false;

            UIView ui = uidoc.GetOpenUIViews().FirstOrDefault(q => q.ViewId == view.Id);
            if (ui == null)
                return false;

            ViewOrientation3D viewOrientation3D = view.GetOrientation();
            XYZ eye = viewOrientation3D.EyePosition;
            XYZ viewForwardDir = viewOrientation3D.ForwardDirection.Normalize();
            IList<XYZ> zoomCorners = ui.GetZoomCorners();
            XYZ zoomCorner1XYZ = zoomCorners[0];
            XYZ zoomCorner2XYZ = zoomCorners[1];
            // The two corners need not share any coordinate, so the full axis-aligned box they
            // span is used rather than the rectangle alone.
            double xMin = Math.Min(zoomCorner1XYZ.X, zoomCorner2XYZ.X);
            double xMax = Math.Max(zoomCorner1XYZ.X, zoomCorner2XYZ.X);
            double yMin = Math.Min(zoomCorner1XYZ.Y, zoomCorner2XYZ.Y);
            double yMax = Math.Max(zoomCorner1XYZ.Y, zoomCorner2XYZ.Y);
            double zMin = Math.Min(zoomCorner1XYZ.Z, zoomCorner2XYZ.Z);
            double zMax = Math.Max(zoomCorner1XYZ.Z, zoomCorner2XYZ.Z);
            // no alignment in the zoomCorners, like z values of zoomCorner1XYZ/zoomCorner2XYZ are different.
            List<XYZ> viewClipPoints = new List<XYZ>();

            viewClipPoints.Add(new XYZ(xMin, yMin, zMin));
            viewClipPoints.Add(new XYZ(xMin, yMin, zMax));
            viewClipPoints.Add(new XYZ(xMin, yMax, zMin));
            viewClipPoints.Add(new XYZ(xMin, yMax, zMax));
            viewClipPoints.Add(new XYZ(xMax, yMin, zMin));
            viewClipPoints.Add(new XYZ(xMax, yMin, zMax));
            viewClipPoints.Add(new XYZ(xMax, yMax, zMin));
            viewClipPoints.Add(new XYZ(xMax, yMax, zMax));


            // Start values make the first projected corner set both near and far.
            double near = double.MaxValue;
            double far = double.MinValue;
            foreach (var clipPoint in viewClipPoints)
            {
                // Signed distance along the forward direction; corners behind the eye give
                // negative values.
                double dist = (clipPoint - eye).DotProduct(viewForwardDir);
                if (dist < near)
                    near = dist;
                if (dist > far)
                    far = dist;
            }

            // Example: corners spanning depths -3 to 20 give near 0.1 and far 20.
            near = Math.Max(0.1, near); // lets leave a distance at least, avoid clash
            clipNear = near;
            clipFar = far;
            return true;
        }

        /// <summary>
        /// Extents of the view's bounding box along X, Y and Z, in Revit feet and narrowed to
        /// float.
        /// </summary>
        public (float width, float depth, float height) GetBoundsSize(View3D view)
        {
            var boundingBox = view.get_BoundingBox(null);
            float width = (float)(boundingBox.Max.X - boundingBox.Min.X);
            float depth = (float)(boundingBox.Max.Y - boundingBox.Min.Y);
            float height = (float)(boundingBox.Max.Z - boundingBox.Min.Z);
            return (width, depth, height);
        }

        public string GetLabel()
        {
            return StringTable.GetString50();
        }


        #region Private func
        // revit is feet
        private static double ConvertXYZ(double length)
        {
            // Revit lengths are in feet; one foot is 0.3048 m, so 10 ft gives 3.048.
            return length * 0.3048;
        }
        private static XYZ ConvertXYZ(XYZ refPoint)
        {
            return new XYZ(ConvertXYZ(refPoint.X), ConvertXYZ(refPoint.Y), ConvertXYZ(refPoint.Z));
        }
        /// <summary>
        /// Returns a new XYZ with the same coordinates.
        /// </summary>
        private static XYZ CopyXYZ(XYZ refPoint)
        {
            return new XYZ(refPoint.X, refPoint.Y, refPoint.Z);
        }
        #endregion

        /// <summary>
        /// Any exception from DrawingAreaExtents is swallowed; a null or failed read yields a 1000
        /// × 1000 rectangle at the origin.
        /// </summary>
        public static Autodesk.Revit.DB.Rectangle GetDrawingArea(UIDocument uidoc)
        {
            Autodesk.Revit.DB.Rectangle result = null;
            try
            {
                result = uidoc.Application.DrawingAreaExtents;
            }
            catch
            {
            }
            if (result == null)
                result = new Autodesk.Revit.DB.Rectangle(0, 0, 1000, 1000);
            return result;
        }

        /// <summary>
        /// Keeps at most one tagged line: in one transaction it deletes every curve element whose
        /// comments equal the marker string, then draws a line from originPointXYZ to vectorXYZ,
        /// with the second argument used as the end point.
        /// </summary>
        public void DrawModelLine(Document doc, XYZ originPointXYZ, XYZ vectorXYZ)
        {
            string DebugMessage = StringTable.GetString51();
            using (Transaction tr = new Transaction(doc, StringTable.GetString52()))
            {
                tr.Start();
                // first, remove existing vector 
                FilteredElementCollector collector = new FilteredElementCollector(doc);
                // The element list is built before any deletion starts, so deleting inside the
                // loop does not change what is iterated.
                ICollection<Element> itemsMC = collector.OfClass(typeof(CurveElement)).ToElements();
                foreach (Element element in itemsMC)
                {
                    string comments = element.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS)?.AsString();
                    if (comments == DebugMessage)
                    {
                        doc.Delete(element.Id);
                    }
                }

                // second, create a new vector using the comments parameter to mark it
                Autodesk.Revit.DB.Line line = Autodesk.Revit.DB.Line.CreateBound(originPointXYZ, vectorXYZ);
                // The direction crossed with Z is perpendicular to the line, so the line lies in
                // the sketch plane.
                XYZ n = (vectorXYZ - originPointXYZ).CrossProduct(XYZ.BasisZ);
                if (n.IsZeroLength())
                {
                    // A vertical line gives a zero cross product; a plane with normal X still
                    // contains a line along Z.
                    n = XYZ.BasisX;
                }
                Plane plane = Plane.CreateByNormalAndOrigin(n, originPointXYZ);
                ModelCurve mLine = doc.Create.NewModelCurve(line, SketchPlane.Create(doc, plane));
                Parameter parameter = mLine.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);
                // If the parameter is missing or read-only the line stays untagged, and later
                // calls will not delete it.
                if (parameter != null && parameter.IsReadOnly == false)
                    parameter.Set(DebugMessage);

                tr.Commit();
            }

        }

        public void ApplyCameraInfo(CameraState cameraInfo)
        {
        }
    }
}
