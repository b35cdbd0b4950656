/*
 * Exposes fixed failure identifiers as static read-only properties, grouped into nested static
 * classes under BuiltInFailures, so a caller reaches one by a path such as
 * BuiltInFailures.RoomFailures.RoomNotEnclosed. Each getter keeps no state. It builds a new
 * FailureDefinitionId from a constant hex string on every read and returns it at once. No property
 * reads another or depends on call order, and nothing is cached, so two reads of the same property
 * give two separate objects built from identical text. Each string here uses one layout of eleven
 * comma-separated hex fields.
 */
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static partial class RebarSystemFailures
        {
            /// <summary>
            /// Has a getter and no setter, so callers can only read the identifier and never
            /// replace it. The value comes entirely from the literal in the body, not from any
            /// field, so this property and its neighbours share no data.
            /// </summary>
            public static FailureDefinitionId HostFlagAreaOn
            {
                get
                {
                    // Runs `new` on every access, so whatever work the FailureDefinitionId
                    // constructor does with this text is repeated per read. A caller that reads
                    // the same identifier inside a loop can read it once and keep the result to
                    // avoid the repeated allocation.
                    return new FailureDefinitionId("0xe6667603, 0xeb79, 0x475a, 0x8f, 0xa9, 0xb5, 0x2c, 0xe5, 0xef, 0x61, 0x1b");
                }
            }

            /// <summary>
            /// HostFlagPathOff and HostFlagPathOn below are backed by different strings. The two
            /// names are therefore separate identifiers, not one value with a parameter, and a
            /// caller handling both must test for each.
            /// </summary>
            public static FailureDefinitionId HostFlagPathOff
            {
                get
                {
                    // The literal is passed to the constructor exactly as written, with no
                    // formatting or lookup. Editing any hex field here changes the identifier that
                    // every reader of HostFlagPathOff receives.
                    return new FailureDefinitionId("0x6bc7470b, 0xc5cd, 0x4ad8, 0x8c, 0x7b, 0xbc, 0x81, 0xf1, 0x4c, 0x74, 0xac");
                }
            }

            /// <summary>
            /// Follows the same pattern as HostFlagAreaOn: a getter-only static property with no
            /// backing field, so reading it has no side effect beyond creating the returned object.
            /// </summary>
            public static FailureDefinitionId HostFlagPathOn
            {
                get
                {
                    // Because a fresh object comes back on each call,
                    // `ReferenceEquals(HostFlagPathOn, HostFlagPathOn)` is false. Any comparison
                    // between two reads has to rely on FailureDefinitionId's own equality, not on
                    // object identity.
                    return new FailureDefinitionId("0x92a98f7b, 0x808e, 0x4f1c, 0x84, 0x03, 0x20, 0xa8, 0xf4, 0x35, 0xc3, 0x61");
                }
            }

            /// <summary>
            /// Sits in the same nested class as the HostFlag properties, but it is reached only
            /// through its own name. Nothing links it to the properties around it apart from the
            /// shared class.
            /// </summary>
            public static FailureDefinitionId PathReinforcementWrongHost
            {
                get
                {
                    // Like every other getter in this group, this one builds its identifier only
                    // from its own constant. Reordering the properties inside the class therefore
                    // changes no returned value.
                    return new FailureDefinitionId("0x782c3b53, 0x9cd5, 0x4963, 0x81, 0xfd, 0xaa, 0xf2, 0xc7, 0x48, 0xf5, 0x6c");
                }
            }

            /// <summary>
            /// RebarSystemOffset has no Error or Warn partner in this group, unlike the ThinHost
            /// properties that follow.
            /// </summary>
            public static FailureDefinitionId RebarSystemOffset
            {
                get
                {
                    // The eight trailing two-digit fields are written with leading zeros where
                    // needed, so every field in this string keeps its full width.
                    return new FailureDefinitionId("0x284d1f9e, 0xc0c6, 0x4b6c, 0xaa, 0xbb, 0x5b, 0xc8, 0x99, 0xc0, 0x50, 0x63");
                }
            }

            /// <summary>
            /// ThinHostFloor and ThinHostFloorError are two properties with different literals.
            /// Code that checks for one of them gets no match from the other, so handling both
            /// cases needs two checks.
            /// </summary>
            public static FailureDefinitionId ThinHostFloor
            {
                get
                {
                    // Builds the identifier for ThinHostFloor from this literal on each read. The
                    // text differs from ThinHostFloorError's in every field.
                    return new FailureDefinitionId("0xbaec9eaa, 0x2473, 0x49b9, 0xb1, 0x9c, 0x70, 0xf1, 0xd2, 0xdf, 0x37, 0x5d");
                }
            }

            /// <summary>
            /// The Error suffix is only part of the name. What separates this identifier from
            /// ThinHostFloor is the different string its getter passes to the constructor.
            /// </summary>
            public static FailureDefinitionId ThinHostFloorError
            {
                get
                {
                    // Allocates a new instance per call, the same as its unsuffixed partner.
                    // Neither property affects the other's result.
                    return new FailureDefinitionId("0x63ed3540, 0x73c9, 0x4eb3, 0xa5, 0x29, 0x42, 0xac, 0x01, 0xb0, 0x31, 0x49");
                }
            }

            /// <summary>
            /// ThinHostWall pairs with ThinHostWallError in the same way that the floor properties
            /// pair above: the two names are backed by two different constants.
            /// </summary>
            public static FailureDefinitionId ThinHostWall
            {
                get
                {
                    // Returns a new FailureDefinitionId built from this text. No field holds it,
                    // so the value cannot drift between reads.
                    return new FailureDefinitionId("0xe499e785, 0xde10, 0x4aa6, 0xa1, 0xc2, 0x64, 0x1b, 0xc9, 0xd4, 0x9e, 0x43");
                }
            }

            /// <summary>
            /// Last property of RebarSystemFailures. Like the others, it keeps no static state, so
            /// the order in which callers touch these properties never matters.
            /// </summary>
            public static FailureDefinitionId ThinHostWallError
            {
                get
                {
                    // Passes its own distinct literal. Replacing it with the ThinHostWall text
                    // would make the two names produce identical identifiers.
                    return new FailureDefinitionId("0x94cb83fd, 0xe966, 0x4316, 0xb9, 0xf9, 0xe8, 0x27, 0x06, 0x91, 0xe3, 0x1c");
                }
            }
        }

        /// <summary>
        /// A static class with exactly one property. It cannot be instantiated or inherited, and it
        /// serves only as the qualifier in
        /// BuiltInFailures.RefPlaneFailures.AlreadyHaveTwoClosurePlanes.
        /// </summary>
        public static class RefPlaneFailures
        {
            /// <summary>
            /// The only member of its group, reached by its full nested path.
            /// </summary>
            public static FailureDefinitionId AlreadyHaveTwoClosurePlanes
            {
                get
                {
                    // Builds the group's single identifier on demand from this constant, with
                    // nothing shared with the other groups.
                    return new FailureDefinitionId("0xd4c31ee9, 0x5a99, 0x4d2c, 0xab, 0xae, 0xac, 0xe1, 0x77, 0x25, 0xaf, 0x5c");
                }
            }
        }

        /// <summary>
        /// The largest group shown. Many names come in pairs that differ by an Error suffix, such
        /// as CircularDependency and CircularDependencyError, or GeomStepFailed and
        /// GeomStepFailedError. Each member of a pair has its own string, so the pairs are always
        /// two separate identifiers.
        /// </summary>
        public static class RegenFailures
        {
            /// <summary>
            /// CannotRegenFamily has no suffixed partner in this class.
            /// </summary>
            public static FailureDefinitionId CannotRegenFamily
            {
                get
                {
                    // Each read constructs a new identifier from this text. Reading it during a
                    // failure-handling callback costs one allocation per access.
                    return new FailureDefinitionId("0x9c0ba333, 0xfcc5, 0x4700, 0x89, 0x9b, 0xf3, 0x21, 0x36, 0x56, 0x1e, 0xfd");
                }
            }

            /// <summary>
            /// Heads a family of CircularDependency properties: the plain name, AssocProp,
            /// Constraint, Sketch, Uncut and Wall, each with an Error twin, plus
            /// CircularDependencyResolved. The shown strings for these fifteen names all differ
            /// from one another.
            /// </summary>
            public static FailureDefinitionId CircularDependency
            {
                get
                {
                    // Uses the same eleven-field layout as the rest, with a full eight-digit first
                    // field.
                    return new FailureDefinitionId("0x5618e9a4, 0xaa32, 0x4a45, 0x97, 0xb2, 0x25, 0xe6, 0x3b, 0xfd, 0x35, 0xc6");
                }
            }

            /// <summary>
            /// CircularDependencyAssocProp and CircularDependencyAssocPropError are read
            /// independently. Neither getter calls the other or the plain CircularDependency
            /// getter.
            /// </summary>
            public static FailureDefinitionId CircularDependencyAssocProp
            {
                get
                {
                    return new FailureDefinitionId("0x70beb30c, 0xdb32, 0x464e, 0xbf, 0x6b, 0x6a, 0xba, 0x1e, 0x8f, 0xa6, 0x2a");
                }
            }

            public static FailureDefinitionId CircularDependencyAssocPropError
            {
                get
                {
                    // Separate constant from the one at CircularDependencyAssocProp, so each
                    // property returns its own identifier.
                    return new FailureDefinitionId("0x355d00e7, 0xa673, 0x47a2, 0x82, 0xc5, 0xb5, 0x49, 0x82, 0x20, 0xcf, 0x41");
                }
            }

            /// <summary>
            /// The Constraint pair continues the same naming pattern, plain name first, then the
            /// Error form.
            /// </summary>
            public static FailureDefinitionId CircularDependencyConstraint
            {
                get
                {
                    return new FailureDefinitionId("0xf9618b19, 0xb15c, 0x4d0f, 0x91, 0x25, 0xdc, 0xb6, 0xaa, 0xf8, 0xb2, 0x18");
                }
            }

            public static FailureDefinitionId CircularDependencyConstraintError
            {
                get
                {
                    // Built fresh on every access, like each getter in RegenFailures.
                    return new FailureDefinitionId("0x4ad87533, 0xf5cc, 0x4b93, 0xb3, 0xb1, 0x8d, 0xc1, 0x4b, 0x70, 0x8e, 0x42");
                }
            }

            /// <summary>
            /// CircularDependencyError is not defined in terms of CircularDependency. Its value
            /// comes only from the literal below.
            /// </summary>
            public static FailureDefinitionId CircularDependencyError
            {
                get
                {
                    return new FailureDefinitionId("0x8f14e292, 0x5ead, 0x4682, 0xa5, 0xc7, 0x39, 0x56, 0xc8, 0x52, 0xf9, 0x7d");
                }
            }

            /// <summary>
            /// CircularDependencyResolved is the one CircularDependency name here without an Error
            /// partner.
            /// </summary>
            public static FailureDefinitionId CircularDependencyResolved
            {
                get
                {
                    // Unlike most strings here, the first two fields are shorter than usual:
                    // 0x333405d has seven hex digits and 0x662 has three. The text is handed to
                    // the constructor as written, with no padding added.
                    return new FailureDefinitionId("0x333405d, 0x662, 0x4008, 0xb9, 0xd6, 0x8b, 0x63, 0x8f, 0xc0, 0xdb, 0x20");
                }
            }

            /// <summary>
            /// The Sketch pair follows the plain-then-Error order used by the other
            /// CircularDependency variants.
            /// </summary>
            public static FailureDefinitionId CircularDependencySketch
            {
                get
                {
                    return new FailureDefinitionId("0xb4b59f4f, 0x841f, 0x402d, 0x8e, 0x38, 0x15, 0x5f, 0x97, 0xa4, 0xe0, 0x58");
                }
            }

            public static FailureDefinitionId CircularDependencySketchError
            {
                get
                {
                    return new FailureDefinitionId("0x62336b4c, 0xd770, 0x4971, 0xa5, 0xd6, 0xf6, 0x34, 0x94, 0xf5, 0x24, 0x17");
                }
            }

            /// <summary>
            /// CircularDependencyUncut and CircularDependencyUncutError each have their own
            /// constant.
            /// </summary>
            public static FailureDefinitionId CircularDependencyUncut
            {
                get
                {
                    return new FailureDefinitionId("0xb3bdc028, 0x344d, 0x4559, 0xb9, 0xa7, 0x2c, 0x98, 0x33, 0x44, 0x62, 0x59");
                }
            }

            public static FailureDefinitionId CircularDependencyUncutError
            {
                get
                {
                    return new FailureDefinitionId("0xb4d8a5e8, 0xb28a, 0x42d6, 0x8a, 0xd6, 0xe3, 0x04, 0x60, 0x3d, 0xbc, 0x32");
                }
            }

            /// <summary>
            /// The Wall pair closes the CircularDependency family and keeps its pattern of two
            /// properties backed by two strings.
            /// </summary>
            public static FailureDefinitionId CircularDependencyWall
            {
                get
                {
                    return new FailureDefinitionId("0x70b4143d, 0xb978, 0x485d, 0x8d, 0xba, 0x4a, 0xe3, 0x74, 0x47, 0xf0, 0xb2");
                }
            }

            public static FailureDefinitionId CircularDependencyWallError
            {
                get
                {
                    return new FailureDefinitionId("0x6d616e80, 0xb609, 0x4aca, 0xb6, 0x91, 0x5c, 0x0f, 0x9f, 0x48, 0xce, 0xac");
                }
            }

            /// <summary>
            /// ForceRegenSketch stands alone, with no suffixed twin.
            /// </summary>
            public static FailureDefinitionId ForceRegenSketch
            {
                get
                {
                    // Returns a newly built identifier. Nothing this getter does depends on
                    // whether any other RegenFailures property has been read first.
                    return new FailureDefinitionId("0x8f965d82, 0x07aa, 0x412a, 0xa0, 0x93, 0xc0, 0x27, 0xd1, 0x55, 0xf5, 0xc6");
                }
            }

            /// <summary>
            /// GeomStepFailed pairs with GeomStepFailedError through two separate literals.
            /// </summary>
            public static FailureDefinitionId GeomStepFailed
            {
                get
                {
                    return new FailureDefinitionId("0x825f37e4, 0xe16a, 0x46db, 0x92, 0x68, 0xf6, 0xee, 0xad, 0x2b, 0x23, 0x6f");
                }
            }

            public static FailureDefinitionId GeomStepFailedError
            {
                get
                {
                    return new FailureDefinitionId("0x2648739f, 0x3db3, 0x4c40, 0xb6, 0x0d, 0xc7, 0x74, 0x8f, 0x18, 0x2d, 0x91");
                }
            }

            /// <summary>
            /// RegenElements and RegeneratedElements below are distinct names backed by distinct
            /// strings, so they are not aliases of one identifier.
            /// </summary>
            public static FailureDefinitionId RegenElements
            {
                get
                {
                    return new FailureDefinitionId("0xbd2575b4, 0x0726, 0x4557, 0xbd, 0x8c, 0x39, 0x0d, 0x4f, 0x51, 0x94, 0x0e");
                }
            }

            public static FailureDefinitionId RegenFailure
            {
                get
                {
                    // The constant for RegenFailure. Like the others, it is evaluated only when
                    // the property is read.
                    return new FailureDefinitionId("0x4543801e, 0x1d38, 0x4794, 0xbb, 0x30, 0xf3, 0xc6, 0x54, 0x6e, 0x61, 0xed");
                }
            }

            public static FailureDefinitionId RegeneratedElements
            {
                get
                {
                    return new FailureDefinitionId("0x72f608da, 0xfc53, 0x4aac, 0x9b, 0x5d, 0x10, 0x2f, 0x0a, 0x5f, 0x2c, 0x85");
                }
            }

            /// <summary>
            /// UserCancelled and UserCancelledError close RegenFailures. RoofFailures has a further
            /// UserCancelledRoof with yet another string.
            /// </summary>
            public static FailureDefinitionId UserCancelled
            {
                get
                {
                    return new FailureDefinitionId("0xd067579c, 0x1bc8, 0x4659, 0x9a, 0x3b, 0xee, 0xcc, 0xc1, 0x6d, 0xd4, 0xab");
                }
            }

            public static FailureDefinitionId UserCancelledError
            {
                get
                {
                    return new FailureDefinitionId("0xa78efdef, 0x3e7e, 0x466c, 0x84, 0x55, 0x05, 0xcf, 0x5c, 0x72, 0x02, 0x31");
                }
            }
        }

        /// <summary>
        /// Four rendering-related identifiers, each a getter-only static property with no backing
        /// field.
        /// </summary>
        public static class RenderFailures
        {
            public static FailureDefinitionId LightParametersNotInRange
            {
                get
                {
                    // Created per read from this text. Repeated reads yield equal-text but
                    // separate objects.
                    return new FailureDefinitionId("0x536dc12f, 0x8c27, 0x4a6e, 0x8f, 0xdf, 0x32, 0x52, 0xd9, 0x38, 0x33, 0x03");
                }
            }

            public static FailureDefinitionId LightSourceInsideGeometry
            {
                get
                {
                    return new FailureDefinitionId("0x93e6d3dc, 0x28ed, 0x4084, 0xb3, 0xb6, 0x1f, 0x7e, 0xec, 0xbc, 0xd9, 0x3e");
                }
            }

            public static FailureDefinitionId ProhibitDeletionLightSource
            {
                get
                {
                    return new FailureDefinitionId("0x3bdd454a, 0xc198, 0x4c8f, 0x84, 0xdd, 0x03, 0x74, 0x4c, 0x57, 0xb9, 0x2f");
                }
            }

            /// <summary>
            /// RenderLibNotInstalledWarn carries a Warn suffix, but no unsuffixed partner exists in
            /// this class. The suffix stays part of the name, nothing more.
            /// </summary>
            public static FailureDefinitionId RenderLibNotInstalledWarn
            {
                get
                {
                    return new FailureDefinitionId("0x2ebe812f, 0x07a1, 0x46c4, 0xab, 0x9c, 0x24, 0x42, 0x55, 0xb5, 0x63, 0x81");
                }
            }
        }

        /// <summary>
        /// Five identifiers whose names share the word Issued. Each getter is independent and
        /// returns its own constant.
        /// </summary>
        public static class RevisionCloudFailures
        {
            public static FailureDefinitionId ModifyingIssuedRevisionCloudOnUpgrade
            {
                get
                {
                    // Three of the eight trailing byte fields here are 0x00. They are written out
                    // in full, so the string keeps all eleven fields.
                    return new FailureDefinitionId("0x0c5c8146, 0x8577, 0x4753, 0x88, 0xa6, 0x00, 0x37, 0x00, 0x1f, 0x3a, 0x49");
                }
            }

            public static FailureDefinitionId ProhibitCreationInIssued
            {
                get
                {
                    return new FailureDefinitionId("0x39963c76, 0x7dd9, 0x49a9, 0x91, 0xed, 0xa3, 0x2f, 0x57, 0x02, 0x19, 0xbc");
                }
            }

            public static FailureDefinitionId ProhibitModificationOfIssuedRevisionCloud
            {
                get
                {
                    return new FailureDefinitionId("0xae7f213b, 0x6d63, 0x4d39, 0xa5, 0x71, 0x08, 0x17, 0x72, 0xfb, 0xf3, 0x28");
                }
            }

            /// <summary>
            /// ProhibitSwitchFromIssuedRevision and ProhibitSwitchToIssuedRevision below are backed
            /// by different strings, so the two directions map to separate identifiers.
            /// </summary>
            public static FailureDefinitionId ProhibitSwitchFromIssuedRevision
            {
                get
                {
                    return new FailureDefinitionId("0x5931dadc, 0x19ca, 0x483b, 0xb0, 0xcc, 0x80, 0x5e, 0x03, 0x15, 0x5f, 0x0b");
                }
            }

            public static FailureDefinitionId ProhibitSwitchToIssuedRevision
            {
                get
                {
                    return new FailureDefinitionId("0x5c4414a0, 0xf426, 0x42c1, 0x9e, 0x1a, 0x0c, 0x0b, 0x69, 0xfe, 0xca, 0xd7");
                }
            }
        }

        /// <summary>
        /// Three identifiers, each built from its own string, with no members shared among them.
        /// </summary>
        public static class RevolutionFailures
        {
            public static FailureDefinitionId CannotDrawRevolution
            {
                get
                {
                    return new FailureDefinitionId("0xb67e2981, 0xb3d8, 0x4c34, 0xbd, 0x5d, 0xae, 0xeb, 0x45, 0x83, 0x2c, 0x22");
                }
            }

            public static FailureDefinitionId ProfileCrossesRevolutionAxis
            {
                get
                {
                    return new FailureDefinitionId("0xa76cda10, 0x107f, 0x402e, 0x85, 0xed, 0x76, 0xf8, 0xa3, 0x45, 0x4e, 0x67");
                }
            }

            public static FailureDefinitionId ProfileNotPlanar
            {
                get
                {
                    return new FailureDefinitionId("0xfe7193d9, 0x94ae, 0x4818, 0xaf, 0x54, 0x3d, 0xe6, 0x6c, 0x49, 0x63, 0xd1");
                }
            }
        }

        /// <summary>
        /// Second-largest group. CurveRoofSkippedLoops comes in three forms, plain, Error and Warn,
        /// and its three strings all differ. Several other names come in plain and Error pairs.
        /// </summary>
        public static class RoofFailures
        {
            public static FailureDefinitionId CurveRoofSkippedLoops
            {
                get
                {
                    return new FailureDefinitionId("0xa32ed83b, 0xd78d, 0x45f3, 0x8c, 0x97, 0xfc, 0xea, 0x78, 0x6a, 0xdf, 0x2b");
                }
            }

            /// <summary>
            /// Error form of CurveRoofSkippedLoops. It is a different identifier from the Warn form
            /// next to it.
            /// </summary>
            public static FailureDefinitionId CurveRoofSkippedLoopsError
            {
                get
                {
                    return new FailureDefinitionId("0xb68a1095, 0xd41a, 0x4707, 0x85, 0xfe, 0xdf, 0xfe, 0xfd, 0x94, 0x0f, 0xb9");
                }
            }

            /// <summary>
            /// Warn form. Callers that want to match any of the three CurveRoofSkippedLoops
            /// variants must check all three properties.
            /// </summary>
            public static FailureDefinitionId CurveRoofSkippedLoopsWarn
            {
                get
                {
                    return new FailureDefinitionId("0xd61ca19e, 0x65cc, 0x4904, 0x92, 0xe6, 0xe0, 0x0b, 0x07, 0x0d, 0x79, 0xd4");
                }
            }

            public static FailureDefinitionId ExtrudedRoofCutBySketch
            {
                get
                {
                    return new FailureDefinitionId("0xaad6c305, 0xffb6, 0x4e54, 0x9d, 0x5c, 0xf9, 0x30, 0x63, 0x62, 0xe8, 0xb0");
                }
            }

            public static FailureDefinitionId HadToAlignEaves
            {
                get
                {
                    return new FailureDefinitionId("0xa4866470, 0x84fd, 0x4b9d, 0x88, 0x7b, 0x2b, 0x1a, 0x88, 0x1c, 0x3b, 0xa2");
                }
            }

            public static FailureDefinitionId HoleInRoofFailed
            {
                get
                {
                    return new FailureDefinitionId("0x88fc19ba, 0x3ebf, 0x4530, 0x9e, 0x5d, 0x5d, 0xd7, 0xff, 0x91, 0x56, 0x9b");
                }
            }

            public static FailureDefinitionId InvalidArcSegmentation
            {
                get
                {
                    return new FailureDefinitionId("0x0be8fc6e, 0x5212, 0x4b3b, 0xb2, 0xe9, 0x37, 0x76, 0xf7, 0x84, 0x56, 0xd8");
                }
            }

            public static FailureDefinitionId JoinedRoofMissesTarget
            {
                get
                {
                    return new FailureDefinitionId("0x09f4a670, 0xe60a, 0x462a, 0x9d, 0xbd, 0xcc, 0x6f, 0xad, 0x87, 0x29, 0x28");
                }
            }

            /// <summary>
            /// JoinedRoofMissesTargetError is the Error twin of JoinedRoofMissesTarget. Each reads
            /// only its own literal.
            /// </summary>
            public static FailureDefinitionId JoinedRoofMissesTargetError
            {
                get
                {
                    return new FailureDefinitionId("0xc3e30bdc, 0xbfc1, 0x4ff4, 0xa8, 0xcf, 0x2a, 0xa5, 0x5c, 0x02, 0x03, 0x50");
                }
            }

            public static FailureDefinitionId NoFlatCurtainRoofs
            {
                get
                {
                    return new FailureDefinitionId("0xe437cd8d, 0x9208, 0x495d, 0xb2, 0x6a, 0xcd, 0x5b, 0x9a, 0x1c, 0xd6, 0xed");
                }
            }

            public static FailureDefinitionId OnlyOneSlopeCurtainRoof
            {
                get
                {
                    return new FailureDefinitionId("0xbbe04bf2, 0xf891, 0x487b, 0x9c, 0x05, 0x27, 0x78, 0xb0, 0x1c, 0x92, 0x92");
                }
            }

            public static FailureDefinitionId OnlyUpwardFacesUsed
            {
                get
                {
                    return new FailureDefinitionId("0xc15f8a09, 0x6691, 0x4293, 0xa9, 0x11, 0x32, 0x84, 0xa8, 0x5f, 0xb8, 0x36");
                }
            }

            public static FailureDefinitionId RoofCutoffRemoved
            {
                get
                {
                    return new FailureDefinitionId("0xf4fb005d, 0xb090, 0x4064, 0x97, 0xba, 0x10, 0xe6, 0xc7, 0x8f, 0x03, 0x47");
                }
            }

            public static FailureDefinitionId RoofExceedsMaxHeight
            {
                get
                {
                    return new FailureDefinitionId("0x0ae753ab, 0x6926, 0x4f44, 0x86, 0x4f, 0xb1, 0xfe, 0x30, 0x8b, 0x46, 0x90");
                }
            }

            public static FailureDefinitionId RoofMeetsRoofTangentially
            {
                get
                {
                    return new FailureDefinitionId("0xf18e98e2, 0x418f, 0x454b, 0xa4, 0x23, 0x6b, 0xaf, 0x9b, 0x9a, 0x98, 0x11");
                }
            }

            /// <summary>
            /// RoofMeetsRoofTangentiallyError and RoofToRefPlanesError below follow the same paired
            /// pattern.
            /// </summary>
            public static FailureDefinitionId RoofMeetsRoofTangentiallyError
            {
                get
                {
                    return new FailureDefinitionId("0x32ab896d, 0x3ea9, 0x4f82, 0x96, 0xcc, 0xcc, 0x8e, 0x34, 0xc6, 0x09, 0xf9");
                }
            }

            public static FailureDefinitionId RoofSlopeExceedsThreshold
            {
                get
                {
                    return new FailureDefinitionId("0xe7b7b349, 0x917b, 0x4f4d, 0xb7, 0x04, 0x50, 0x6f, 0x27, 0x64, 0x7b, 0x8b");
                }
            }

            public static FailureDefinitionId RoofToRefPlanes
            {
                get
                {
                    return new FailureDefinitionId("0x8bd26602, 0xaa4e, 0x48fc, 0xa6, 0x8b, 0x50, 0x58, 0x58, 0x9a, 0x4c, 0x55");
                }
            }

            public static FailureDefinitionId RoofToRefPlanesError
            {
                get
                {
                    return new FailureDefinitionId("0xb55d9d78, 0xef87, 0x4203, 0xba, 0x7c, 0x5b, 0x38, 0x06, 0x58, 0xec, 0x90");
                }
            }

            public static FailureDefinitionId UnusedSlopeArrow
            {
                get
                {
                    return new FailureDefinitionId("0x035c87fe, 0xa2ca, 0x4a43, 0xb2, 0x8d, 0xa1, 0xd6, 0x04, 0x14, 0x7a, 0x79");
                }
            }

            public static FailureDefinitionId UptoHeightTooLow
            {
                get
                {
                    return new FailureDefinitionId("0x2e4f0df9, 0xbc21, 0x4681, 0x87, 0x12, 0x32, 0x85, 0x8e, 0xa8, 0x2b, 0xa7");
                }
            }

            /// <summary>
            /// UserCancelledRoof differs from RegenFailures.UserCancelled: it sits in another class
            /// and uses a different string.
            /// </summary>
            public static FailureDefinitionId UserCancelledRoof
            {
                get
                {
                    return new FailureDefinitionId("0x14056320, 0x1a06, 0x4fc6, 0x87, 0xb4, 0x89, 0x28, 0x34, 0xba, 0xc2, 0xe9");
                }
            }

            public static FailureDefinitionId WorkplaneShouldBeLevel
            {
                get
                {
                    // Last getter of RoofFailures. Like the rest, it returns a new object per read
                    // and stores nothing.
                    return new FailureDefinitionId("0x22500b4a, 0x01b8, 0x484e, 0x85, 0xf0, 0x8b, 0xe0, 0xcc, 0xa4, 0x97, 0x0e");
                }
            }
        }

        /// <summary>
        /// Largest group in this listing. Several base names fan out into Areas, Rooms and Spaces
        /// variants, or into ToArea, ToRoom and ToSpace variants, each backed by its own string.
        /// </summary>
        public static class RoomFailures
        {
            public static FailureDefinitionId AreaTagBadViewType
            {
                get
                {
                    return new FailureDefinitionId("0xf762ff2e, 0xd54e, 0x4dcc, 0x96, 0x02, 0xe0, 0x62, 0x75, 0x3b, 0x3b, 0xf5");
                }
            }

            public static FailureDefinitionId AreaUnplaceWarning
            {
                get
                {
                    return new FailureDefinitionId("0x4184158d, 0x5e12, 0x4106, 0x97, 0x63, 0xc4, 0x4e, 0x2c, 0x1a, 0xe5, 0x49");
                }
            }

            public static FailureDefinitionId CannotMakeRoomsGeometry
            {
                get
                {
                    return new FailureDefinitionId("0xcbd5deb4, 0xc4a3, 0x4b95, 0xab, 0xfe, 0x7e, 0xeb, 0x9d, 0xc3, 0xf0, 0x6c");
                }
            }

            public static FailureDefinitionId ExtensionsOverlapWarning
            {
                get
                {
                    return new FailureDefinitionId("0xabdd378d, 0x7b69, 0x4d4b, 0x83, 0xb8, 0xf6, 0x76, 0xc6, 0xf1, 0x69, 0x7f");
                }
            }

            public static FailureDefinitionId InvalidReflectivityPercentage
            {
                get
                {
                    return new FailureDefinitionId("0x8d827ea5, 0x9bce, 0x46a4, 0x84, 0x9d, 0x1c, 0xfa, 0xd5, 0x27, 0xb1, 0x7e");
                }
            }

            public static FailureDefinitionId InvisibleRoomBoundElemement
            {
                get
                {
                    return new FailureDefinitionId("0xfab3ae77, 0x4b24, 0x44ac, 0x88, 0x7d, 0xbc, 0x85, 0x25, 0x52, 0xd5, 0x88");
                }
            }

            /// <summary>
            /// The OptionConflict names split into a set with InLink and a set without it. Each of
            /// the ten shown here has its own literal.
            /// </summary>
            public static FailureDefinitionId OptionConflictBoundariesVaryMainAddToOptionSet
            {
                get
                {
                    return new FailureDefinitionId("0x0c880f8b, 0xbd3f, 0x43a6, 0x8c, 0x40, 0xc3, 0x6f, 0x50, 0x7f, 0xb9, 0xd8");
                }
            }

            public static FailureDefinitionId OptionConflictBoundariesVaryMainSeparate
            {
                get
                {
                    return new FailureDefinitionId("0xb6b6d3ab, 0xe6d7, 0x4220, 0x81, 0x54, 0x07, 0xba, 0x0c, 0x33, 0x9d, 0x1c");
                }
            }

            public static FailureDefinitionId OptionConflictBoundariesVaryOptionSeparate
            {
                get
                {
                    return new FailureDefinitionId("0x3f59f9ab, 0x8ca2, 0x4614, 0x8e, 0x66, 0x48, 0x68, 0x2e, 0x7b, 0xb0, 0xf5");
                }
            }

            public static FailureDefinitionId OptionConflictInLinkBoundariesVaryMainAddToOptionSet
            {
                get
                {
                    // The first field here, 0xbb136ed, has seven hex digits instead of eight. It
                    // is passed as written, like the similar string in RegenFailures.
                    return new FailureDefinitionId("0xbb136ed, 0x711a, 0x41db, 0xa5, 0xa3, 0xbf, 0xd1, 0xcb, 0x71, 0x20, 0x17");
                }
            }

            public static FailureDefinitionId OptionConflictInLinkBoundariesVaryMainSeparate
            {
                get
                {
                    return new FailureDefinitionId("0x70567bb8, 0x7bb9, 0x4f16, 0x8a, 0x7c, 0x27, 0xc3, 0x74, 0x29, 0xf0, 0xd8");
                }
            }

            public static FailureDefinitionId OptionConflictInLinkBoundariesVaryOptionSeparate
            {
                get
                {
                    return new FailureDefinitionId("0x18c4fda4, 0x2579, 0x41a6, 0x8c, 0x88, 0xeb, 0xc7, 0xd5, 0xeb, 0xb1, 0xe0");
                }
            }

            public static FailureDefinitionId OptionConflictInLinkRoomOverlapMain
            {
                get
                {
                    return new FailureDefinitionId("0x5d30f20c, 0xcb13, 0x455c, 0xaf, 0x8e, 0x46, 0x1b, 0x98, 0xba, 0x6f, 0xc2");
                }
            }

            public static FailureDefinitionId OptionConflictInLinkRoomOverlapOption
            {
                get
                {
                    return new FailureDefinitionId("0xab61339a, 0x7658, 0x4418, 0xa5, 0x4c, 0xde, 0x97, 0x14, 0x22, 0xad, 0x20");
                }
            }

            public static FailureDefinitionId OptionConflictRoomOverlapMain
            {
                get
                {
                    return new FailureDefinitionId("0x95927fcb, 0x7a2b, 0x41dd, 0x95, 0xfb, 0x48, 0x06, 0x8e, 0xd6, 0xfc, 0xea");
                }
            }

            public static FailureDefinitionId OptionConflictRoomOverlapOption
            {
                get
                {
                    return new FailureDefinitionId("0xee646ef7, 0x0a8d, 0x4545, 0x83, 0x95, 0xed, 0xd9, 0x05, 0x1f, 0xfb, 0xf2");
                }
            }

            public static FailureDefinitionId RoomBaseAboveComputationHeight
            {
                get
                {
                    return new FailureDefinitionId("0xa48b0a1c, 0xecdb, 0x4024, 0x9d, 0xb8, 0x65, 0x8e, 0xa2, 0xcc, 0xfc, 0x86");
                }
            }

            public static FailureDefinitionId RoomBelowCompHeight
            {
                get
                {
                    return new FailureDefinitionId("0xf70270ee, 0x4d70, 0x49da, 0xbb, 0xf9, 0x4a, 0x87, 0x17, 0xa7, 0x3c, 0xe3");
                }
            }

            public static FailureDefinitionId RoomBoundaryMisalignment
            {
                get
                {
                    return new FailureDefinitionId("0xb60a68a0, 0x40aa, 0x4c9d, 0xa2, 0x81, 0x1a, 0x4d, 0xa5, 0x62, 0x45, 0x5e");
                }
            }

            public static FailureDefinitionId RoomHeightNegative
            {
                get
                {
                    return new FailureDefinitionId("0x256fa4f9, 0xd12d, 0x4776, 0xbe, 0x51, 0x04, 0x74, 0x35, 0xc5, 0xff, 0xfd");
                }
            }

            public static FailureDefinitionId RoomLevelElevs
            {
                get
                {
                    return new FailureDefinitionId("0x929de6ea, 0xf25c, 0x4586, 0x99, 0x2a, 0xec, 0xd2, 0xfc, 0x66, 0x6e, 0x41");
                }
            }

            /// <summary>
            /// RoomNotEnclosed is followed by RoomNotEnclosedAreas, RoomNotEnclosedRooms and
            /// RoomNotEnclosedSpaces. All four strings differ, so a check against the plain name
            /// matches none of the variants.
            /// </summary>
            public static FailureDefinitionId RoomNotEnclosed
            {
                get
                {
                    return new FailureDefinitionId("0xce3275c6, 0x1c51, 0x402e, 0x8d, 0xe3, 0xdf, 0x3a, 0x3d, 0x56, 0x6f, 0x5c");
                }
            }

            public static FailureDefinitionId RoomNotEnclosedAreas
            {
                get
                {
                    return new FailureDefinitionId("0x8a4611ee, 0x39d9, 0x468e, 0x85, 0xd4, 0x3b, 0x8a, 0x8f, 0x43, 0xdd, 0x75");
                }
            }

            public static FailureDefinitionId RoomNotEnclosedRooms
            {
                get
                {
                    return new FailureDefinitionId("0xcd681a61, 0x403b, 0x44e5, 0xaa, 0x01, 0xff, 0x68, 0x94, 0xa8, 0x21, 0xc4");
                }
            }

            public static FailureDefinitionId RoomNotEnclosedSpaces
            {
                get
                {
                    return new FailureDefinitionId("0x2a3a7a6d, 0x796e, 0x4d3b, 0xbe, 0x1e, 0xb9, 0x88, 0x95, 0x7c, 0x49, 0x49");
                }
            }

            public static FailureDefinitionId RoomTagBadViewType
            {
                get
                {
                    return new FailureDefinitionId("0x63392963, 0xc09f, 0x4bca, 0x86, 0x51, 0xb6, 0xed, 0x59, 0x90, 0x5f, 0x88");
                }
            }

            public static FailureDefinitionId RoomTagDeleted
            {
                get
                {
                    return new FailureDefinitionId("0xc5464936, 0x583a, 0x4a50, 0x9e, 0x6f, 0xde, 0xef, 0xc3, 0xe4, 0xe7, 0xc3");
                }
            }

            /// <summary>
            /// RoomTagNotInRoom and its ToArea, ToRoom and ToSpace variants are four independent
            /// properties with four different strings.
            /// </summary>
            public static FailureDefinitionId RoomTagNotInRoom
            {
                get
                {
                    return new FailureDefinitionId("0xa6644d65, 0x0506, 0x457d, 0xaf, 0x98, 0x40, 0x98, 0x0d, 0xd6, 0xb9, 0xdb");
                }
            }

            public static FailureDefinitionId RoomTagNotInRoomToArea
            {
                get
                {
                    return new FailureDefinitionId("0x9a662e55, 0xacc5, 0x496d, 0xa9, 0x20, 0x6c, 0x89, 0x1b, 0x59, 0xc1, 0x53");
                }
            }

            public static FailureDefinitionId RoomTagNotInRoomToRoom
            {
                get
                {
                    return new FailureDefinitionId("0x4f0bba25, 0xe17f, 0x480a, 0xa7, 0x63, 0xd9, 0x7d, 0x18, 0x4b, 0xe1, 0x8a");
                }
            }

            public static FailureDefinitionId RoomTagNotInRoomToSpace
            {
                get
                {
                    return new FailureDefinitionId("0x7728e455, 0x6b7d, 0x4d87, 0x85, 0x22, 0xc6, 0x53, 0x89, 0xaa, 0x88, 0x6b");
                }
            }

            public static FailureDefinitionId RoomTagVolumeNotComputed
            {
                get
                {
                    return new FailureDefinitionId("0xd6ecb6c4, 0xfebe, 0x4f17, 0x8e, 0x44, 0x1c, 0xc6, 0x68, 0x2e, 0x7f, 0x8a");
                }
            }

            public static FailureDefinitionId RoomTooShort
            {
                get
                {
                    return new FailureDefinitionId("0x37f5bb58, 0x0db1, 0x42bc, 0xaa, 0x69, 0x64, 0xc0, 0xe5, 0x36, 0x91, 0x0c");
                }
            }

            public static FailureDefinitionId RoomUnplaceWarning
            {
                get
                {
                    return new FailureDefinitionId("0x8644b554, 0xf5b8, 0x4076, 0x90, 0x98, 0xdc, 0x45, 0x12, 0x38, 0xe7, 0xcc");
                }
            }

            public static FailureDefinitionId RoomsCreatedAutomatically
            {
                get
                {
                    return new FailureDefinitionId("0x7a2da5e0, 0x4190, 0x41fb, 0x82, 0x99, 0xef, 0x7e, 0x32, 0x04, 0xcc, 0x26");
                }
            }

            public static FailureDefinitionId RoomsFailed
            {
                get
                {
                    return new FailureDefinitionId("0x249aaf1d, 0x3f4b, 0x4f27, 0xa6, 0x7a, 0xc4, 0x5a, 0x9d, 0x88, 0x8c, 0xf7");
                }
            }

            /// <summary>
            /// RoomsInSameRegion repeats the Areas, Rooms and Spaces fan-out used by
            /// RoomNotEnclosed, again with one distinct literal per name.
            /// </summary>
            public static FailureDefinitionId RoomsInSameRegion
            {
                get
                {
                    return new FailureDefinitionId("0x839fe87c, 0xab20, 0x401f, 0xbe, 0xdb, 0x0d, 0x80, 0xd6, 0xdb, 0xec, 0xf0");
                }
            }

            public static FailureDefinitionId RoomsInSameRegionAreas
            {
                get
                {
                    return new FailureDefinitionId("0xe4d98f16, 0x24ac, 0x4cbe, 0x9d, 0x83, 0x80, 0x24, 0x5c, 0xf4, 0x1f, 0x0a");
                }
            }

            public static FailureDefinitionId RoomsInSameRegionRooms
            {
                get
                {
                    return new FailureDefinitionId("0x83d4a67c, 0x818c, 0x4291, 0xad, 0xaf, 0xf2, 0xd3, 0x30, 0x64, 0xfe, 0xa8");
                }
            }

            public static FailureDefinitionId RoomsInSameRegionSpaces
            {
                get
                {
                    return new FailureDefinitionId("0x9ce8825a, 0x7718, 0x4533, 0xaf, 0x93, 0x19, 0x4b, 0x47, 0x5f, 0x90, 0x08");
                }
            }

            public static FailureDefinitionId RoomsOverlapInHeight
            {
                get
                {
                    return new FailureDefinitionId("0xa22de05c, 0x4c92, 0x4bdc, 0x9c, 0xe3, 0xa9, 0x65, 0xd2, 0xcf, 0x31, 0x6c");
                }
            }

            /// <summary>
            /// RoomsReallyFailed and RoomsFailed are separate identifiers backed by different
            /// strings.
            /// </summary>
            public static FailureDefinitionId RoomsReallyFailed
            {
                get
                {
                    return new FailureDefinitionId("0x1aacb3b7, 0x3541, 0x420c, 0x9d, 0x29, 0xbb, 0x06, 0x05, 0xc8, 0x1a, 0xb2");
                }
            }

            public static FailureDefinitionId ShowRoomBoundingElements
            {
                get
                {
                    return new FailureDefinitionId("0xc35e5dc1, 0xdee0, 0x448d, 0x95, 0x3d, 0xfa, 0x7e, 0x45, 0x4e, 0x1e, 0x08");
                }
            }

            /// <summary>
            /// Final property in the listing. It builds its identifier per read from the literal
            /// below, and no other getter shares it.
            /// </summary>
            public static FailureDefinitionId SpaceUnplaceWarning
            {
                get
                {
                    return new FailureDefinitionId("0x3713dd06, 0xe233, 0x4c70, 0x87, 0x87, 0xea, 0x26, 0xd5, 0x78, 0x6d, 0x11");
                }
            }
        }
    }
}
