/*
 * Supplies three fixed failure definition ids for elevations as static properties of
 * BuiltInFailures.ElevationFailures. Each getter builds a new FailureDefinitionId from its own
 * Guid literal on every read, so nothing is cached.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class ElevationFailures
        {
            public static FailureDefinitionId ElevationDetach
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d30872c3-37b9-422c-a4af-01e56a470121" ) );
                }
            }

            public static FailureDefinitionId IncompatibleElevationTagFamily
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "63af48cf-9621-41a9-b6e9-9cab2f587be4" ) );
                }
            }

            /// <summary>
            /// A malformed literal here would throw FormatException from new Guid when
            /// WarnElevSheet is read, not when the class loads.
            /// </summary>
            public static FailureDefinitionId WarnElevSheet
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "9d3bbe4e-1d3d-4b09-a2f2-c91e6b5ded6b" ) );
                }
            }
        }
    }
}
