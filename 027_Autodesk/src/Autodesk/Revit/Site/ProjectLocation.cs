namespace Autodesk.Revit.Site
{
    using Autodesk.Revit;
    using Autodesk.Revit.Elements;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Information of project location and the site location.
    /// <p gtype="note"><b>CAUTION:  This API is "preview" and may change in a later release.</b></p>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("CCDC982E-584B-4f9e-89CE-AE27CC5E7455")]
    public partial class ProjectLocation : global::Autodesk.Revit.DB.Instance
    {
        /// <summary>
        /// Creates a new ProjectLocation and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ProjectLocation(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the element as a native geo location, or null when the element is missing or of
        /// another native class. Callers must check for null.
        /// </summary>
        private unsafe GeoLocation* getGeoLocation()
        {
            AObject* element = (AObject*) this.getElement();
            GeoLocation* locationPtr;
            // The null test must come before isKindOf, which reads the object; the cast below
            // relies on the class test.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.geoLocationClass())) != 0))
            {
                locationPtr = (GeoLocation*) element;
            }
            else
            {
                locationPtr = null;
            }
            return locationPtr;
        }
    }
}
