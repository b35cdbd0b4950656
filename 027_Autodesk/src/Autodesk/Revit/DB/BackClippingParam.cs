using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Back clipping condition of reinforcement bar.
    /// </summary>
    public enum BackClippingParam
    {
        /// <summary>
        /// Do not clip the bar on back.
        /// </summary>
        NoClip,

        /// <summary>
        /// Clip the bar on back with a line.
        /// </summary>
        ClipWithLine,

        /// <summary>
        /// Clip the bar on back and don't display a line.
        /// </summary>
        ClipNoLine
    }
}
