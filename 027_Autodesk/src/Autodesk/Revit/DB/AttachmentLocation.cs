using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Specifies the location where an element is attached.
    /// </summary>
    public enum AttachmentLocation
    {
        /// <summary>
        /// Represents the attachment of the rebar element to a base element.
        /// </summary>
        Base,

        /// <summary>
        /// Represents the attachment of the rebar element to a top element.
        /// </summary>
        Top,
    }
}
