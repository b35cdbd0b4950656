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
        /// A class containing all built-in FailureDefinitionId objects related to general failures
        /// </summary>
        public static class GeneralFailures
        {
            /// <summary>
            /// Cannot fix this problem.
            /// </summary>
            public static FailureDefinitionId CannotFixProblem
            {
                // A new id is built on each access. Compare it by value.
                get { return new FailureDefinitionId("0x9c9bcb52, 0x8ac2, 0x4864, 0xb6, 0x9f, 0x1b, 0x43, 0xf4, 0x1e, 0x59, 0xf8"); }
            }

            /// <summary>
            /// Could not set parameter value.
            /// </summary>
            public static FailureDefinitionId CannotSetParameter
            {
                // This id is distinct from FamilyFailures.InvalidParameterValue and from
                // ParameterValueNotInRange.
                get { return new FailureDefinitionId("0x783e5a08, 0x0d0a, 0x4b8b, 0xba, 0x83, 0x41, 0xe4, 0xfe, 0xa2, 0x1c, 0xca"); }
            }

            /// <summary>
            /// Name Contains Invalid Characters.
            /// </summary>
            public static FailureDefinitionId CharactersNotAllowed
            {
                // This is one of several name-related ids, along with NameIsEmpty, NameInUse and
                // NameNotUnique. Each must be tested separately.
                get { return new FailureDefinitionId("0x8f76d7b9, 0xf7ec, 0x4cfc, 0x88, 0xc1, 0x3d, 0xea, 0x85, 0x10, 0xaa, 0xda"); }
            }

            /// <summary>
            /// The document's content references external documents that have changed in a way that our current document now 
            /// has references to elements that no longer exist.
            /// </summary>
            public static FailureDefinitionId ContentDocTreeCorruption
            {
                // This id is compared by value only.
                get { return new FailureDefinitionId("0x1f865542, 0xe5ce, 0x4712, 0x99, 0x21, 0x01, 0xcf, 0xcd, 0x0d, 0x83, 0x83"); }
            }

            /// <summary>
            /// Convert old Axis to Normal
            /// </summary>
            public static FailureDefinitionId ConvertingOldAxisToNormal
            {
                // This id is returned afresh on every get.
                get { return new FailureDefinitionId("0x66a91370, 0x568b, 0x4edf, 0x87, 0x4c, 0xb5, 0xb4, 0x6b, 0x5f, 0x8f, 0x66"); }
            }
            
            /// <summary>
            /// An internal check failed to provide helpful debugging information.
            /// </summary>
            public static FailureDefinitionId CoreElemTestingError
            {
                // This shares its description with FamilySeparationTestingError but has a
                // different id.
                get { return new FailureDefinitionId("0x7890982a, 0x8be5, 0x447a, 0x8d, 0x18, 0xb3, 0xea, 0x33, 0x1c, 0x10, 0x9b"); }
            }

            /// <summary>
            /// Duplicate Value.
            /// </summary>
            public static FailureDefinitionId DuplicateValue
            {
                // This id is distinct from NameNotUnique.
                get { return new FailureDefinitionId("0x6e1efefe, 0xc8e0, 0x483d, 0x84, 0x82, 0x15, 0x0b, 0x9f, 0x1d, 0xa2, 0x1a"); }
            }

            /// <summary>
            /// Enter valid value greater than some value.
            /// </summary>
            public static FailureDefinitionId EnterValidRealGreaterThan
            {
                // This id is distinct from EnterValueBetween and ValueOutOfRange.
                get { return new FailureDefinitionId("0x12159f11, 0x6902, 0x414b, 0xa4, 0x7e, 0x28, 0x7a, 0x72, 0xdb, 0xae, 0x93"); }
            }

            /// <summary>
            /// Enter value between.
            /// </summary>
            public static FailureDefinitionId EnterValueBetween
            {
                // This id is separate from the other range ids in this class.
                get { return new FailureDefinitionId("0xd2e63a7d, 0x1ac2, 0x40ef, 0xbb, 0x35, 0x59, 0xb4, 0x34, 0x39, 0xfa, 0x4d"); }
            }

            /// <summary>
            /// Error in family resolved.
            /// </summary>
            public static FailureDefinitionId ErrorInFamilyResolved
            {
                // This id is distinct from ErrorResolved and from UnresolvableErrorInFamily.
                get { return new FailureDefinitionId("0x84551420, 0x8967, 0x4e4e, 0x87, 0x2, 0xee, 0x12, 0x60, 0xd0, 0x7f, 0xd0"); }
            }

            /// <summary>
            /// Unexpected retraction: Error resolved.
            /// </summary>
            public static FailureDefinitionId ErrorResolved
            {
                // This id is not equal to ErrorInFamilyResolved.
                get { return new FailureDefinitionId("0xe06f807d, 0x776d, 0x4c78, 0x89, 0xa7, 0x3c, 0xb0, 0xf8, 0xfb, 0xa4, 0xcd"); }
            }

            /// <summary>
            /// Failed to open file.
            /// </summary>
            public static FailureDefinitionId FailedToOpenFile
            {
                // This id is distinct from FamilyFailures.NotFamilyFile.
                get { return new FailureDefinitionId("0x5fb1a6a8, 0x89b8, 0x441f, 0x84, 0xe2, 0xd6, 0xc8, 0xe5, 0x16, 0x0a, 0xbb"); }
            }

            /// <summary>
            /// Failed to read line.
            /// </summary>
            public static FailureDefinitionId FailedToReadLine
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x319abf7f, 0x2e9f, 0x44f8, 0x82, 0x2e, 0xb8, 0x9d, 0x2f, 0xcc, 0x8a, 0xdb"); }
            }

            /// <summary>
            /// An internal check failed to provide helpful debugging information.
            /// </summary>
            public static FailureDefinitionId FamilySeparationTestingError
            {
                // This string's first component has fewer digits than most others. It must be kept
                // exactly as written.
                get { return new FailureDefinitionId("0x96870d1, 0x6bf0, 0x40d2, 0x99, 0x90, 0xb6, 0xb9, 0x9d, 0x66, 0x9d, 0x1c"); }
            }

            /// <summary>
            /// Serious data corruption in document.
            /// </summary>
            public static FailureDefinitionId GenericCorruption
            {
                // This id is distinct from SeriousElementReferenceCorruption and from
                // ContentDocTreeCorruption.
                get { return new FailureDefinitionId("0x8312929b, 0x072b, 0x41fa, 0xb7, 0xfe, 0x73, 0xe1, 0xc1, 0xf2, 0x77, 0x7c"); }
            }

            /// <summary>
            /// Generic error.
            /// </summary>
            public static FailureDefinitionId GenericError
            {
                // The generic ids (GenericError, GenericErrorNone, GenericFatalError,
                // GenericNonFatalError and GenericWarning) are all separate values. A handler for
                // generic failures must list each one it wants.
                get { return new FailureDefinitionId("0x4a0daac6, 0xdb4b, 0x4326, 0x81, 0x14, 0x11, 0x89, 0xc0, 0xe8, 0xa5, 0x20"); }
            }

            /// <summary>
            /// Generic error with 0 failing elements.
            /// </summary>
            public static FailureDefinitionId GenericErrorNone
            {
                // Per its description, this is the generic error with zero failing elements. Its
                // id is distinct from GenericError.
                get { return new FailureDefinitionId("0xfd236b58, 0xafb3, 0x4841, 0x9c, 0xa8, 0xc4, 0x30, 0x1b, 0xe7, 0x9d, 0x55"); }
            }

            /// <summary>
            /// Generic fatal error. Error has no property.
            /// </summary>
            public static FailureDefinitionId GenericFatalError
            {
                // This is the fatal form, and its id is distinct from GenericNonFatalError.
                get { return new FailureDefinitionId("0x33393d17, 0x2c4f, 0x482d, 0x84, 0xfb, 0xdc, 0xaf, 0x32, 0x32, 0x2e, 0xd3"); }
            }

            /// <summary>
            /// Generic non-fatal error. Error has no property.
            /// </summary>
            public static FailureDefinitionId GenericNonFatalError
            {
                // This is the non-fatal form, separate from GenericFatalError.
                get { return new FailureDefinitionId("0x946a7365, 0x7750, 0x4cc4, 0xb6, 0x32, 0x48, 0x39, 0x1f, 0x51, 0x8b, 0x86"); }
            }

            /// <summary>
            /// Generic unresolved warning with 1 failing element.
            /// </summary>
            public static FailureDefinitionId GenericWarning
            {
                // Per its description, this is the warning with one failing element. It is not
                // equal to any of the generic error ids.
                get { return new FailureDefinitionId("0xe165f7f7, 0xeea0, 0x42f3, 0xac, 0x2b, 0xb0, 0x20, 0x72, 0xde, 0x33, 0x81"); }
            }

            /// <summary>
            /// Internal accuracy exceeded tolerance
            /// </summary>
            public static FailureDefinitionId InaccuracyDetected
            {
                // This id is returned afresh on each read.
                get { return new FailureDefinitionId("0x8e8c9fec, 0x2199, 0x4002, 0x9d, 0xa4, 0x09, 0xec, 0x90, 0x93, 0x0b, 0x7b"); }
            }

            /// <summary>
            /// Internal problems while processing parameters
            /// </summary>
            public static FailureDefinitionId InternalProblemsParameter
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x931e5088, 0xe408, 0x43dc, 0x93, 0x3a, 0xf2, 0xe8, 0x1e, 0x48, 0x11, 0xf6"); }
            }

            /// <summary>
            /// Invalid Input.
            /// </summary>
            public static FailureDefinitionId InvalidInput
            {
                // This is the error form. InvalidInputWarn has the same description but a
                // different id.
                get { return new FailureDefinitionId("0x4a5955b7, 0x51ad, 0x41fc, 0x81, 0xaf, 0x23, 0xc5, 0x4e, 0x68, 0xd2, 0xe9"); }
            }

            /// <summary>
            /// Invalid Input.
            /// </summary>
            public static FailureDefinitionId InvalidInputWarn
            {
                // This is the warning form of InvalidInput and has a separate id.
                get { return new FailureDefinitionId("0xea433563, 0xb138, 0x45c5, 0x96, 0x23, 0x08, 0xad, 0x25, 0xbc, 0x4a, 0x95"); }
            }

            /// <summary>
            /// Invalid value.
            /// </summary>
            public static FailureDefinitionId InvalidValue
            {
                // This id is distinct from FamilyFailures.InvalidParameterValue.
                get { return new FailureDefinitionId("0xdada5fd4, 0x1ee8, 0x4f05, 0xb2, 0x24, 0xe9, 0x67, 0x14, 0x1b, 0x0a, 0xbc"); }
            }

            /// <summary>
            /// Type name, parameter name, or system name with the same name already exist.  Please choose a new name.
            /// </summary>
            public static FailureDefinitionId NameInUse
            {
                // This id is distinct from NameNotUnique, even though both concern duplicate
                // names.
                get { return new FailureDefinitionId("0x57c9139b, 0xbf10, 0x4e80, 0xb3, 0xd7, 0xbf, 0xec, 0x52, 0x1c, 0xe6, 0x0e"); }
            }

            /// <summary>
            /// Name Must Not Be Empty.
            /// </summary>
            public static FailureDefinitionId NameIsEmpty
            {
                // This id is compared by value and is built anew on each access.
                get { return new FailureDefinitionId("0x78dafb67, 0x871c, 0x4181, 0xac, 0x4d, 0xf9, 0xb4, 0xda, 0x0c, 0xe7, 0xdb"); }
            }

            /// <summary>
            /// Name Is Not Unique.
            /// </summary>
            public static FailureDefinitionId NameNotUnique
            {
                // This id is separate from NameInUse and DuplicateValue.
                get { return new FailureDefinitionId("0x313c36da, 0x0131, 0x44dc, 0x94, 0x5d, 0x0a, 0x90, 0xa2, 0x0e, 0x95, 0x76"); }
            }

            /// <summary>
            /// The element created is not visible in the current view.
            /// </summary>
            public static FailureDefinitionId NewElementInvisibleInCurrentView
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x89b7eeba, 0x55dd, 0x4161, 0x9e, 0xb2, 0x35, 0xc2, 0xcb, 0x82, 0x7b, 0xf9"); }
            }

            /// <summary>
            /// The related warnings were deleted.
            /// </summary>
            public static FailureDefinitionId NoRelatedWarnings
            {
                // This id is returned afresh on every get.
                get { return new FailureDefinitionId("0x07b0d232, 0x60eb, 0x4cad, 0xb5, 0x90, 0xae, 0xd0, 0x53, 0xb0, 0xa0, 0xd3"); }
            }

            /// <summary>
            /// ParameterValueBadRange.
            /// </summary>
            public static FailureDefinitionId ParameterValueNotInRange
            {
                // The description repeats an internal name. The property name is what callers use.
                get { return new FailureDefinitionId("0xf7ead7b2, 0xa311, 0x4bc3, 0xbf, 0x5a, 0x82, 0x35, 0x62, 0xfc, 0x8b, 0x37"); }
            }

            /// <summary>
            /// Serious element reference corruption in document.
            /// </summary>
            public static FailureDefinitionId SeriousElementReferenceCorruption
            {
                // This id is distinct from GenericCorruption.
                get { return new FailureDefinitionId("0xd6c7af4a, 0x98be, 0x4478, 0x9f, 0x2c, 0x0a, 0x07, 0x3b, 0xdf, 0xab, 0xde"); }
            }

            /// <summary>
            /// Changes to the document are discarded.
            /// </summary>
            public static FailureDefinitionId TransactionFailed
            {
                // This is the error form. TransactionFailedWarn has the same description but a
                // different id.
                get { return new FailureDefinitionId("0x1cc7cec7, 0xc708, 0x4346, 0xa7, 0xdf, 0x62, 0x18, 0xc3, 0x48, 0x52, 0x71"); }
            }

            /// <summary>
            /// Changes to the document are discarded.
            /// </summary>
            public static FailureDefinitionId TransactionFailedWarn
            {
                // This is the warning form of TransactionFailed and carries its own id.
                get { return new FailureDefinitionId("0xb9df39cd, 0x1169, 0x4cc5, 0x8d, 0x9b, 0x58, 0xa2, 0x3a, 0xcd, 0x45, 0x38"); }
            }

            /// <summary>
            /// State of family cannot be resolved, error is unresolvable.
            /// </summary>
            public static FailureDefinitionId UnresolvableErrorInFamily
            {
                // This id is distinct from ErrorInFamilyResolved.
                get { return new FailureDefinitionId("0x243adadb, 0x769, 0x4ee8, 0xb3, 0x40, 0xf4, 0x75, 0xd9, 0xb1, 0xd6, 0xcd"); }
            }

            /// <summary>
            /// Unspecified error.
            /// </summary>
            public static FailureDefinitionId UnspecifiedError
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x0a894ed7, 0x8c0a, 0x4c5a, 0x8a, 0x49, 0xe0, 0x15, 0xe8, 0x6b, 0x8b, 0xf5"); }
            }

            /// <summary>
            /// Value out of range.
            /// </summary>
            public static FailureDefinitionId ValueOutOfRange
            {
                // This property has the same name as FamilyFailures.ValueOutOfRange but a
                // different string, so the two are never equal.
                get { return new FailureDefinitionId("0x1ed61c1a, 0x83c2, 0x4b5f, 0x9b, 0x71, 0x78, 0xb9, 0x1e, 0x65, 0x62, 0xad"); }
            }

            /// <summary>
            /// A warning in the target document was dismissed during family resolution.
            /// </summary>
            public static FailureDefinitionId WarningInFamilyDismissed
            {
                // This id is returned afresh on each read.
                get { return new FailureDefinitionId("0x6a58c2ed, 0xac4f, 0x4294, 0xa4, 0xb8, 0x62, 0xe8, 0x1, 0xf4, 0x91, 0x34"); }
            }
        }
    }
}
