/*
 * Wraps two native Revit elements in managed classes. SunAndShadowSettings sends both explicit
 * disposal and finalization through one ReleaseUnmanagedResources hook before handing off to the
 * base Element cleanup. SiteLocation hands out its underlying native element only after checking
 * that it really is a GeoSite.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public partial class SunAndShadowSettings : Element
    {

        internal unsafe SunAndShadowSettings(global::SunAndShadowSettings* sunAndShadowSettings, bool owned) : base((global::Element*)sunAndShadowSettings, owned) { }
        internal unsafe SunAndShadowSettings(global::SunAndShadowSettings* sunAndShadowSettings) : base((global::Element*)sunAndShadowSettings) { }

		private void OnDispose()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

        /// <summary>
        /// Empty hook, called with true from the Dispose path and false from the finalizer path. A
        /// subclass can override it to free native state, and base.Dispose still runs afterwards
        /// either way.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
			
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
                    OnDispose();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				try
				{
                    OnFinalize();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
		}

    }
    
    public class SiteLocation : ElementType
    {
        internal unsafe SiteLocation(GeoSite* siteLocation, bool owned) : base((global::ElementType*)siteLocation, owned) { }
        internal unsafe SiteLocation(GeoSite* siteLocation) : base((global::ElementType*)siteLocation) { }
        internal unsafe SiteLocation(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id) { }

        internal unsafe GeoSite* getGeoSite()
        {
            GeoSite* iRet;

            AObject* elem = (AObject*)getElement();
            // Returns null rather than a wrongly cast pointer when the element is missing or fails
            // the class check, so callers must test the result.
            if ((elem != null) && (Module1.GeoSiteIsOfClass(elem)))
            {
                iRet = (GeoSite*)elem;
            }
            else
            {
                iRet = (GeoSite*)0;
            }
            return (iRet);
        }

        internal unsafe GeoSite* getNativeObjectAsGeoSite()
        {
            return getGeoSite();
        }

    }
}
