/*
 * Wraps a native PointLightShape as a LightShape by casting its pointer to the base native type.
 * Internal constructors adopt an existing pointer. The public copy and default constructors get a
 * new native object from the matching Module1.eprd overload and pass true for owned. Dispose runs
 * the empty virtual hook first and base.Dispose in finally, so base cleanup survives a throwing
 * override.
 */
namespace Autodesk.Revit.DB.Lighting
{
    public class PointLightShape : Autodesk.Revit.DB.Lighting.LightShape
    {
        internal unsafe PointLightShape( global::PointLightShape* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::LightShape*) @object, owned)
        {
        }

        internal unsafe PointLightShape( global::PointLightShape* @object )
          : base((global::LightShape*) @object)
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            try {
                ReleaseUnmanagedResources(disposing);
            }
            finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Empty here; a derived class can override it to free its own state before the base
        /// disposal.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
        }

        /// <summary>
        /// Construct a new PointLightShape which is a copy of the given PointLightShape.
        /// </summary>
        public unsafe PointLightShape( PointLightShape other )
          : base((global::LightShape*) Module1.eprd(other), true)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public unsafe PointLightShape()
          : base((global::LightShape*) Module1.eprd(), true)
        {
        }
    }
}
