namespace Autodesk.Revit.Site
{
    using Autodesk.Revit;
    using Autodesk.Revit.Elements;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Data structure to hold location and geoSite object.
    /// <p gtype="note"><b>CAUTION:  This API is "preview" and may change in a later release.</b></p>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("36653144-D399-46c3-ABEE-AED7013FFF8C")]
    public partial class SiteLocation : Autodesk.Revit.Symbols.Symbol
    {
        /// <summary>
        /// Creates a new SiteLocation and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe SiteLocation(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the native geo site, or null when the element is missing or of another native
        /// class, so callers must handle null.
        /// </summary>
        internal unsafe GeoSite* getGeoSite()
        {
            AObject* element = (AObject*) this.getElement();
            GeoSite* sitePtr;
            // The class check keeps the cast from reading the wrong object layout, and the null
            // test must come before it.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.geoSiteClass())) != 0))
            {
                sitePtr = (GeoSite*) element;
            }
            else
            {
                sitePtr = null;
            }
            return sitePtr;
        }
    }
}
