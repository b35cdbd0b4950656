using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element that helps host in-place components. It contains a sketch of the creation form, and overrides to 
    /// change creation parameters.
    /// </summary>
    public partial class SketchBase : Element
    {
        #region Constructor & Destructor
        #region Constructor
        /// <summary>
        /// Constructs object if from a given MultiReference object and set the flag
        /// to decide whether the new instance will delete the given object in the destructor.
        /// </summary>
        internal unsafe SketchBase(global::SketchBase* @object, bool owned)
            : base((global::Element*)@object, owned)
        { }
        /// <summary>
        /// Constructs object if from a given MultiReference object.
        /// </summary>
        internal unsafe SketchBase(global::SketchBase* @object)
            : base((global::Element*)@object)
        { }
        /// <summary>
        /// Constructs object via a ControlledDocAccess pointer and an element id.
        /// </summary>
        internal unsafe SketchBase(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id) { }
        #endregion
        #endregion
    }
}
