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
        /// A class containing all built-in FailureDefinitionId objects related to generic CYVEVIA failures
        /// </summary>
        public static class GenericCYVEVIAFailures
        {
            public static FailureDefinitionId CapWasAddedWarning
            {
                // This id has no description. It is distinct from CapsWereAddedWarning, so
                // single-cap and multiple-cap cases must be matched separately.
                get { return new FailureDefinitionId("0x1dbe4bf4, 0xc856, 0x40e3, 0x9c, 0x40, 0x2c, 0x56, 0x9f, 0xf, 0x17, 0x23"); }
            }

            /// <summary>
            /// CapsWereAddedWarning.
            /// </summary>
            public static FailureDefinitionId CapsWereAddedWarning
            {
                // This is the plural-cap id, separate from CapWasAddedWarning.
                get { return new FailureDefinitionId("0xe78c77ad, 0x407e, 0x4b3a, 0xac, 0xb1, 0x7f, 0x70, 0xc0, 0xae, 0x13, 0x2a"); }
            }

            /// <summary>
            /// FailedToPlaceCapWarning.
            /// </summary>
            public static FailureDefinitionId FailedToPlaceCapWarning
            {
                // This id is distinct from both of the cap-added ids.
                get { return new FailureDefinitionId("0xe9736c2f, 0x8177, 0x4a8f, 0x99, 0xd6, 0x52, 0x94, 0xd0, 0xeb, 0xb, 0xbb"); }
            }

            /// <summary>
            /// FlowConfigMismatchWarning.
            /// </summary>
            public static FailureDefinitionId FlowConfigMismatch
            {
                // The property name drops the Warning suffix that its description shows. Callers
                // use the property name.
                get { return new FailureDefinitionId("0xa03d464f, 0xbdb8, 0x4626, 0x98, 0x9b, 0x8c, 0xc3, 0x2c, 0x71, 0x2c, 0xe4"); }
            }

            /// <summary>
            /// FlowDirectionMismatchWarning.
            /// </summary>
            public static FailureDefinitionId FlowDirectionMismatch
            {
                // This id is distinct from FlowConfigMismatch.
                get { return new FailureDefinitionId("0xd876a12e, 0xe296, 0x4caf, 0x9b, 0xc4, 0x74, 0x42, 0x38, 0xed, 0xac, 0xc3"); }
            }

            /// <summary>
            /// MaxWidthAndHeightReachedWarning.
            /// </summary>
            public static FailureDefinitionId MaxWidthAndHeightReached
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0xce44e657, 0xc7a0, 0x437d, 0xa6, 0x9, 0x6, 0x36, 0xc5, 0x95, 0x4c, 0x4a"); }
            }

            /// <summary>
            /// SegmentIsTooShortWarning.
            /// </summary>
            public static FailureDefinitionId SegmentIsTooShort
            {
                // This id is returned afresh on each read.
                get { return new FailureDefinitionId("0x4a95415a, 0x924c, 0x4395, 0xa2, 0x8f, 0xbc, 0x2e, 0xd8, 0xb1, 0x3a, 0x10"); }
            }

            /// <summary>
            /// SizingFailedZeroFlow.
            /// </summary>
            public static FailureDefinitionId SizingFailedZeroFlow
            {
                // This string's first component has fewer digits than most others. It must be kept
                // exactly as written.
                get { return new FailureDefinitionId("0xfb6dd52, 0xed10, 0x448f, 0xaf, 0x8, 0xb9, 0x27, 0xd1, 0xd5, 0x60, 0x53"); }
            }

            public static FailureDefinitionId ValidatePHSegmentConnWarning
            {
                // This id has no description. It is distinct from ValidatePHSegmentLengthWarning.
                get { return new FailureDefinitionId("0xa5fb88e1, 0x8085, 0x4f91, 0xb5, 0x9a, 0x26, 0x54, 0x7f, 0xf1, 0xc5, 0xd9"); }
            }

            /// <summary>
            /// Pipe Length out of Bounds.
            /// </summary>
            public static FailureDefinitionId ValidatePHSegmentLengthWarning
            {
                // This is the length check, separate from ValidatePHSegmentConnWarning.
                get { return new FailureDefinitionId("0xcd5623a8, 0xcb02, 0x4e67, 0x90, 0xad, 0x9c, 0xff, 0x76, 0x9e, 0xe6, 0x2f"); }
            }
        }
    }
}
