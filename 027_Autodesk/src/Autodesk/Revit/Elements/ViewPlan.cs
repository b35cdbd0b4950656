namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using View = global::Autodesk.Revit.DB.View;

    /// <summary>
    /// Represents a view plan.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("A488E5D2-DB09-4e4e-B5DD-6BAD060781EA")]
    public class ViewPlan : View
    {
        /// <summary>
        /// Creates a new ViewPlan and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ViewPlan(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Works on the view object from getDBView, not on getElement. Returns null when that view
        /// is missing or is not a plan view.
        /// </summary>
        internal unsafe DBViewPlan* getDBViewPlan()
        {
            AObject* dBView = (AObject*) base.getDBView();
            DBViewPlan* planPtr;
            // The null check must come before isKindOf, which reads the object.
            if ((dBView != null) && (global::Module1.isKindOf((CObject*) dBView, global::Module1.resolveRuntimeClass(global::Module1.dbViewPlanClass())) != 0))
            {
                planPtr = (DBViewPlan*) dBView;
            }
            else
            {
                planPtr = null;
            }
            return planPtr;
        }
    }
}
