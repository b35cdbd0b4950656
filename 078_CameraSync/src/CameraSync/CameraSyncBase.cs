namespace CameraSync
{
    /// <summary>
    /// The camera synchronisation the container hands out (ViewCameraSync): it keeps the camera
    /// state read from the host's active 3D view.
    /// </summary>
    internal abstract class CameraSyncBase
    {
        public abstract CameraState CameraInfo { get; }

        public CameraState GetCameraIinfo() => CameraInfo;
    }
}
