/*
 * Reads the camera of Revit's active 3D view and turns it into a CameraState. It runs as an
 * external event handler on Revit's API thread. The caller builds the handler around a CameraState
 * and calls CreateCompletionSource before the event is raised, then awaits CompletionTask. Execute
 * stores the window's pixel size, chooses the orthographic or perspective path (both write into
 * the same state), and then completes the task, or faults it and rethrows. Lengths stay in Revit
 * units until ToFunctionUnit scales them by 0.3048, the feet-to-metres factor. Helpers also find
 * view depth, derive view parameters from the point-cloud database's box, and draw one tagged
 * model line.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Media3D;
using Strings;

namespace CameraSync
{
    internal class ViewSyncHandler : IExternalEventHandler
    {
        /// <summary>
        /// The state every Define method writes into, which Execute hands to the task as its
        /// result.
        /// </summary>
        private CameraState newFunctionParams;
        /// <summary>
        /// Null until CreateCompletionSource runs, so CompletionTask throws and Execute cannot
        /// complete anything before then.
        /// </summary>
        private TaskCompletionSource<CameraState> _funcParamTask;
        private Brimeto.Sde.Database pointCloudDatabase;

        /// <summary>
        /// Each call to CreateCompletionSource replaces the source, so a Task read earlier never
        /// sees later results.
        /// </summary>
        public Task<CameraState> CompletionTask => _funcParamTask.Task;

        public ViewSyncHandler(CameraState funcArgs)
        {
            newFunctionParams = funcArgs;
        }

        public Brimeto.Sde.Database GetDatabase() => pointCloudDatabase;
        public void SetDatabase(Brimeto.Sde.Database database) => pointCloudDatabase = database;

        public void Execute(UIApplication app)
        {
            try
            {
            UIDocument uidoc = app.ActiveUIDocument;

            View3D activeView = uidoc.ActiveGraphicalView as View3D;
            // The `as` cast yields null both for a 2D view and for no active view. The throw then
            // reaches the outer catch and faults the task.
            if (activeView == null)
            {
                throw new InvalidOperationException(StringTable.GetString46());
            }

            try
            {
                // Uses the open UI view of the active view. If this throws (for example with no
                // such view), the exception is swallowed and the previous pixel size stays.
                var rect = uidoc.GetOpenUIViews().FirstOrDefault(v => v.ViewId == activeView.Id).GetWindowRectangle();
                if (rect != null)
                {
                    // For example, Left 100 and Right 1380 give a width of 1280 pixels.
                    newFunctionParams.WidthInPixel = rect.Right - rect.Left;
                    newFunctionParams.HeightInPixel = rect.Bottom - rect.Top;
                }
                else
                {
                    newFunctionParams.WidthInPixel = 1280;
                    newFunctionParams.HeightInPixel = 800;
                }
            }
            catch (Exception) { }

            if (!activeView.IsPerspective)
            {
                DefineOrthoView(uidoc, activeView);
            }
            else
            {
                DefinePerspectiveView(uidoc, activeView);
            }

            OnResultReady(newFunctionParams);
            // If the source was already completed by an earlier Execute, SetResult throws. The
            // outer catch then rethrows, and TrySetException leaves the first result in place.
            _funcParamTask.SetResult(newFunctionParams);
            }
            catch (Exception ex)
            {
                // TrySetException does not throw on an already completed or missing source. The
                // rethrow still reports the error to Revit.
                _funcParamTask?.TrySetException(ex);
                throw;
            }
        }

        // Orthographic view.
        private void DefineOrthoView(UIDocument uidoc, View3D view)
        {
            // ToGlobalUnit only copies components, so these values stay in feet.
            ViewOrientation3D viewOrientation = view.GetOrientation();
            XYZ eyePosition = ToGlobalUnit(viewOrientation.EyePosition);
            XYZ forwardDir = ToGlobalUnit(viewOrientation.ForwardDirection.Normalize());
            XYZ upDir = ToGlobalUnit(viewOrientation.UpDirection.Normalize());

            // We need to be left-handed, make sure we have right vector as front cross up. But we lost the true up direction then.
            XYZ rightDir = forwardDir.CrossProduct(upDir).Normalize();

            // Dimensions of the crop region. Revit left-handed, that's why front and right are flipped.
            UIView firstUIView = uidoc.GetOpenUIViews().FirstOrDefault(v => v.ViewId == view.Id);
            if (firstUIView == null)
            {
                throw new InvalidOperationException(StringTable.GetString47());
            }
            // GetZoomCorners gives two opposite corners of the visible region in model
            // coordinates. Only the first two entries are read.
            IList<XYZ> corners = firstUIView.GetZoomCorners();
            XYZ point0 = ToGlobalUnit(corners[0]);
            XYZ point1 = ToGlobalUnit(corners[1]);

            XYZ frustumCenterPos = (point0 + point1) / 2.0; // target position frustum
            XYZ target = frustumCenterPos; //the view now is a plane so the target is the center position of the frustum
            // Despite its name, this is the half-diagonal from the region's centre to the first
            // corner.
            XYZ eyePos = (point0 - frustumCenterPos);
            double eyePosSize = eyePos.GetLength();

            // Length times the sine of the angle gives the half-diagonal's part perpendicular to
            // that axis. With a half-diagonal of 3 along right and 2 along up (length about
            // 3.606), the sine against right is 2/3.606, so frustumWidth = 4 and frustumHeight =
            // 6.
            double frustumWidth = eyePosSize * System.Math.Sin(eyePos.AngleTo(rightDir)) * 2;
            double frustumHeight = eyePosSize * System.Math.Sin(eyePos.AngleTo(upDir)) * 2;

            //fit the eyePosition of the viewpoint, match the view with the latest saved view in the Revit
            eyePosition = target - forwardDir * frustumWidth;
            // The eye was just placed frustumWidth (4 ft in the example) back from the target
            // along forward. The ratio here is 6/4 = 1.5.
            double aspectRatio = frustumHeight / frustumWidth;

            GetBoundingSize(view);
            double cropTop, cropBottom;
            TryGetViewDepth(uidoc, view, out cropTop, out cropBottom);

            newFunctionParams.EyePosition = ToFunctionUnit(eyePosition);
            newFunctionParams.Target = ToFunctionUnit(target);
            // Directions are left unscaled, since unit conversion only matters for positions and
            // lengths.
            newFunctionParams.UpDirection = upDir;
            // With the example, 4 ft becomes a Height of 1.2192.
            newFunctionParams.Height = ToFunctionUnit(frustumWidth);
            newFunctionParams.Near = 0.005f;
            newFunctionParams.Far = 1000;
            newFunctionParams.AspectRatio = aspectRatio;
        }

        // Perspective view.
        private void DefinePerspectiveView(UIDocument uidoc, View3D view)
        {
            // Execute only calls this for perspective views, so only other callers can reach this
            // ArgumentException.
            if (!view.IsPerspective)
            {
                throw new ArgumentException(StringTable.GetString48());
            }

            ViewOrientation3D viewOrientation = view.GetOrientation();
            XYZ eyePosition = ToGlobalUnit(viewOrientation.EyePosition);
            XYZ forwardDir = ToGlobalUnit(viewOrientation.ForwardDirection.Normalize());
            XYZ upDir = ToGlobalUnit(viewOrientation.UpDirection.Normalize());

            // The target sits one foot ahead of the eye along the unit forward vector, which
            // becomes 0.3048 after conversion.
            XYZ target = eyePosition + forwardDir;

            // Dimensions of the crop region.
            UIView firstUIView = uidoc.GetOpenUIViews().FirstOrDefault(v => v.ViewId == view.Id);
            if (firstUIView == null)
            {
                throw new InvalidOperationException(StringTable.GetString49());
            }
            IList<XYZ> corners = firstUIView.GetZoomCorners();
            XYZ point0 = ToGlobalUnit(corners[0]);
            XYZ point1 = ToGlobalUnit(corners[1]);
            XYZ diag = point1 - point0;
            // The corner diagonal is projected onto forward × up and onto up to get the region's
            // extent on screen.
            double regionWidth = diag.DotProduct(forwardDir.CrossProduct(upDir).Normalize());
            double regionHeight = diag.DotProduct(upDir);

            // Depth of the region's midpoint in front of the eye, measured along forward.
            double distFromEye = ((point0 + point1) * 0.5 - eyePosition).DotProduct(forwardDir);
            // Twice the half-angle, converted to degrees. A height of 10 at distance 5 gives
            // atan(1) = 45°, so fovy = 90°.
            double fovy = System.Math.Atan(regionHeight / 2.0 / distFromEye) * 2 * (180 / System.Math.PI);
            double aspectRatio = regionWidth / regionHeight;

            double nearClip = 0.1;
            double farClip = 1000;
            double newNearClip, newFarClip;
            // The depths come back in feet and are converted. A zero result (from a failed lookup)
            // keeps the defaults, which are already in function units.
            TryGetViewDepth(uidoc, view, out newNearClip, out newFarClip);
            nearClip = newNearClip > 0 ? ToFunctionUnit(newNearClip) : nearClip ;
            farClip = newFarClip > 0 ? ToFunctionUnit(newFarClip) : farClip ;

            newFunctionParams.EyePosition = ToFunctionUnit(eyePosition);
            newFunctionParams.Target = ToFunctionUnit(target);
            newFunctionParams.UpDirection = upDir;

            newFunctionParams.FOVY = fovy;
            newFunctionParams.AspectRatio = aspectRatio;
            newFunctionParams.Near = nearClip;
            newFunctionParams.Far = farClip;
        }

        /// <summary>
        /// Builds a model-axis box from the two zoom corners and measures each of its eight corners
        /// along forward from the eye. Returns the nearest and farthest depth in raw Revit units.
        /// On a null view or no open UI view it returns false with both outputs 0.
        /// </summary>
        public static bool TryGetViewDepth(UIDocument uidoc, View3D view, out double heightMin, out double heightMax)
        {
            heightMin = 0;
            heightMax = 0;
            if (view == null)
                return false;
            UIView firstUIView = uidoc.GetOpenUIViews().FirstOrDefault(v => v.ViewId == view.Id);
            if (firstUIView == null)
                return false;
            ViewOrientation3D viewOrientation = view.GetOrientation();
            XYZ eyePosition = viewOrientation.EyePosition;
            XYZ forwardDir = viewOrientation.ForwardDirection.Normalize();

            IList<XYZ> corners = firstUIView.GetZoomCorners();
            XYZ point0 = corners[0];
            XYZ point1 = corners[1];
            // The box is aligned to model X/Y/Z, not to the view, so a rotated view gets a box
            // larger than its visible rectangle.
            double x0 = System.Math.Min(point0.X, point1.X);
            double x1 = System.Math.Max(point0.X, point1.X);
            double y0 = System.Math.Min(point0.Y, point1.Y);
            double y1 = System.Math.Max(point0.Y, point1.Y);
            double z0 = System.Math.Min(point0.Z, point1.Z);
            double z1 = System.Math.Max(point0.Z, point1.Z);

            List<XYZ> clipCubeCornerPosition = new List<XYZ> {
                new XYZ(x0, y0, z0),
                new XYZ(x0, y0, z1),
                new XYZ(x0, y1, z0),
                new XYZ(x0, y1, z1),
                new XYZ(x1, y0, z0),
                new XYZ(x1, y0, z1),
                new XYZ(x1, y1, z0),
                new XYZ(x1, y1, z1),
            };

            // Sentinels that the first of the eight corners always replaces.
            double distMin = double.MaxValue;
            double distMax = double.MinValue;
            foreach (XYZ pos in clipCubeCornerPosition)
            {
                double value = (pos - eyePosition).DotProduct(forwardDir);
                if (value < distMin)
                {
                    distMin = value;
                }
                if (value > distMax)
                {
                    distMax = value;
                }
            }

            // Corners behind the eye give negative depths. Clamping to 0.1 keeps the near value
            // positive, which DefinePerspectiveView's > 0 test relies on.
            distMin = System.Math.Max(0.1, distMin);
            heightMin = distMin;
            heightMax = distMax;
            return true;
        }

        /// <summary>
        /// Returns the X, Y and Z extents of the view's own bounding box as floats, in Revit units.
        /// </summary>
        public (float, float, float) GetBoundingSize(View3D view)
        {
            BoundingBoxXYZ box = view.get_BoundingBox(null);
            float x = (float)(box.Max.X - box.Min.X);
            float y = (float)(box.Max.Y - box.Min.Y);
            float z = (float)(box.Max.Z - box.Min.Z);
            return (x, y, z);
        }

        /// <summary>
        /// Must run before the event is raised for each request that will await CompletionTask.
        /// </summary>
        public void CreateCompletionSource()
        {
            _funcParamTask = new TaskCompletionSource<CameraState>();
        }

        /// <summary>
        /// Revit uses this as the external event handler's name.
        /// </summary>
        public string GetName()
        {
            return StringTable.GetString50();
        }
        /// <summary>
        /// For example, 10 ft becomes 3.048.
        /// </summary>
        private static double ToFunctionUnit(double value) => value * 0.3048;
        private static XYZ ToFunctionUnit(XYZ position) => new XYZ(ToFunctionUnit(position.X), ToFunctionUnit(position.Y), ToFunctionUnit(position.Z));
        private static XYZ ToGlobalUnit(XYZ position) => new XYZ(position.X, position.Y, position.Z);

        /// <summary>
        /// Uses the open UI view matching viewId, or else the first open view. Returns true only
        /// when that view yields exactly two zoom corners. Otherwise it leaves both points at zero,
        /// fills the pixel size from the drawing area and returns false.
        /// </summary>
        private bool GetFrustumCorners(UIDocument uidoc, ElementId viewId, out XYZ referencePoint, out XYZ screenViewSize, out int frustumWidth, out int frustumHeight)
        {
            referencePoint = screenViewSize = XYZ.Zero;

            frustumWidth = 0;
            frustumHeight = 0;

            IList<UIView> uiViews = uidoc.GetOpenUIViews();
            UIView frustumView = null;

            if (uiViews != null)
            {
                foreach (UIView uiView in uiViews)
                {
                    if (uiView.ViewId == viewId)
                    {
                        frustumView = uiView;
                        break;
                    }
                }
                if (null == frustumView && uiViews.Count > 0)
                {
                    frustumView = uiViews[0];
                }
            }
            
            if (frustumView != null) {
                var corners = frustumView.GetZoomCorners();
                if (null != corners && 2 == corners.Count)
                {
                    // Components are reordered to (X, Z, -Y), so a corner (1, 2, 3) becomes (1, 3,
                    // -2).
                    referencePoint = new XYZ(corners[0].X, corners[0].Z, corners[0].Y * -1);
                    screenViewSize = new XYZ(corners[1].X, corners[1].Z, corners[1].Y * -1);

                    var frustumRectangle = frustumView.GetWindowRectangle();
                    frustumWidth = frustumRectangle.Right - frustumRectangle.Left;
                    frustumHeight = frustumRectangle.Bottom - frustumRectangle.Top;
                    return true;
                }
            }

            var rect = GetDrawingArea(uidoc);
            frustumWidth = rect.Right - rect.Left;
            frustumHeight = rect.Bottom - rect.Top;
            return false;
        }

        /// <summary>
        /// Requires SetDatabase beforehand, because the database's bounding box is read first. When
        /// geoRefValid is false, every written value is zero.
        /// </summary>
        private void TransformFunctionViewParams(View3D viewParams, bool geoRefValid, XYZ refPos, XYZ center, int screenSizeX, int screenSizeY)
        {
            Brimeto.Sde.Ext.Rect3D globalBox = GetDatabase().BoundingBox;
            Brimeto.Sde.Ext.Size3D globalBoxSize = globalBox.Size;
            
            XYZ globalBoxXYZ = new XYZ(globalBox.Location.X, globalBox.Location.Y, globalBox.Location.Z);

            XYZ viewDir = ToGlobalUnit(viewParams.ViewDirection).Normalize();
            XYZ upDir = ToGlobalUnit(viewParams.UpDirection).Normalize();
            XYZ rightDir = ToGlobalUnit(viewParams.RightDirection).Normalize();

            XYZ eyePos = XYZ.Zero;
            XYZ targetPos = XYZ.Zero;
            double frustumNear = 0;
            double frustumFar = 0;
            double frustumHeight = 0;
            double frustumAspectRatio = 0;

            if (geoRefValid)
            {
                // The database size is scaled by 3.28084 (metres to feet) and half its diagonal is
                // taken. A 2 × 3 × 6 box has diagonal 7, giving about 11.48 ft.
                double boxSize = new XYZ(globalBoxSize.X * 3.28084, globalBoxSize.Y * 3.28084, globalBoxSize.Z * 3.28084).GetLength() / 2;

                // The target is half of refPos plus center, and the eye sits one unit along
                // viewDir from it.
                targetPos = 0.5 * refPos + center;
                eyePos = targetPos + viewDir;
                XYZ distToEye = globalBoxXYZ - eyePos;

                // Signed distance from the eye to the box location, measured along -viewDir.
                double centerToEyeDistance = distToEye.DotProduct(-viewDir);

                // Near and far bracket that distance by the box's half-diagonal. Near goes
                // negative when the eye is closer than boxSize.
                frustumNear = centerToEyeDistance - boxSize;
                frustumFar = centerToEyeDistance + boxSize;

                XYZ viewDiagonal = (center - refPos);
                UV frustumSize = new UV(viewDiagonal.DotProduct(rightDir), viewDiagonal.DotProduct(upDir));

                frustumHeight = frustumSize.V;
                // Width over height of the diagonal projected onto the right and up directions.
                frustumAspectRatio = frustumSize.U / frustumSize.V;

                eyePos = ToFunctionUnit(eyePos);
                targetPos = ToFunctionUnit(targetPos);
                frustumNear = ToFunctionUnit(frustumNear);
                frustumFar = ToFunctionUnit(frustumFar);
                frustumHeight = ToFunctionUnit(frustumHeight);
            }

            newFunctionParams.EyePosition = eyePos;
            newFunctionParams.Target = targetPos;
            newFunctionParams.UpDirection = upDir;
            newFunctionParams.Height = frustumHeight;
            newFunctionParams.Near = frustumNear;
            newFunctionParams.Far = frustumFar;
            newFunctionParams.AspectRatio = frustumAspectRatio;
        }

        /// <summary>
        /// Any exception from DrawingAreaExtents is swallowed. A null result falls back to a 1000 ×
        /// 1000 rectangle.
        /// </summary>
        public static Rectangle GetDrawingArea(UIDocument uidoc)
        {
            Rectangle drawingArea = null;
            try
            {
                drawingArea = uidoc.Application.DrawingAreaExtents;
            }
            catch { }

            if (null == drawingArea)
            {
                drawingArea = new Rectangle(0, 0, 1000, 1000);
            }
            return drawingArea;
        }

        /// <summary>
        /// Deletes every curve element whose Comments parameter equals the marker, then draws one
        /// new model line and tags it with the same marker, all in one transaction. A transaction
        /// disposed without Commit, for example after an exception, is rolled back.
        /// </summary>
        public void DrawReferenceLine(Document doc, XYZ point0, XYZ point1)
        {
            string lineBigIdMark = StringTable.GetString51();
            //Begin to create a line bound
            using (Transaction ts = new Transaction(doc, StringTable.GetString52()))
            {
                ts.Start();
                //remove all the line elements have the same id mark
                FilteredElementCollector collector = new FilteredElementCollector(doc);
                ICollection<Element> eles = collector.OfClass(typeof(CurveElement)).ToElements();

                foreach (Element ele in eles)
                {
                    string id_mark_ex = ele.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS)?.AsString();
                    if (id_mark_ex != null && id_mark_ex == lineBigIdMark)
                    {
                        doc.Delete(ele.Id);
                    }
                }

                Line myline = Line.CreateBound(point0, point1);

                // The normal is perpendicular to the line, so the line lies in the sketch plane. A
                // line along X gives (0, -1, 0). A vertical line gives a zero cross product, and
                // BasisX yields a plane that still contains it.
                XYZ norm = (point1 - point0).CrossProduct(XYZ.BasisZ);
                if (norm.IsZeroLength())
                {
                    norm = XYZ.BasisX;
                }
                Plane geoPlane = Plane.CreateByNormalAndOrigin(norm, point0);
                SketchPlane sp = SketchPlane.Create(doc, geoPlane);

                Element ele2 = (Element)doc.Create.NewModelCurve(myline, sp);
                Parameter parm = ele2.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);

                // If Comments is missing or read-only, the new line stays untagged, and the next
                // call will not find and delete it.
                if (parm != null && !parm.IsReadOnly)
                {
                    parm.Set(lineBigIdMark);
                }
                ts.Commit();
            }
        }

        /// <summary>
        /// Execute calls this with the filled state just before completing the task.
        /// </summary>
        public void OnResultReady(CameraState result)
        {
        }
    }
}
