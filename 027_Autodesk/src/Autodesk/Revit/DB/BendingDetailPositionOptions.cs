using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Determines where the bending detail will be positioned on the rebar hook.
    /// </summary>
    public enum BendingDetailPositionOptions
    {
        /// <summary>
        /// Right position.
        /// </summary>
        Right,
        /// <summary>
        /// Left position.
        /// </summary>
        Left,
        /// <summary>
        /// Top position.
        /// </summary>
        Top,
        /// <summary>
        /// Bottom position.
        /// </summary>
        Bottom
    }
}
