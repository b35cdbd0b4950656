using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This file defines built-in external resource types.
    /// </summary>

    /// <summary>
    /// External resource types of ExternalResourceService.
    /// </summary>
    public static class ExternalResourceTypes
    {
        /// <summary>
        /// Built-in external resource types.
        /// Getting the definition of externalResourceType by GUID.
        /// </summary>
        public static class BuiltInExternalResourceTypes
        {
            /// <summary>
            /// External resource type represents revit links.
            /// </summary>
            public static ExternalResourceType RevitLink
            {
                // Each read builds a new ExternalResourceType, so callers never share one
                // instance; compare types by value or by their GUID, not by reference.
                get
                {
                    // This GUID is the fixed identity of the type. Changing it makes the type
                    // differ from the one stored or registered under the old GUID.
                    return new ExternalResourceType(new System.Guid("{5E6433A2-9679-4D1F-943E-C5215F772B8A}"));
                }
            }

            /// <summary>
            /// External resource type represents keynote tables.
            /// </summary>
            public static ExternalResourceType KeynoteTable
            {
                get
                {
                    // The braced string form is accepted by the Guid constructor; a malformed
                    // literal throws FormatException on every read of this property.
                    return new ExternalResourceType(new System.Guid("{B6305212-4915-4526-B659-BE2D6F97174F}"));
                }
            }

            /// <summary>
            /// External resource type represents assembly code tables.
            /// </summary>
            public static ExternalResourceType AssemblyCodeTable
            {
                get
                {
                    // Each GUID here must stay distinct from the other resource types, or two
                    // types would compare as the same identity.
                    return new ExternalResourceType(new System.Guid("{CF823DBB-21D2-42E0-A39C-1CB523A8CEC2}"));
                }
            }
        }
    }
}
