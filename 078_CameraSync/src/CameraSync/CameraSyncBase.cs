namespace CameraSync
{
    /// <summary>
    /// The camera synchronisation the container hands out (ViewCameraSync): it keeps the camera
    /// state read from the host's active 3D view.
    /// </summary>
    internal abstract class CameraSyncBase
    {
        public abstract CameraState CameraInfo { get; }

        /// <summary> Reads the camera of the host's active 3D view into CameraInfo. </summary>
        public abstract void UpdateCamera(Autodesk.Revit.UI.UIApplication uiapp);

        public CameraState GetCameraIinfo() => CameraInfo;
    }
}
