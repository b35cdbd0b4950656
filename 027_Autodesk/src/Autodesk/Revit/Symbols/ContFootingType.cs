namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Continuous Footing Type object
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("AC21A9E3-31E6-4f45-9436-5CF05377C60D")]
    public partial class ContFootingType : global::Autodesk.Revit.DB.HostObjAttributes
    {
        /// <summary>
        /// Creates a new ContFootingType and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ContFootingType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the native continuous footing type, or null when the element is missing or of
        /// another native class. Callers must handle null.
        /// </summary>
        private protected unsafe global::ContFootingType* getContFootingType()
        {
            AObject* element = (AObject*) this.getElement();
            global::ContFootingType* typePtr;
            // A wrong cast here would give a pointer to the wrong layout, so the runtime class
            // check guards it.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.contFootingTypeClass())) != 0))
            {
                typePtr = (global::ContFootingType*) element;
            }
            else
            {
                typePtr = null;
            }
            return typePtr;
        }
    }
}
