using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A host object with which you can introduce a segment extrusion at a running time.
    /// </summary>
    /// <remarks>
    /// HostedSweep derives from HostObject.
    /// </remarks>
    public abstract partial class HostedSweep : HostObject
    {
        /// <summary>
        /// The sweep host pointer is cast to the host object pointer the base wrapper expects;
        /// owned is passed through unchanged.
        /// </summary>
        internal unsafe HostedSweep(SweepHost* @object, bool owned)
          : base((HostObj*)@object, owned)
        {
        }

        internal unsafe HostedSweep(SweepHost* @object)
          : base((HostObj*)@object)
        {
        }

        /// <summary>
        /// Adds segment extrusion or tapered sweep, which track the boundary of current host object.
        /// </summary>
        /// <param name="targetRef">Specify the target face which will be extruded.</param>
        public abstract void AddSegment(Reference targetRef);
    }
}
