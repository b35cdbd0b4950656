namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A class containing all built-in FailureDefinitionId objects.  Passing a BuiltInFailures value
    /// allows the various failure handling mechanisms (FailuresProcessingEvent in the Applications namespace
    /// as well as processing FailureMessage objects during a Transaction) to check for specific failures.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A class containing all built-in FailureDefinitionId objects related to fluid failures
        /// </summary>
        public static class FluidFailures
        {
            /// <summary>
            /// Undefined fluid type.
            /// </summary>
            public static FailureDefinitionId UndefinedFluidType
            {
                // This id is distinct from UndefinedFluidUnit. A handler for fluid settings needs
                // both.
                get { return new FailureDefinitionId("0xa22afab6, 0xdfc2, 0x4b6c, 0x88, 0xa2, 0x66, 0x2c, 0x99, 0x25, 0x5a, 0x45"); }
            }

            /// <summary>
            /// Undefined fluid unit.
            /// </summary>
            public static FailureDefinitionId UndefinedFluidUnit
            {
                // This id is separate from UndefinedFluidType, even though both concern fluid
                // definitions.
                get { return new FailureDefinitionId("0x25ca7704, 0xed39, 0x4679, 0x83, 0x94, 0xf1, 0x94, 0xdf, 0x81, 0xdb, 0xf3"); }
            }
        }
    }
}
