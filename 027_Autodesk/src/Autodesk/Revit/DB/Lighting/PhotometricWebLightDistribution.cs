/*
 * Wraps a native PhotometricWebLightDistribution as a LightDistribution, casting its pointer to
 * the base native type so the base class holds it. Internal constructors adopt an existing
 * pointer, with or without an owned flag. The public ones obtain a new native object from
 * Module1.eppn and pass true for owned. Dispose runs this class's empty release hook, then the
 * base release.
 */
namespace Autodesk.Revit.DB.Lighting
{
    public class PhotometricWebLightDistribution : Autodesk.Revit.DB.Lighting.LightDistribution
    {
        internal unsafe PhotometricWebLightDistribution( global::PhotometricWebLightDistribution* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::LightDistribution*) @object, owned)
        {
        }

        internal unsafe PhotometricWebLightDistribution( global::PhotometricWebLightDistribution* @object )
          : base((global::LightDistribution*) @object)
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            try {
                // base.Dispose sits in finally so it still runs when an override of the hook
                // throws.
                ReleaseUnmanagedResources(disposing);
            }
            finally {
                base.Dispose(disposing);
            }
        }

        protected virtual void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
        }

        /// <summary>
        /// Construct a new PhotometricWebLightDistribution which is a copy of the given PhotometricWebLightDistribution.
        /// </summary>
        public unsafe PhotometricWebLightDistribution( PhotometricWebLightDistribution other )
          : base((global::LightDistribution*) Module1.eppn(other), true)
        {
        }

        /// <summary>
        /// Construct a new PhotometricWebLightDistribution with the given photometric web file and tilt angle.
        /// </summary>
        public unsafe PhotometricWebLightDistribution( string photometricWebFile, double tiltAngle )
          : base((global::LightDistribution*) Module1.eppn(photometricWebFile, tiltAngle), true)
        {
        }
    }
}
