using System.Windows.Media.Media3D;

namespace Brimeto.SdeFramework.Interface
{
    /// <summary>
    /// Camera description passed to Render; distances are in model units unless the name says
    /// meters.
    /// </summary>
    public interface ICameraInfo
    {
        Point3D Eye { get; }
        Point3D Target { get; }
        Vector3D UpDirection { get; }

        double Height { get; }
        double Far { get; }
        double Near { get; }
        double AspectRatio { get; }

        /// <summary>
        /// Gets the near cutting plane in metric (meter) units.
        /// </summary>
        double NearInMeter { get; }

        /// <summary>
        /// Gets the far cutting plane in metric (meter) units.
        /// </summary>
        double FarInMeter { get; }

        double FOVY { get; }

        int WidthInPixel { get; }

        int HeightInPixel { get; }

        /// <summary>
        /// Whether the view uses perspective projection instead of orthographic.
        /// </summary>
        bool IsPerspective { get; }

        bool Computed { get; }
    }
}
