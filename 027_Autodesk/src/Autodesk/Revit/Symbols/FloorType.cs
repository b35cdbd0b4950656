namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Floor Type Element
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("89A3A1E8-A760-4fc8-8EF7-AC01EBDC6303")]
    public partial class FloorType : global::Autodesk.Revit.DB.HostObjAttributes
    {
        /// <summary>
        /// Creates a new FloorType and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe FloorType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the element as floor attributes only when its native runtime class matches;
        /// otherwise returns null, so callers must check before use.
        /// </summary>
        internal unsafe FloorAttributes* getFloorAttributes()
        {
            AObject* element = (AObject*) this.getElement();
            FloorAttributes* attributesPtr;
            // The null check must come first, because isKindOf reads the object; the cast below
            // relies on the class test passing.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.floorAttributesClass())) != 0))
            {
                attributesPtr = (FloorAttributes*) element;
            }
            else
            {
                attributesPtr = null;
            }
            return attributesPtr;
        }
    }
}
