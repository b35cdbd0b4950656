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
        /// A class containing all built-in FailureDefinitionId objects related to form failures
        /// </summary>
        public static class FormFailures
        {
            /// <summary>
            /// The resulting profile could not be added to the FormData.
            /// </summary>
            public static FailureDefinitionId AddProfileFailure
            {
                // Each form id is built anew on access from its fixed string.
                get { return new FailureDefinitionId("0x5dc1184a, 0xfff2, 0x4f9a, 0xa8, 0x21, 0x56, 0xc3, 0xe4, 0x5f, 0xd9, 0xef"); }
            }

            /// <summary>
            /// Dissolve failed due to invalid inputs.
            /// </summary>
            public static FailureDefinitionId DissolveNoValidInputs
            {
                // This id is distinct from DissolveUnableToDissolveForm. The two split dissolve
                // failures into invalid input and other causes.
                get { return new FailureDefinitionId("0xfeeeb6f2, 0x200d, 0x452f, 0x8c, 0x9b, 0x05, 0xe5, 0xe1, 0xc9, 0x95, 0x28"); }
            }

            /// <summary>
            /// Dissolve failed due to an unspecified error.
            /// </summary>
            public static FailureDefinitionId DissolveUnableToDissolveForm
            {
                // This is the catch-all dissolve id. It does not match DissolveNoValidInputs.
                get { return new FailureDefinitionId("0x6a9be91c, 0x5c17, 0x4793, 0xa2, 0x6d, 0xae, 0x6c, 0x75, 0x4a, 0x2a, 0x6b"); }
            }

            /// <summary>
            /// A form failed to be created due to an invalid geometry combination.
            /// </summary>
            public static FailureDefinitionId FormCreationInvalidGeomCombination
            {
                // This id is compared by value only.
                get { return new FailureDefinitionId("0x1ccf973d, 0x5e6a, 0x4d15, 0xbb, 0x1b, 0xfc, 0x49, 0x97, 0x5f, 0x03, 0x46"); }
            }

            /// <summary>
            /// A Form within the document did not regenerate successfully.
            /// </summary>
            public static FailureDefinitionId FormElemRegenFailure
            {
                // This id is distinct from FormElemRegenFailureError, although their descriptions
                // are the same.
                get { return new FailureDefinitionId("0x80914243, 0x061a, 0x4cf9, 0xab, 0x21, 0x30, 0xb5, 0x7a, 0xb8, 0xe3, 0x82"); }
            }

            /// <summary>
            /// A Form within the document did not regenerate successfully.
            /// </summary>
            public static FailureDefinitionId FormElemRegenFailureError
            {
                // This is the Error form of FormElemRegenFailure and has its own id.
                get { return new FailureDefinitionId("0x38a90db5, 0x376c, 0x4264, 0x9a, 0x76, 0x7e, 0x11, 0x2f, 0x5a, 0x50, 0x36"); }
            }

            /// <summary>
            /// Self intersection detected, create a Void Form to get a valid solid.
            /// </summary>
            public static FailureDefinitionId FormElemRegenSelfIntersection
            {
                // There are three self-intersection ids, each with a different remedy in its
                // description. They are separate values.
                get { return new FailureDefinitionId("0x430a4ac6, 0x7f88, 0x410f, 0x85, 0x93, 0x4b, 0x17, 0xac, 0xa6, 0xd0, 0x02"); }
            }

            /// <summary>
            /// Self intersection detected, reorder profiles.
            /// </summary>
            public static FailureDefinitionId FormElemRegenSelfIntersectionReorderProfiles
            {
                // This is one of the self-intersection ids. It is not equal to
                // FormElemRegenSelfIntersection.
                get { return new FailureDefinitionId("0x76cdff0e, 0xc3ab, 0x4de9, 0x95, 0x45, 0x0b, 0x5b, 0x6b, 0xf3, 0x30, 0x01"); }
            }

            /// <summary>
            /// Self intersection detected, reset round connections.
            /// </summary>
            public static FailureDefinitionId FormElemRegenSelfIntersectionResetConnections
            {
                // This is one of the self-intersection ids and is separate from the other two.
                get { return new FailureDefinitionId("0x297bd352, 0x19f2, 0x47db, 0x83, 0x43, 0x8b, 0x2f, 0x89, 0x09, 0x16, 0x78"); }
            }

            /// <summary>
            /// The Form does not have valid solid geometry to be intersected into the FormInMass.
            /// </summary>
            public static FailureDefinitionId NoSoludGeometryForVoidFormsInMass
            {
                // The property name is kept as it stands, because callers compile against it.
                get { return new FailureDefinitionId("0x3f7905aa, 0xe4cc, 0x4acb, 0x9e, 0x30, 0xbc, 0xd7, 0xbe, 0xe0, 0x47, 0x64"); }
            }

            /// <summary>
            /// Multi segment sweep is not supported with open profiles for the given generated Form.
            /// </summary>
            public static FailureDefinitionId OpenProfileMultiSegmentSweepsNotSupported
            {
                // A new instance is made on every read.
                get { return new FailureDefinitionId("0xfa75b993, 0x6bde, 0x44db, 0x99, 0xa6, 0x01, 0xab, 0x14, 0x23, 0xa5, 0xbb"); }
            }

            public static FailureDefinitionId VoidFormsNotUsed
            {
                // This property has no description, so only the string identifies it.
                get { return new FailureDefinitionId("0x63362d5d, 0xe307, 0x4d0d, 0xa4, 0x0c, 0x95, 0x37, 0x42, 0x20, 0x14, 0x9b"); }
            }
        }
    }
}
