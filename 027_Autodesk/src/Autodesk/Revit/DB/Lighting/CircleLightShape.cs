/*
 * Wraps a native CircleLightShape as a LightShape. It can wrap an existing native pointer, or
 * create a new native shape as a copy of another shape, from an emit diameter, or with no
 * arguments. Each creating constructor passes owned as true to LightShape. An empty, overridable
 * release step runs before LightShape's disposal.
 */
namespace Autodesk.Revit.DB.Lighting
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class CircleLightShape : LightShape
    {
        // Methods
        internal unsafe CircleLightShape(global::CircleLightShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::LightShape*) @object, owned)
        {
        }

        internal unsafe CircleLightShape(global::CircleLightShape* @object) : base((global::LightShape*) @object)
        {
        }

        /// <summary>
        /// Module1.efyt receives the other wrapper, and its result is passed to the base with owned
        /// set to true.
        /// </summary>
        public unsafe CircleLightShape(CircleLightShape other) : base((global::LightShape*) Module1.efyt(other), true)
        {
        }

        /// <summary>
        /// Same as above, but the new native shape is built from emitDiameter.
        /// </summary>
        public unsafe CircleLightShape(double emitDiameter) : base((global::LightShape*) Module1.efyt(emitDiameter), true)
        {
        }

        public unsafe CircleLightShape() : base((global::LightShape*) Module1.efyt(), true)
        {
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose(true) ends in LightShape.Dispose(true), which releases the owned shape and
            // then disposes the LightShapeWeakRef.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
