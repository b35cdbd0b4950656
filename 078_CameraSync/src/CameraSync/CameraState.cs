/*
 * Holds one camera's pose and projection as plain settable properties that the view sync code
 * fills, and exposes eye, target and up to ICameraInfo as WPF Point3D and Vector3D values built
 * anew on each read. The constructor zeroes the three vectors so they are non-null before the
 * first update, and pixel size starts at 1280 × 800.
 */
using Autodesk.Revit.DB;
using System.Windows.Media.Media3D;
using Brimeto.SdeFramework.Interface;
namespace CameraSync
{
    internal class CameraState : ICameraInfo
    {
        public CameraState()
        {
            EyePosition = new XYZ(0, 0, 0);
            Target = new XYZ(0, 0, 0);
            UpDirection = new XYZ(0, 0, 0);
        }

        public XYZ EyePosition { get; set; }

        public XYZ Target { get; set; }

        public XYZ UpDirection { get; set; }

        public double Height { get; set; }

        public double Far { get; set; }

        public double Near { get; set; }

        public double AspectRatio { get; set; }

        public double NearInMeter { get; set; }

        public double FarInMeter { get; set; }

        public double FOVY { get; internal set; }

        public int WidthInPixel { get; internal set; } = 1280;

        public int HeightInPixel { get; internal set; } = 800;

        public bool IsPerspective { get; internal set; }

        /// <summary>
        /// Set once UpdateCamera has filled the state from a 3D view.
        /// </summary>
        public bool Computed { get; internal set; }

        /// <summary>
        /// Explicit interface members are reachable only through an ICameraInfo reference.
        /// </summary>
        Point3D ICameraInfo.Eye => new Point3D(EyePosition.X, EyePosition.Y, EyePosition.Z);

        Point3D ICameraInfo.Target => new Point3D(Target.X, Target.Y, Target.Z);

        Vector3D ICameraInfo.UpDirection => new Vector3D(UpDirection.X, UpDirection.Y, UpDirection.Z);
    }
}
