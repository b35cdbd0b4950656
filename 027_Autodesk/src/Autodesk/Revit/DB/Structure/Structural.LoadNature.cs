using System.Linq;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Represents a custom object type for loads with similar creation and behavior.
    /// </summary>
    ///<remarks>
    /// LoadNature derives from Element.
    ///</remarks>
    public class LoadNature : Element
    {
        internal unsafe LoadNature(LoadNatureElem* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe LoadNature(LoadNatureElem* @object)
          : base((global::Element*)@object)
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
