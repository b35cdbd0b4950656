/*
 * Supplies fixed FailureDefinitionId values as read-only static properties, sorted into nested
 * static classes by area: groups, host objects, HVAC, illumination, images, import, inaccurate
 * geometry, infill, interference, joins, key-based trees, keynotes, legends, levels and links.
 * Each getter builds a new FailureDefinitionId from a constant identifier string on every read.
 * Nothing is cached, and no property keeps state. Callers reach an id through two class names, for
 * example BuiltInFailures.ImportFailures.CannotImportFile. There is no required call order, and
 * reading one property never affects another.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;


namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static partial class GroupFailures
        {
            /// <summary>
            /// Like every getter in this file, this one has no setter and no backing field, so it
            /// cannot be reassigned. Each read runs the constructor again with the same literal
            /// string. A caller that needs the id many times, for example inside a loop over
            /// failure messages, can read it once into a local and reuse that value.
            /// </summary>
            public static FailureDefinitionId UnableToRemapDetails
            {
                get
                {
                    return new FailureDefinitionId("0x924ac817, 0x9002, 0x4346, 0x83, 0x7b, 0x54, 0x36, 0x1b, 0x47, 0x86, 0x52");
                }
            }

            /// <summary>
            /// Returns an id distinct from UnableToRemapDetails above. Within this class, each
            /// property carries its own literal, and no two literals repeat, so callers can tell
            /// the group failures apart by which property produced the id.
            /// </summary>
            public static FailureDefinitionId UnableToReplaceSelectedGroups
            {
                get
                {
                    return new FailureDefinitionId("0x83667604, 0x51ee, 0x473b, 0x83, 0x75, 0xef, 0xde, 0x80, 0xb4, 0x29, 0x8e");
                }
            }

            /// <summary>
            /// The identifier string is passed to the constructor exactly as written. The getter
            /// does no formatting, trimming or validation of its own, so any change to the literal
            /// changes the resulting id directly.
            /// </summary>
            public static FailureDefinitionId UnableToRestoreAllMembersOfGroups
            {
                get
                {
                    return new FailureDefinitionId("0x962c0fd4, 0x68e5, 0x4d72, 0xa3, 0x7b, 0x31, 0xeb, 0x9d, 0x09, 0x5d, 0x60");
                }
            }

            /// <summary>
            /// Reads of this property are independent of the other GroupFailures members.
            /// Evaluating it performs only the constructor call and touches no shared state.
            /// </summary>
            public static FailureDefinitionId UnableToSaveGroupType
            {
                get
                {
                    return new FailureDefinitionId("0x96bee994, 0x9666, 0x496e, 0xb7, 0xc9, 0xf2, 0x74, 0x47, 0x4b, 0x75, 0x5e");
                }
            }

            /// <summary>
            /// Last of the group ids in this class. As with the others, the value comes only from
            /// the literal, so the order in which properties are declared has no bearing on the ids
            /// they return.
            /// </summary>
            public static FailureDefinitionId UnableToTransferAttachedGroup
            {
                get
                {
                    return new FailureDefinitionId("0x9bac6cd4, 0x6b3a, 0x4666, 0x8a, 0xb0, 0x9c, 0x5b, 0x88, 0x66, 0x59, 0x2d");
                }
            }
        }

        /// <summary>
        /// Holds the host-object ids. As a static class, it cannot be instantiated, and its members
        /// are reached only through the type name, as in
        /// BuiltInFailures.HostObjFailures.HostMismatch.
        /// </summary>
        public static class HostObjFailures
        {
            /// <summary>
            /// Each read builds a new FailureDefinitionId from this constant string. The getter
            /// takes no arguments and depends on no document or application state.
            /// </summary>
            public static FailureDefinitionId HostMismatch
            {
                get
                {
                    return new FailureDefinitionId("0x7b9da962, 0x66b1, 0x4f6f, 0xad, 0x43, 0xbb, 0xbe, 0x16, 0x58, 0xc0, 0x92");
                }
            }

            /// <summary>
            /// This is the second of the two ids in HostObjFailures. Its literal differs from
            /// HostMismatch, so the two properties yield different ids.
            /// </summary>
            public static FailureDefinitionId ReferencesNulled
            {
                get
                {
                    return new FailureDefinitionId("0x9b0e0c1a, 0x320a, 0x44db, 0x9c, 0x98, 0x6e, 0xcc, 0xa7, 0x7e, 0xfe, 0xca");
                }
            }
        }

        /// <summary>
        /// Contains a single id. It is kept in its own nested class so callers address it by area
        /// name and not through an unrelated group.
        /// </summary>
        public static class HvacFailures
        {
            /// <summary>
            /// The name is used exactly as spelled, including the contraction Doesnt, and code that
            /// refers to this id must match that spelling.
            /// </summary>
            public static FailureDefinitionId PanelDoesntMatchCircuitPropertiesDisconnected
            {
                get
                {
                    return new FailureDefinitionId("0xf4a6a4d3, 0x7b97, 0x41e8, 0xa9, 0x8f, 0x7a, 0xab, 0x57, 0xff, 0x7f, 0xf5");
                }
            }
        }

        /// <summary>
        /// Groups four illumination ids. Each one is an independent getter with its own constant
        /// string.
        /// </summary>
        public static class IlluminationFailures
        {
            /// <summary>
            /// Returns a freshly constructed id on each read, built from the literal shown. IES is
            /// used in the name as it stands.
            /// </summary>
            public static FailureDefinitionId IESFileNotFoundWarning
            {
                get
                {
                    return new FailureDefinitionId("0x2420e606, 0x6b61, 0x43d6, 0x82, 0x06, 0xe2, 0x9e, 0x45, 0x29, 0x6b, 0x68");
                }
            }

            /// <summary>
            /// Another illumination id. It has no relation in code to IESFileNotFoundWarning beyond
            /// sharing the enclosing class.
            /// </summary>
            public static FailureDefinitionId LightingFixtureLumensWarning
            {
                get
                {
                    return new FailureDefinitionId("0xe25950d3, 0x581e, 0x46aa, 0x8d, 0x40, 0x2c, 0x9d, 0xbf, 0x7e, 0x69, 0x1a");
                }
            }

            /// <summary>
            /// The value depends only on the constant below, so repeated reads give ids built from
            /// the same input.
            /// </summary>
            public static FailureDefinitionId RoomCoefficientUtilizationWarning
            {
                get
                {
                    return new FailureDefinitionId("0x59b0f0d4, 0xfa14, 0x437d, 0x87, 0x36, 0x8a, 0xa9, 0x11, 0xa0, 0xee, 0x6b");
                }
            }

            /// <summary>
            /// Final illumination id. Like the rest of the file, its getter does nothing but call
            /// the constructor.
            /// </summary>
            public static FailureDefinitionId RoomLightLossFactorWarning
            {
                get
                {
                    return new FailureDefinitionId("0x734ac9ce, 0x42b1, 0x405f, 0xb5, 0xfb, 0xaa, 0xad, 0x57, 0x53, 0x6b, 0x4e");
                }
            }
        }

        /// <summary>
        /// Contains a single id, reached as BuiltInFailures.ImageFailures.BadViewType.
        /// </summary>
        public static class ImageFailures
        {
            /// <summary>
            /// Constructs the id on every access from the fixed string, with no caching.
            /// </summary>
            public static FailureDefinitionId BadViewType
            {
                get
                {
                    return new FailureDefinitionId("0x3e432dce, 0x9a0c, 0x48f9, 0x98, 0xfd, 0x17, 0xb4, 0x83, 0x6d, 0xcd, 0x55");
                }
            }
        }

        /// <summary>
        /// Largest nested class in this file, holding the import-related ids. Every member follows
        /// the same pattern: a read-only static getter that returns a new FailureDefinitionId from
        /// its own literal.
        /// </summary>
        public static class ImportFailures
        {
            /// <summary>
            /// The name includes Dwg as it stands. The getter's result depends only on the literal
            /// string.
            /// </summary>
            public static FailureDefinitionId BadFaceFoundInDwg
            {
                get
                {
                    return new FailureDefinitionId("0xc9a2b356, 0xdfc9, 0x4504, 0x9d, 0xe8, 0xb1, 0xed, 0xc6, 0x56, 0x31, 0xef");
                }
            }

            /// <summary>
            /// Independent of the other import ids. Reading it neither requires nor triggers any
            /// other property.
            /// </summary>
            public static FailureDefinitionId CannotChangeImportSymbol
            {
                get
                {
                    return new FailureDefinitionId("0x95cbe09f, 0xde09, 0x4183, 0x9f, 0xa9, 0x53, 0x18, 0x0f, 0x73, 0x47, 0x3c");
                }
            }

            /// <summary>
            /// Returns a new id each time it is read, built from the same constant input.
            /// </summary>
            public static FailureDefinitionId CannotExplodeElement
            {
                get
                {
                    return new FailureDefinitionId("0x4b59e976, 0x7a7a, 0x445c, 0xa3, 0x74, 0x6a, 0x69, 0x96, 0x04, 0xeb, 0xb4");
                }
            }

            /// <summary>
            /// A typical entry point for code that looks up import failures by id. Callers get a
            /// value constructed on demand rather than a stored field.
            /// </summary>
            public static FailureDefinitionId CannotImportFile
            {
                get
                {
                    return new FailureDefinitionId("0x0191a9de, 0x76f2, 0x4d58, 0xac, 0x1e, 0x60, 0x0b, 0xdd, 0x57, 0xe8, 0xe0");
                }
            }

            /// <summary>
            /// The literal is unique within ImportFailures, so this id can be told apart from
            /// CannotImportFile and the other import ids.
            /// </summary>
            public static FailureDefinitionId CannotRelinkWrapper
            {
                get
                {
                    return new FailureDefinitionId("0x3bdd5966, 0xf064, 0x44cb, 0x8f, 0xde, 0xb7, 0xa8, 0xae, 0xb6, 0x10, 0xab");
                }
            }

            /// <summary>
            /// The name spells Workplane as one word. References must use that exact spelling.
            /// </summary>
            public static FailureDefinitionId FailedToSetWorkplane
            {
                get
                {
                    return new FailureDefinitionId("0x867cd73a, 0x38e2, 0x4760, 0x92, 0x8e, 0x34, 0x0a, 0x67, 0x72, 0x99, 0x5e");
                }
            }

            /// <summary>
            /// The IFC prefix is kept as written in the name. The getter has the same
            /// constructor-only body as its neighbours.
            /// </summary>
            public static FailureDefinitionId IFCCantUpdateLinkedFile
            {
                get
                {
                    return new FailureDefinitionId("0x12862de0, 0xb276, 0x4512, 0x8b, 0xd0, 0xa2, 0x1d, 0x1f, 0x96, 0x01, 0x0f");
                }
            }

            /// <summary>
            /// Paired by name with IFCGenericRevitImportWarning below, but the two have different
            /// literals and so produce different ids.
            /// </summary>
            public static FailureDefinitionId IFCGenericImportWarning
            {
                get
                {
                    return new FailureDefinitionId("0xa6f2a118, 0xd37e, 0x4dea, 0x81, 0x4b, 0xda, 0xd9, 0x27, 0x74, 0x01, 0x89");
                }
            }

            /// <summary>
            /// This is the counterpart of IFCGenericImportWarning, with its own constant string.
            /// </summary>
            public static FailureDefinitionId IFCGenericRevitImportWarning
            {
                get
                {
                    return new FailureDefinitionId("0x762fe029, 0xc883, 0x4310, 0x9d, 0xb5, 0xcb, 0x6d, 0x5a, 0x2a, 0x3b, 0x45");
                }
            }

            /// <summary>
            /// Returns the id built from this literal on every read. No range or model data is
            /// examined here, despite the name.
            /// </summary>
            public static FailureDefinitionId ImportModelOutOfRange
            {
                get
                {
                    return new FailureDefinitionId("0x4702cefa, 0xe3d9, 0x443c, 0x9d, 0xa4, 0x3a, 0x7c, 0x79, 0x98, 0x5d, 0x8a");
                }
            }

            /// <summary>
            /// Same shape as the other getters: no parameters, no state and one constructor call.
            /// </summary>
            public static FailureDefinitionId ImportModelTooLarge
            {
                get
                {
                    return new FailureDefinitionId("0xaa2ef573, 0x1bf4, 0x439e, 0xb2, 0x97, 0xc1, 0x12, 0x73, 0x81, 0x24, 0x73");
                }
            }

            /// <summary>
            /// Each access runs the constructor anew. Holding the result in a local avoids repeated
            /// construction when it is compared many times.
            /// </summary>
            public static FailureDefinitionId ImportTooFarAway
            {
                get
                {
                    return new FailureDefinitionId("0x575e3ebe, 0xafe4, 0x456f, 0xab, 0x53, 0x75, 0xac, 0xd2, 0xd1, 0x75, 0x72");
                }
            }

            /// <summary>
            /// The name is spelled ImportTooManyElmentsToExplode, and callers must use that
            /// spelling to reach this id.
            /// </summary>
            public static FailureDefinitionId ImportTooManyElmentsToExplode
            {
                get
                {
                    return new FailureDefinitionId("0x3962fb8a, 0x7968, 0x4912, 0xa4, 0x5e, 0xbf, 0x4f, 0x93, 0xf8, 0xff, 0x09");
                }
            }

            /// <summary>
            /// Acis is used in the name as it stands. The value comes solely from the constant
            /// below.
            /// </summary>
            public static FailureDefinitionId LostAcisObjectsOnImport
            {
                get
                {
                    return new FailureDefinitionId("0xbc6cfa96, 0x7590, 0x43dc, 0x9f, 0x62, 0xeb, 0xc3, 0x6a, 0x8b, 0x3c, 0x98");
                }
            }

            /// <summary>
            /// Distinct from CannotExplodeElement above, because each is constructed from a
            /// different literal.
            /// </summary>
            public static FailureDefinitionId SomeObjectsNotExploded
            {
                get
                {
                    return new FailureDefinitionId("0xf52e7932, 0x7097, 0x424e, 0x99, 0xe0, 0xac, 0x0c, 0x9d, 0x20, 0xe5, 0x32");
                }
            }

            /// <summary>
            /// Another constructor-only getter in the import group.
            /// </summary>
            public static FailureDefinitionId TextNotImported
            {
                get
                {
                    return new FailureDefinitionId("0xab81abe4, 0xeed7, 0x480e, 0x80, 0x38, 0xb3, 0x4b, 0x77, 0x8b, 0x15, 0xcc");
                }
            }

            /// <summary>
            /// Returns a new id built from this string. The name's count wording is not backed by
            /// any check in this code.
            /// </summary>
            public static FailureDefinitionId TooManyPickFaces
            {
                get
                {
                    return new FailureDefinitionId("0x1afedcce, 0x31a7, 0x45f6, 0xb0, 0x05, 0x71, 0x80, 0x1a, 0x3b, 0xf3, 0x8a");
                }
            }

            /// <summary>
            /// Last import id. Its position at the end of the class has no effect on its value.
            /// </summary>
            public static FailureDefinitionId WorksetCreatedForLinkWarning
            {
                get
                {
                    return new FailureDefinitionId("0xa261bfc6, 0xcf81, 0x4eb0, 0xac, 0x1d, 0x53, 0xc7, 0x6e, 0xe5, 0x6b, 0x77");
                }
            }
        }

        /// <summary>
        /// Collects ids whose names begin with Inaccurate, one per element kind. Each is a separate
        /// read-only getter, and none depends on another.
        /// </summary>
        public static class InaccurateFailures
        {
            /// <summary>
            /// Each read yields a newly constructed id from the fixed string.
            /// </summary>
            public static FailureDefinitionId InaccurateAreaLine
            {
                get
                {
                    return new FailureDefinitionId("0x77535238, 0xe93a, 0x46c4, 0x98, 0x22, 0x97, 0x07, 0x21, 0x16, 0xae, 0xfc");
                }
            }

            /// <summary>
            /// The literal here differs from InaccurateAreaLine, so callers can tell the two apart
            /// by id.
            /// </summary>
            public static FailureDefinitionId InaccurateBeamOrBrace
            {
                get
                {
                    return new FailureDefinitionId("0x7cba70c0, 0x2107, 0x421e, 0x9f, 0xe6, 0xd2, 0xa2, 0xe0, 0x5e, 0xad, 0x62");
                }
            }

            /// <summary>
            /// Same pattern again: no arguments, no caching and a single constructor call.
            /// </summary>
            public static FailureDefinitionId InaccurateCurveBasedFamily
            {
                get
                {
                    return new FailureDefinitionId("0xe9b42850, 0x030f, 0x4909, 0x99, 0x0b, 0xcf, 0x7c, 0xdd, 0xf1, 0x65, 0xa6");
                }
            }

            /// <summary>
            /// The result depends only on this constant, so identical reads are built from
            /// identical input.
            /// </summary>
            public static FailureDefinitionId InaccurateDriveCurve
            {
                get
                {
                    return new FailureDefinitionId("0x86bf8494, 0x61c7, 0x4ac5, 0xaa, 0xdf, 0x7e, 0x57, 0x7d, 0x1e, 0xa2, 0x8f");
                }
            }

            /// <summary>
            /// Reading this property does not touch any document or geometry. It only builds the
            /// id.
            /// </summary>
            public static FailureDefinitionId InaccurateGrid
            {
                get
                {
                    return new FailureDefinitionId("0x1ebba84f, 0xb6da, 0x4623, 0x90, 0xf4, 0x96, 0xc3, 0x95, 0x3d, 0x69, 0xc5");
                }
            }

            /// <summary>
            /// Independent getter in the Inaccurate group.
            /// </summary>
            public static FailureDefinitionId InaccurateLevel
            {
                get
                {
                    return new FailureDefinitionId("0x782fa18a, 0xa934, 0x4a9e, 0xb9, 0xe8, 0xd8, 0xfe, 0x49, 0xaa, 0x39, 0x31");
                }
            }

            /// <summary>
            /// Distinct from InaccurateSketchLine and InaccurateMassingSketchLine, since each has
            /// its own literal.
            /// </summary>
            public static FailureDefinitionId InaccurateLine
            {
                get
                {
                    return new FailureDefinitionId("0x7b8f75b6, 0xa3f2, 0x48a4, 0x8b, 0x5d, 0xd7, 0x67, 0xc9, 0xa2, 0x0b, 0x32");
                }
            }

            /// <summary>
            /// Returns a fresh id on each access.
            /// </summary>
            public static FailureDefinitionId InaccurateMassingSketchLine
            {
                get
                {
                    return new FailureDefinitionId("0xe4b4847a, 0x1cbc, 0x4283, 0x85, 0x4e, 0x85, 0x43, 0x14, 0x03, 0xa2, 0xa0");
                }
            }

            /// <summary>
            /// RefPlane is kept as written in the name.
            /// </summary>
            public static FailureDefinitionId InaccurateRefPlane
            {
                get
                {
                    return new FailureDefinitionId("0xce961443, 0xd03b, 0x4cda, 0x94, 0xc9, 0x6b, 0x9b, 0xea, 0xb9, 0xd2, 0xa6");
                }
            }

            /// <summary>
            /// Paired by name with InaccurateSpaceSeparation, but the two have separate literals
            /// and so separate ids.
            /// </summary>
            public static FailureDefinitionId InaccurateRoomSeparation
            {
                get
                {
                    return new FailureDefinitionId("0xf657364a, 0xe0b7, 0x46aa, 0x8c, 0x17, 0xed, 0xd8, 0xe5, 0x96, 0x83, 0xb9");
                }
            }

            /// <summary>
            /// A constructor-only getter with a constant input.
            /// </summary>
            public static FailureDefinitionId InaccurateSketchLine
            {
                get
                {
                    return new FailureDefinitionId("0xec905b6a, 0x064b, 0x48e1, 0xa6, 0xc7, 0x51, 0xe2, 0xcf, 0x09, 0x24, 0x90");
                }
            }

            /// <summary>
            /// This is the counterpart of InaccurateRoomSeparation, with its own identifier string.
            /// </summary>
            public static FailureDefinitionId InaccurateSpaceSeparation
            {
                get
                {
                    return new FailureDefinitionId("0x334c76b0, 0xb834, 0x4e69, 0x8c, 0x61, 0xc1, 0x1e, 0x3e, 0x95, 0x97, 0x40");
                }
            }

            /// <summary>
            /// Last member of InaccurateFailures. It follows the same constructor-only pattern.
            /// </summary>
            public static FailureDefinitionId InaccurateWall
            {
                get
                {
                    return new FailureDefinitionId("0xfb1d4583, 0x6b62, 0x4ccb, 0x9c, 0xb8, 0x7c, 0x2e, 0x84, 0x9b, 0x4d, 0x43");
                }
            }
        }

        /// <summary>
        /// Groups the infill-related ids. Every member is an independent static getter.
        /// </summary>
        public static class InfillFailures
        {
            /// <summary>
            /// Builds the id from this literal each time it is read.
            /// </summary>
            public static FailureDefinitionId CannotDeleteInfill
            {
                get
                {
                    return new FailureDefinitionId("0x3450b92c, 0x9201, 0x4a87, 0x93, 0xa3, 0x0f, 0xbb, 0x05, 0x33, 0x3d, 0x56");
                }
            }

            /// <summary>
            /// Related by name to InPlaceFamilyNotCuttingHost, but it has a different literal.
            /// </summary>
            public static FailureDefinitionId FamilyInstanceIsNotCuttingHost
            {
                get
                {
                    return new FailureDefinitionId("0x6d261e68, 0x85f5, 0x4d32, 0x80, 0xc5, 0xe9, 0x4b, 0xd6, 0x39, 0x6d, 0x71");
                }
            }

            /// <summary>
            /// Counterpart of FamilyInstanceIsNotCuttingHost, with its own constant.
            /// </summary>
            public static FailureDefinitionId InPlaceFamilyNotCuttingHost
            {
                get
                {
                    return new FailureDefinitionId("0xca08dcfd, 0xd709, 0x4c30, 0x9d, 0x84, 0xc2, 0x64, 0xa6, 0x0c, 0xcb, 0x56");
                }
            }

            /// <summary>
            /// Returns a new id per read, with no stored state.
            /// </summary>
            public static FailureDefinitionId InfillCannotChangeType
            {
                get
                {
                    return new FailureDefinitionId("0x3a7a6691, 0x5fbf, 0x466b, 0x87, 0xe3, 0x83, 0x16, 0x0e, 0x9f, 0xbf, 0x4e");
                }
            }

            /// <summary>
            /// Diff is used in the name as it stands. Callers must match that spelling.
            /// </summary>
            public static FailureDefinitionId InfillCannotHaveDiffThickness
            {
                get
                {
                    return new FailureDefinitionId("0x300abf81, 0xe40c, 0x40ad, 0x9b, 0xf6, 0x35, 0xee, 0xf7, 0x22, 0x97, 0x12");
                }
            }

            /// <summary>
            /// The value depends only on the literal. No phase data is read by this getter.
            /// </summary>
            public static FailureDefinitionId InfillDifferentPhase
            {
                get
                {
                    return new FailureDefinitionId("0xaf0ffeb7, 0xb614, 0x4757, 0x86, 0x61, 0xbd, 0xe7, 0xf1, 0xd8, 0xea, 0x1c");
                }
            }

            /// <summary>
            /// A plain constructor-only getter.
            /// </summary>
            public static FailureDefinitionId InfillLost
            {
                get
                {
                    return new FailureDefinitionId("0x495e58b7, 0x7bf3, 0x4392, 0x90, 0xd2, 0x06, 0x8a, 0x5a, 0x49, 0x9b, 0x6a");
                }
            }

            /// <summary>
            /// Each access constructs the id again from the same string.
            /// </summary>
            public static FailureDefinitionId InfillNoSlopeGlazing
            {
                get
                {
                    return new FailureDefinitionId("0xd48cebdf, 0x0ee2, 0x4713, 0xa0, 0x34, 0xc3, 0x9b, 0x59, 0xbe, 0xac, 0x69");
                }
            }

            /// <summary>
            /// Related by name to InfillNoThicknessMultiface, but each has its own distinct
            /// literal.
            /// </summary>
            public static FailureDefinitionId InfillNoThicknessCeiling
            {
                get
                {
                    return new FailureDefinitionId("0xa531e7a4, 0x8732, 0x44fb, 0x8b, 0x20, 0xb3, 0x59, 0x64, 0x56, 0x22, 0x75");
                }
            }

            /// <summary>
            /// Counterpart of InfillNoThicknessCeiling.
            /// </summary>
            public static FailureDefinitionId InfillNoThicknessMultiface
            {
                get
                {
                    return new FailureDefinitionId("0x7924aedf, 0x2937, 0x4637, 0x85, 0x06, 0x57, 0x9e, 0xbe, 0xbb, 0x1f, 0x92");
                }
            }

            /// <summary>
            /// Independent of the other infill ids.
            /// </summary>
            public static FailureDefinitionId InsertJoinedWall
            {
                get
                {
                    return new FailureDefinitionId("0x7240576f, 0x66ca, 0x40e7, 0xbc, 0x79, 0xbe, 0x5a, 0xf5, 0xf8, 0x91, 0xf5");
                }
            }

            /// <summary>
            /// Returns a freshly built id. Nothing about overlap is computed here.
            /// </summary>
            public static FailureDefinitionId InsertOverlapsOrOut
            {
                get
                {
                    return new FailureDefinitionId("0xbd9038df, 0x2586, 0x4b78, 0xa4, 0xcd, 0x82, 0x8e, 0x9f, 0x58, 0x27, 0x64");
                }
            }

            /// <summary>
            /// Final infill id.
            /// </summary>
            public static FailureDefinitionId MovedInfillToHost
            {
                get
                {
                    return new FailureDefinitionId("0xf38ffcaf, 0x472f, 0x41e9, 0xbb, 0xc0, 0xa0, 0x48, 0xf2, 0xb1, 0xbd, 0x42");
                }
            }
        }

        /// <summary>
        /// Contains only GeometryWarning, reached as
        /// BuiltInFailures.InterferenceFailures.GeometryWarning.
        /// </summary>
        public static class InterferenceFailures
        {
            /// <summary>
            /// Constructs the id from the fixed string on each read.
            /// </summary>
            public static FailureDefinitionId GeometryWarning
            {
                get
                {
                    return new FailureDefinitionId("0x320c68ff, 0xfe75, 0x4dd3, 0xa3, 0x58, 0xac, 0xc1, 0x0f, 0x97, 0x99, 0x40");
                }
            }
        }

        /// <summary>
        /// Holds the join-related ids. Several names come in pairs such as CannotJoinRoof and
        /// CannotJoinRoofError, and each member of a pair has its own literal and so its own id.
        /// </summary>
        public static class JoinElementsFailures
        {
            /// <summary>
            /// Builds a new id from this constant on every access.
            /// </summary>
            public static FailureDefinitionId CannotCope
            {
                get
                {
                    return new FailureDefinitionId("0xbf61cb34, 0x299d, 0x49cf, 0xae, 0x50, 0xe4, 0x57, 0x48, 0x49, 0x37, 0x5a");
                }
            }

            /// <summary>
            /// Independent getter, unaffected by any other join property.
            /// </summary>
            public static FailureDefinitionId CannotCutJoinedGeometry
            {
                get
                {
                    return new FailureDefinitionId("0xa80bb924, 0x79b5, 0x4371, 0xb7, 0x1e, 0x53, 0x10, 0x1d, 0xc2, 0xde, 0x4c");
                }
            }

            /// <summary>
            /// Same constructor-only pattern as its neighbours.
            /// </summary>
            public static FailureDefinitionId CannotJoinDesignOptions
            {
                get
                {
                    return new FailureDefinitionId("0x3841c657, 0x0bd3, 0x4b85, 0x83, 0xf6, 0x39, 0xaf, 0x7a, 0xca, 0x7c, 0x6f");
                }
            }

            /// <summary>
            /// Base name of a family of ids: CannotJoinElements, CannotJoinElementsError,
            /// CannotJoinElementsWarn and the Structural and MultiPlane variants. Each family
            /// member returns a different id, so code must pick the exact property it means.
            /// </summary>
            public static FailureDefinitionId CannotJoinElements
            {
                get
                {
                    return new FailureDefinitionId("0x8d8ad28c, 0x20d0, 0x4de6, 0x9c, 0x17, 0x3a, 0x66, 0x96, 0x2a, 0xfd, 0x22");
                }
            }

            /// <summary>
            /// The Error variant of CannotJoinElements, built from its own literal.
            /// </summary>
            public static FailureDefinitionId CannotJoinElementsError
            {
                get
                {
                    return new FailureDefinitionId("0x6650b20b, 0x592d, 0x41a0, 0x9f, 0x52, 0x51, 0xf5, 0xf2, 0x6e, 0x3f, 0xc3");
                }
            }

            /// <summary>
            /// Another variant with its own separate id.
            /// </summary>
            public static FailureDefinitionId CannotJoinElementsMultiPlaneError
            {
                get
                {
                    return new FailureDefinitionId("0x41995d51, 0xcbf6, 0x4b0a, 0x83, 0x3a, 0x9d, 0x57, 0x4d, 0xf6, 0xa5, 0xbe");
                }
            }

            /// <summary>
            /// The Structural variant, which is distinct from the plain CannotJoinElements id.
            /// </summary>
            public static FailureDefinitionId CannotJoinElementsStructural
            {
                get
                {
                    return new FailureDefinitionId("0xbd0b7591, 0xe3d9, 0x4af9, 0x8f, 0xc0, 0x40, 0x9b, 0xd0, 0x07, 0x97, 0xf3");
                }
            }

            /// <summary>
            /// The Structural Error variant, again with its own literal.
            /// </summary>
            public static FailureDefinitionId CannotJoinElementsStructuralError
            {
                get
                {
                    return new FailureDefinitionId("0x328e75c2, 0xf49e, 0x4e5a, 0xb3, 0x35, 0x48, 0x77, 0xdd, 0x69, 0xaa, 0x81");
                }
            }

            /// <summary>
            /// The Warn variant of CannotJoinElements.
            /// </summary>
            public static FailureDefinitionId CannotJoinElementsWarn
            {
                get
                {
                    return new FailureDefinitionId("0xf93a6694, 0x6b6e, 0x45ab, 0x87, 0xd8, 0xb1, 0x01, 0xbd, 0xb0, 0xf3, 0x16");
                }
            }

            /// <summary>
            /// Paired with CannotJoinRoofError below, with a different string.
            /// </summary>
            public static FailureDefinitionId CannotJoinRoof
            {
                get
                {
                    return new FailureDefinitionId("0xf52f1721, 0x4338, 0x4eaf, 0xac, 0x09, 0x97, 0xca, 0x41, 0x9a, 0x24, 0x29");
                }
            }

            /// <summary>
            /// The Error counterpart of CannotJoinRoof.
            /// </summary>
            public static FailureDefinitionId CannotJoinRoofError
            {
                get
                {
                    return new FailureDefinitionId("0x36113e20, 0x98f1, 0x4c51, 0x9a, 0xce, 0x39, 0xcb, 0xee, 0x1e, 0x6c, 0x8f");
                }
            }

            /// <summary>
            /// The literal is passed to the constructor exactly as written, with no formatting by
            /// this getter.
            /// </summary>
            public static FailureDefinitionId CannotKeepJoined
            {
                get
                {
                    return new FailureDefinitionId("0xfe859f1c, 0x28f4, 0x4550, 0x83, 0xa, 0x29, 0x2c, 0x56, 0xf5, 0x2b, 0xaf");
                }
            }

            /// <summary>
            /// Returns a fresh id on each read.
            /// </summary>
            public static FailureDefinitionId CannotKeepReferenceOfJoinedElement
            {
                get
                {
                    return new FailureDefinitionId("0x7aa4ebe3, 0xe752, 0x46b7, 0xbf, 0x34, 0xec, 0x4c, 0x83, 0x64, 0x3e, 0x2b");
                }
            }

            /// <summary>
            /// Independent constructor-only getter.
            /// </summary>
            public static FailureDefinitionId CannotKeepTrussJoined
            {
                get
                {
                    return new FailureDefinitionId("0x26e66b36, 0xda28, 0x4193, 0xbb, 0xb7, 0x7d, 0x3c, 0x1e, 0x4d, 0x1e, 0xd4");
                }
            }

            /// <summary>
            /// Paired with CannotKeepWallJoinToRoofError, but the two have separate ids.
            /// </summary>
            public static FailureDefinitionId CannotKeepWallJoinToRoof
            {
                get
                {
                    return new FailureDefinitionId("0x96489334, 0xc399, 0x465f, 0x9b, 0xf7, 0xc1, 0x18, 0xf1, 0x52, 0xa1, 0x6d");
                }
            }

            /// <summary>
            /// The Error counterpart of CannotKeepWallJoinToRoof.
            /// </summary>
            public static FailureDefinitionId CannotKeepWallJoinToRoofError
            {
                get
                {
                    return new FailureDefinitionId("0xe9f64bff, 0x66ec, 0x4c61, 0x92, 0xd9, 0x12, 0x57, 0xbf, 0x41, 0x8e, 0x0f");
                }
            }

            /// <summary>
            /// Each access constructs the id again from the same constant.
            /// </summary>
            public static FailureDefinitionId ElementWillBeDetachedFromPlane
            {
                get
                {
                    return new FailureDefinitionId("0x8a4ff9b9, 0x13e8, 0x4996, 0xa7, 0xf7, 0xce, 0x3b, 0xfd, 0xae, 0x9f, 0xc1");
                }
            }

            /// <summary>
            /// Nothing about footings is checked here. The getter only builds the id.
            /// </summary>
            public static FailureDefinitionId FootingWillMoveToBottom
            {
                get
                {
                    return new FailureDefinitionId("0x0245ae89, 0x2083, 0x49c6, 0xb3, 0x58, 0xaa, 0xd1, 0xf9, 0xf7, 0x06, 0x02");
                }
            }

            /// <summary>
            /// Paired with JoiningDisjointWarn below, with a different literal.
            /// </summary>
            public static FailureDefinitionId JoiningDisjoint
            {
                get
                {
                    return new FailureDefinitionId("0x8e360a35, 0xf8c2, 0x40b1, 0x96, 0x55, 0x00, 0xb3, 0xd5, 0x04, 0x1e, 0xa0");
                }
            }

            /// <summary>
            /// The Warn counterpart of JoiningDisjoint.
            /// </summary>
            public static FailureDefinitionId JoiningDisjointWarn
            {
                get
                {
                    return new FailureDefinitionId("0x1b9dacf3, 0xdb22, 0x45d5, 0xb0, 0x71, 0x42, 0x51, 0x62, 0x78, 0xff, 0xb1");
                }
            }

            /// <summary>
            /// Last join id. Struct is used in the name as it stands.
            /// </summary>
            public static FailureDefinitionId StructGroupMemberWillDetachFromGrid
            {
                get
                {
                    return new FailureDefinitionId("0x89548851, 0xab64, 0x494b, 0x99, 0x98, 0xa9, 0xfb, 0xfb, 0xba, 0xce, 0xd2");
                }
            }
        }

        /// <summary>
        /// Groups ids for key-based tree entries. Each member is an independent read-only getter.
        /// </summary>
        public static class KeyBasedTreeEntryFailures
        {
            /// <summary>
            /// Builds the id from this literal on every read.
            /// </summary>
            public static FailureDefinitionId BadClassificationCategoryId
            {
                get
                {
                    return new FailureDefinitionId("0x3b280dfa, 0xbcc0, 0x404f, 0xac, 0x33, 0x60, 0x53, 0x64, 0xd8, 0xf7, 0x42");
                }
            }

            /// <summary>
            /// Distinct from BadClassificationCategoryId, since each has its own constant.
            /// </summary>
            public static FailureDefinitionId BadClassificationLevel
            {
                get
                {
                    return new FailureDefinitionId("0x1cb27bc7, 0xf439, 0x414e, 0xb8, 0x63, 0xc0, 0x58, 0x9e, 0x8b, 0x89, 0xa9");
                }
            }

            /// <summary>
            /// No parentage check happens in this getter. It only constructs the id.
            /// </summary>
            public static FailureDefinitionId CircularParentage
            {
                get
                {
                    return new FailureDefinitionId("0xd2b1d8ee, 0x984d, 0x46b0, 0x9f, 0x27, 0xb8, 0xc7, 0x39, 0xe8, 0x88, 0x6");
                }
            }

            /// <summary>
            /// Returns a new id each time it is read.
            /// </summary>
            public static FailureDefinitionId DuplicateEntry
            {
                get
                {
                    return new FailureDefinitionId("0x7a4175eb, 0xc66c, 0x45c1, 0x94, 0x4, 0xc2, 0xb0, 0xc1, 0xc, 0x2d, 0x19");
                }
            }

            /// <summary>
            /// Independent constructor-only getter.
            /// </summary>
            public static FailureDefinitionId InvalidClassificationCode
            {
                get
                {
                    return new FailureDefinitionId("0x1d8b6813, 0x1432, 0x4af5, 0xa3, 0xd4, 0x12, 0xa7, 0x3b, 0x3d, 0x80, 0xda");
                }
            }

            /// <summary>
            /// Last member of KeyBasedTreeEntryFailures.
            /// </summary>
            public static FailureDefinitionId MissingParent
            {
                get
                {
                    return new FailureDefinitionId("0x19c183ee, 0xfd53, 0x4cfe, 0xaa, 0xb8, 0x6c, 0x17, 0xd2, 0x35, 0x18, 0x22");
                }
            }
        }

        /// <summary>
        /// Holds the two file-level ids for key-based trees. These are kept apart from the
        /// entry-level ids in KeyBasedTreeEntryFailures.
        /// </summary>
        public static class KeyBasedTreeFileFailures
        {
            /// <summary>
            /// Constructs the id from the fixed string. No file is opened by this getter.
            /// </summary>
            public static FailureDefinitionId CannotOpenFileForRead
            {
                get
                {
                    return new FailureDefinitionId("0x41cd90cd, 0xa68f, 0x4190, 0xae, 0xed, 0x2, 0xa8, 0xd0, 0x89, 0xd1, 0xf7");
                }
            }

            /// <summary>
            /// Returns a fresh id on each read. No line number or parsing is involved here.
            /// </summary>
            public static FailureDefinitionId CannotUnderstandAtLine
            {
                get
                {
                    return new FailureDefinitionId("0xc39f21a4, 0xb7d8, 0x48ff, 0xac, 0x18, 0xa8, 0x68, 0x12, 0xe, 0xeb, 0x4f");
                }
            }
        }

        /// <summary>
        /// Groups the three keynote ids.
        /// </summary>
        public static class KeynoteFailures
        {
            /// <summary>
            /// Miss is used in the name as it stands, and callers must match that spelling.
            /// </summary>
            public static FailureDefinitionId MissKeynoteParameter
            {
                get
                {
                    return new FailureDefinitionId("0xa32f127d, 0x89cd, 0x4fd0, 0x9f, 0x06, 0x65, 0x2a, 0x90, 0xe1, 0xd9, 0xeb");
                }
            }

            /// <summary>
            /// Its literal differs from MissKeynoteParameter, so the two properties yield different
            /// ids.
            /// </summary>
            public static FailureDefinitionId MissKeynotingSystem
            {
                get
                {
                    return new FailureDefinitionId("0xffacc118, 0xf992, 0x41fd, 0x99, 0x24, 0x41, 0xc0, 0x30, 0x70, 0x9e, 0xb7");
                }
            }

            /// <summary>
            /// Last keynote id, and constructor-only like the others.
            /// </summary>
            public static FailureDefinitionId NotAssociatedKeynoteParameter
            {
                get
                {
                    return new FailureDefinitionId("0xf0ae9c53, 0xb568, 0x4e84, 0x95, 0x85, 0x4c, 0xfb, 0x35, 0x82, 0xed, 0x7d");
                }
            }
        }

        /// <summary>
        /// Holds the two keynote-tag ids. They are separate from the ids in KeynoteFailures.
        /// </summary>
        public static class KeynoteTagFailures
        {
            /// <summary>
            /// Builds a new id from this constant on each access.
            /// </summary>
            public static FailureDefinitionId KeynoteOnLinkWithDifferentKeynoteFile
            {
                get
                {
                    return new FailureDefinitionId("0xdac56b69, 0xb415, 0x4520, 0xba, 0x5a, 0x87, 0x79, 0x2c, 0xe6, 0x63, 0x60");
                }
            }

            /// <summary>
            /// Independent of the other keynote-tag id.
            /// </summary>
            public static FailureDefinitionId NoKeynoteAssignedToLinkedElement
            {
                get
                {
                    return new FailureDefinitionId("0x1b0be7e4, 0x89f1, 0x4cac, 0xa2, 0xef, 0xba, 0xf9, 0xd3, 0xdf, 0x79, 0x94");
                }
            }
        }

        /// <summary>
        /// Groups the two legend-component ids.
        /// </summary>
        public static class LegendFailures
        {
            /// <summary>
            /// Returns a freshly constructed id. No view is inspected here.
            /// </summary>
            public static FailureDefinitionId LegendComponentBadViewType
            {
                get
                {
                    return new FailureDefinitionId("0xe156ab6f, 0xc9e9, 0x4597, 0xa6, 0x9d, 0x60, 0x6d, 0x31, 0xfe, 0x39, 0xe9");
                }
            }

            /// <summary>
            /// Has a literal distinct from LegendComponentBadViewType.
            /// </summary>
            public static FailureDefinitionId LegendComponentNotVisible
            {
                get
                {
                    return new FailureDefinitionId("0x7b911e4e, 0x9e67, 0x4786, 0x85, 0x64, 0x6f, 0xdf, 0xd2, 0xd0, 0xd0, 0x45");
                }
            }
        }

        /// <summary>
        /// Groups the level-related ids. Each member is a separate static getter.
        /// </summary>
        public static class LevelFailures
        {
            /// <summary>
            /// Paired by name with NoLevelsLeftReloading, but the two have different literals.
            /// </summary>
            public static FailureDefinitionId NoLevelsLeft
            {
                get
                {
                    return new FailureDefinitionId("0xf892d7c6, 0xaddf, 0x4743, 0x8d, 0x86, 0x86, 0xa8, 0x37, 0x51, 0x7f, 0xb3");
                }
            }

            /// <summary>
            /// The reloading counterpart of NoLevelsLeft.
            /// </summary>
            public static FailureDefinitionId NoLevelsLeftReloading
            {
                get
                {
                    return new FailureDefinitionId("0x1efb2b8e, 0x0e77, 0x4708, 0xa3, 0x1e, 0xb6, 0x86, 0x30, 0xc3, 0x3c, 0x89");
                }
            }

            /// <summary>
            /// One of three StoryAbove ids. Each has its own constant.
            /// </summary>
            public static FailureDefinitionId StoryAboveDeleted
            {
                get
                {
                    return new FailureDefinitionId("0xa4dca18e, 0x8ed9, 0x419a, 0x93, 0x2c, 0x75, 0x96, 0xd8, 0x4d, 0xc6, 0x40");
                }
            }

            /// <summary>
            /// Distinct from StoryAboveDeleted and StoryAboveNonStoryLevel.
            /// </summary>
            public static FailureDefinitionId StoryAboveMoved
            {
                get
                {
                    return new FailureDefinitionId("0x9e47672e, 0x5442, 0x451c, 0xb7, 0x15, 0x1e, 0x65, 0x81, 0x21, 0x86, 0xf5");
                }
            }

            /// <summary>
            /// Last level id. Like the rest, it only constructs the value.
            /// </summary>
            public static FailureDefinitionId StoryAboveNonStoryLevel
            {
                get
                {
                    return new FailureDefinitionId("0x15c72258, 0x3a6a, 0x444b, 0x8f, 0xbd, 0x0, 0xad, 0x32, 0x6a, 0x5d, 0xe1");
                }
            }
        }

        public static partial class LinkFailures
        {
            /// <summary>
            /// First of the link ids. Paired by name with CannotOpenLinkedFileServerNotFound, and
            /// each returns its own id.
            /// </summary>
            public static FailureDefinitionId CannotOpenLinkedFileServerFound
            {
                get
                {
                    return new FailureDefinitionId("0x593959f9, 0xef8b, 0x45fd, 0xa0, 0xcf, 0xab, 0x5b, 0xbc, 0x36, 0x54, 0xa5");
                }
            }

            /// <summary>
            /// Counterpart of the ServerFound id, with a different literal.
            /// </summary>
            public static FailureDefinitionId CannotOpenLinkedFileServerNotFound
            {
                get
                {
                    return new FailureDefinitionId("0x59c38a1a, 0x181f, 0x4d2f, 0xb0, 0x5a, 0xd6, 0x1, 0x11, 0x5c, 0x77, 0x1");
                }
            }

            /// <summary>
            /// A long name used as it stands. The getter only builds the id.
            /// </summary>
            public static FailureDefinitionId CannotPublishSharedCoordinatesToMirroredNonRevitLinks
            {
                get
                {
                    return new FailureDefinitionId("0x1db926e6, 0xf192, 0x48e6, 0x84, 0xb4, 0xc6, 0xa6, 0x81, 0x15, 0x7b, 0x1a");
                }
            }

            /// <summary>
            /// Returns a new id on each read.
            /// </summary>
            public static FailureDefinitionId CannotReloadFile
            {
                get
                {
                    return new FailureDefinitionId("0x67b0a413, 0xc053, 0x443d, 0xa0, 0xfe, 0x07, 0xa0, 0xd4, 0xeb, 0x21, 0x17");
                }
            }

            /// <summary>
            /// Independent constructor-only getter.
            /// </summary>
            public static FailureDefinitionId CannotUnlinkFile
            {
                get
                {
                    return new FailureDefinitionId("0xa0094944, 0xdcdf, 0x48da, 0x91, 0x97, 0x5b, 0xc7, 0x62, 0xe3, 0xc9, 0xb2");
                }
            }

            /// <summary>
            /// The value depends only on the literal below.
            /// </summary>
            public static FailureDefinitionId DataDictionaryDifferentInLink
            {
                get
                {
                    return new FailureDefinitionId("0x7450ff82, 0x10e7, 0x445e, 0x95, 0x11, 0x6a, 0x7c, 0x85, 0x58, 0x50, 0x0d");
                }
            }

            /// <summary>
            /// Builds the id from the fixed string. No prompt is shown by this getter.
            /// </summary>
            public static FailureDefinitionId DeleteLinkSymbolPrompt
            {
                get
                {
                    return new FailureDefinitionId("0xd10c7f05, 0x0896, 0x4d57, 0x85, 0x4d, 0x95, 0x3f, 0x6b, 0x92, 0xaa, 0x08");
                }
            }

            /// <summary>
            /// Each access constructs the id again.
            /// </summary>
            public static FailureDefinitionId LinkInstanceNeedsReconcile
            {
                get
                {
                    return new FailureDefinitionId("0x3d983f31, 0x9ee3, 0x4c3a, 0xbe, 0xd8, 0x66, 0x3b, 0x32, 0xce, 0xce, 0xc5");
                }
            }

            /// <summary>
            /// No other document is examined here.
            /// </summary>
            public static FailureDefinitionId LinkedFileOpenInOtherDoc
            {
                get
                {
                    return new FailureDefinitionId("0x7c71a819, 0xf7a1, 0x41e1, 0x8a, 0xaf, 0xbc, 0x70, 0xa0, 0xf6, 0x42, 0xbb");
                }
            }

            /// <summary>
            /// Same constructor-only pattern as its neighbours.
            /// </summary>
            public static FailureDefinitionId ModifyingLinkedFile
            {
                get
                {
                    return new FailureDefinitionId("0xcb11f811, 0x2e36, 0x4ab7, 0xbc, 0xe4, 0x92, 0xee, 0xe3, 0x81, 0xf0, 0x58");
                }
            }

            /// <summary>
            /// Last property in this file. Its value comes solely from its literal.
            /// </summary>
            public static FailureDefinitionId MultipleLinks
            {
                get
                {
                    return new FailureDefinitionId("0x3e3acb3b, 0xcc83, 0x4e3f, 0x9c, 0xbf, 0x9e, 0x12, 0xfe, 0x5c, 0x4b, 0x13");
                }
            }
        }
    }
}
