using System.Linq;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An object that hosts floors or ceilings in the Revit model.
    /// </summary>
    /// <remarks>
    /// CeilingAndFloor derives from HostObject.
    /// </remarks>
    public partial class CeilingAndFloor : HostObject
    {
        internal unsafe CeilingAndFloor(global::CeilingAndFloor* @object, bool owned)
          : base((HostObj*)@object, owned)
        {
        }

        internal unsafe CeilingAndFloor(global::CeilingAndFloor* @object)
          : base((HostObj*)@object)
        {
        }

        /// <summary>
        /// No extra native data here, so both paths only forward to the base disposal with the same
        /// flag.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
