using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A separate nested class from ElectricalFailures; its single id is reached only through
        /// this class name.
        /// </summary>
        public static class ElectricityFailures
        {
            /// <summary>
            /// Differs from ElectricalFailures.FamilyMismatchCircuit by GUID, so a handler for that
            /// id never matches this one.
            /// </summary>
            public static FailureDefinitionId FamilyMismatchCircuitDisconnected
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "fdda06f6-b227-4968-bf37-41e93b36831f" ) );
                }
            }
        }
    }
}
