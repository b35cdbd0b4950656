/*
 * Supplies two fixed failure definition ids for element types; each getter wraps its own Guid
 * literal in a new FailureDefinitionId on every read.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class ElementTypeFailures
        {
            public static FailureDefinitionId NoDefaultType
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ddb131f7-4e2a-4e5b-9b1c-93c117164779" ) );
                }
            }

            /// <summary>
            /// WarnLastType1 is used under that exact name, and its Guid differs from the one for
            /// NoDefaultType.
            /// </summary>
            public static FailureDefinitionId WarnLastType1
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "67f94265-dad6-4e51-9f23-0830115e2beb" ) );
                }
            }
        }
    }
}
