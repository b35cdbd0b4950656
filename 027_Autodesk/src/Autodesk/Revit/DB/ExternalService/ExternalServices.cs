using System;

namespace Autodesk.Revit.DB.ExternalService
{
    /// <summary>
    /// This file defines built-in external services.
    /// </summary>

    /// <summary>
    /// Revit supports access to some external services, which can be used to provide certain functionalities.
    /// These external services are identified by the guids.
    /// Users must use one of built-in external services.
    /// </summary>
    public static partial class ExternalServices
    {
        /// <summary>
        /// Built-in external services.
        /// Getting the definition of external service by GUID.
        /// </summary>
        public static partial class BuiltInExternalServices
        {
            /// <summary>
            /// Represents the snapping service.
            /// It is exactly the same functionality as snapping graphically e.g. while drawing a wall.
            /// It provides the api access to the snapping capability.
            /// It implements the API to get supported snap method names and to get the snapping set. 
            /// </summary>
            public static ExternalServiceId SnappingService
            {
                // Every getter returns a fresh ExternalServiceId built from a constant GUID, so
                // repeated reads are equal in value but not the same object.
                get { return new ExternalServiceId(new Guid("{AAA05780-790C-43DC-BC41-1C2150227F45}")); }
            }

            /// <summary>
            /// Represents the code checking parameter service.
            /// It provides the API access to the Code Checking parameter capability.
            /// </summary>
            public static ExternalServiceId CodeCheckingParameterService
            {
                // The GUID literal is the whole identity of the service id; editing any digit
                // yields an id that no longer matches this service.
                get { return new ExternalServiceId(new Guid("{DE6DB8DE-DEA6-40BD-9503-4FFE62FF6143}")); }
            }

            /// <summary>
            /// Represents the structural sections service.
            /// It provides the API access to the structural member sections capability.
            /// </summary>
            public static ExternalServiceId StructuralSectionsService
            {
                // Guid parsing ignores letter case, so upper or lower hex digits give the same id.
                get { return new ExternalServiceId(new Guid("{C42C9B55-C491-4611-97E9-9E617958E13E}")); }
            }

            /// <summary>
            /// Represents the external resource service.
            /// It provides the API access to manage external references,
            /// e.g. Revit links, keynote and assembly code tables.
            /// </summary> 
            public static ExternalServiceId ExternalResourceService
            {
                // This id names the service that manages the resource kinds in
                // ExternalResourceTypes; keep it apart from the UI service id below.
                get { return new ExternalServiceId(new Guid("{B3892E5F-9161-4BBC-958A-C8EF75E94E96}")); }
            }

            /// <summary>
            /// Represents the external resource UI service.
            /// It provides a client side UI service to manage external references,
            /// especially showing references and handling events.
            /// </summary> 
            public static ExternalServiceId ExternalResourceUIService
            {
                // The UI service has its own GUID, separate from ExternalResourceService, so the
                // two ids never compare equal.
                get { return new ExternalServiceId(new Guid("{1FE75BA7-79D4-45F6-8E31-C1B83D4476A9}")); }
            }

            /// <summary>
            /// Represents the IFC import service.
            /// It provides the API for importing data from IFC files.
            /// Please use it to command Revit to do IFC importing activity.
            /// </summary> 
            public static ExternalServiceId IFCImporterService
            {
                // Import and export use separate ids; swapping the two GUIDs would send callers to
                // the wrong service.
                get { return new ExternalServiceId(new Guid("{98D317E2-E943-4CC0-A3DA-2EDF32A5D942}")); }
            }

            /// <summary>
            /// Represents the IFC export service.
            /// It provides the API for exporting model to IFC files.
            /// </summary> 
            public static ExternalServiceId IFCExporterService
            {
                // Parsed at each access; a typo in the literal fails at run time on first use, not
                // at compile time.
                get { return new ExternalServiceId(new Guid("{D8B95737-F943-414C-9AD7-86785BF1ACBC}")); }
            }

            /// <summary>
            /// Represents the Navisworks export service.
            /// It provides the API for exporting model to Navisworks file.
            /// </summary> 
            public static ExternalServiceId NavisworksExporterService
            {
                // Uses the same pattern as the IFC exporter; only the GUID tells the two export
                // services apart.
                get { return new ExternalServiceId(new Guid("{A9BDF0FD-2632-429E-BC35-50EBC2B824D2}")); }
            }

            /// <summary>
            /// Represents the pipe pressure drop service.
            /// It provides the API access to the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId PipePressureDropService
            {
                // The pressure drop capability is split into four ids, one each for pipe and duct
                // and one each for their fittings and accessories; each needs its own GUID.
                get { return new ExternalServiceId(new Guid("{62D13E0C-9FE1-4D8E-A0C7-1F93D24CF3F3}")); }
            }

            /// <summary>
            /// Represents the pipe fitting and accessory pressure drop service.
            /// It provides the API access to the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId PipeFittingAndAccessoryPressureDropService
            {
                // This fittings and accessories id is separate from the plain pipe id above, so
                // code written against one service does not match the other.
                get { return new ExternalServiceId(new Guid("{B8656566-E4EF-4E6A-BEDB-9ECC6B5A2780}")); }
            }

            /// <summary>
            /// Represents the duct pressure drop service.
            /// It provides the API access to the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId DuctPressureDropService
            {
                // Duct and pipe ids differ only in GUID; keep every pressure drop GUID unique
                // across this class.
                get { return new ExternalServiceId(new Guid("{8C707BD6-ECD6-4150-A0DF-BD6C85DD9BB0}")); }
            }

            /// <summary>
            /// Represents the duct fitting and accessory pressure drop service.
            /// It provides the API access to the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId DuctFittingAndAccessoryPressureDropService
            {
                get { return new ExternalServiceId(new Guid("{785D0BD7-3088-489A-AF7A-593FC32E2540}")); }
            }

            /// <summary>
            /// Represents the pressure drop ui service.
            /// It provides the UI service for the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId PipeFittingAndAccessoryPressureDropUIService
            {
                // Shares its summary with the duct UI id below, but the GUIDs differ, so the two
                // UI services stay distinct.
                get { return new ExternalServiceId(new Guid("{1931B323-1D29-4083-B1CE-BFDCDDD011AF}")); }
            }

            /// <summary>
            /// Represents the pressure drop ui service.
            /// It provides the UI service for the Pressure Drop capability.
            /// </summary> 
            public static ExternalServiceId DuctFittingAndAccessoryPressureDropUIService
            {
                // This is the duct counterpart of the pipe fitting UI id; the property name, not
                // the summary, tells them apart.
                get { return new ExternalServiceId(new Guid("{52009BDA-C817-4AEF-AA31-36DC3742516E}")); }
            }

            /// <summary>
            /// Represents the pipe plumbing fixture flow service.
            /// It provides the API access to the Plumbing Fixture Flow and Pressure capability.
            /// </summary> 
            public static ExternalServiceId PipePlumbingFixtureFlowService
            {
                // Written in lower case unlike the others; Guid parsing gives the same value as
                // the upper-case form.
                get { return new ExternalServiceId(new Guid("{bf0da776-5307-4747-8285-f358e92a90d0}")); }
            }
        }

    }
}
