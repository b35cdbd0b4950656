// Stands in for the CAD host's DirectContext3D service id (Autodesk.Revit.DB.ExternalService): the
// service that servers drawing into the host's views are added to. The host's own id is not known
// here; this one is the stand-in's.
using System;

namespace Autodesk.Revit.DB.ExternalService
{
    public static partial class ExternalServices
    {
        public static partial class BuiltInExternalServices
        {
            public static ExternalServiceId DirectContext3DService
            {
                get { return new ExternalServiceId(new Guid("{0D6F5B9C-58E6-4B8A-9C2F-3A1E7D4B6C21}")); }
            }
        }
    }
}
