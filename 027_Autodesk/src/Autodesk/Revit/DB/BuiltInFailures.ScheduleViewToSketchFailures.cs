/*
 * Supplies fixed failure-definition identifiers, grouped into nested static classes by area, each
 * exposed as a read-only static property. Every getter builds a new FailureDefinitionId around a
 * System.Guid made from hard-coded constants. Nothing is cached, no state is shared between
 * properties, and they can be read in any order or from any thread without setup. An entry's
 * identity rests entirely on its Guid digits, so changing any one constant turns the property into
 * a different identifier, while renaming the property leaves the identifier unchanged. The using
 * directive is here only for Guid.
 */
using System;

namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {

        /// <summary>
        /// Static and nested, so it cannot be instantiated or inherited, and callers reach its
        /// members as BuiltInFailures.ScheduleViewFailures.Name. Each of its eleven properties
        /// wraps its own hard-coded Guid.
        /// </summary>
        public static class ScheduleViewFailures
        {
            /// <summary>
            /// The property has a getter only, so callers can read the identifier but cannot assign
            /// a different one.
            /// </summary>
            public static FailureDefinitionId BadViewType
            {
                // There is no backing field, so this body runs on every read. Two reads give two
                // separate FailureDefinitionId objects carrying the same Guid. Whether they
                // compare equal is decided by FailureDefinitionId, not here.
                get
                {
                    // The eleven arguments follow Guid's (a, b, c, d, e, f, g, h, i, j, k)
                    // constructor: one 32-bit value, two 16-bit values and eight single bytes. In
                    // the usual text form, a gives the first eight hex digits and b and c the next
                    // two groups of four. d and e form the fourth group, and the last six bytes
                    // form the final twelve digits.
                    return new FailureDefinitionId(new Guid(0xe461cc99, 0xff87, 0x4240, 0x80, 0xc1, 0xbb, 0x88, 0x2b, 0x3d, 0x8a, 0x56));
                }
            }

            public static FailureDefinitionId CannotResizeColumn
            {
                get
                {
                    // 0x2e1addee, 0x6ef8 and 0x45dd all fit signed types, so the compiler binds
                    // Guid's int/short constructor here. BadViewType's 0xe461cc99 and 0xff87 do
                    // not fit, so that call binds the uint/ushort one. Both constructors store the
                    // same bits, so the choice of overload does not change the identifier.
                    return new FailureDefinitionId(new Guid(0x2e1addee, 0x6ef8, 0x45dd, 0x9f, 0x5e, 0xdf, 0x65, 0x92, 0x16, 0x44, 0xb9));
                }
            }

            public static FailureDefinitionId ColumnsExceedSegment
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x89ba6658, 0x633f, 0x48dd, 0xb4, 0xcd, 0x61, 0x1a, 0xf9, 0x61, 0xeb, 0x2d));
                }
            }

            public static FailureDefinitionId ColumnsExcluded
            {
                get
                {
                    // The leading zero in 0x0d is padding only. 0x0d and 0xd are the same byte, so
                    // the Guid would be identical without it.
                    return new FailureDefinitionId(new Guid(0x682db07c, 0x3e59, 0x4576, 0x9c, 0x0d, 0xbb, 0x03, 0x01, 0x1e, 0x12, 0x8e));
                }
            }

            public static FailureDefinitionId DuplicateFieldRemovedFromKeySchedule
            {
                get
                {
                    // The getter takes no input, so it has no null, empty or out-of-range case to
                    // handle. Its only work is the two constructor calls.
                    return new FailureDefinitionId(new Guid(0xb4d062aa, 0x62ee, 0x4648, 0xb3, 0x4c, 0x1b, 0x23, 0xa7, 0xab, 0xe7, 0x7c));
                }
            }

            public static FailureDefinitionId NoColumnsJoinedToGridLines
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb475b7ac, 0xa0fe, 0x4756, 0xa2, 0xc3, 0xec, 0xda, 0x9f, 0xdc, 0xc2, 0x52));
                }
            }

            public static FailureDefinitionId NotGridName
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x3fa487a1, 0x7bb9, 0x417d, 0x91, 0xf3, 0x51, 0xca, 0x48, 0xba, 0x08, 0x42));
                }
            }

            public static FailureDefinitionId PanelScheduleLoadClassInconsistency
            {
                get
                {
                    // This property shares the PanelSchedule prefix with the next one but carries
                    // a different Guid in every group. The two are separate identifiers, and a
                    // check against one never matches the other.
                    return new FailureDefinitionId(new Guid(0x18032451, 0xa1d0, 0x4049, 0xb6, 0x5d, 0xa6, 0x46, 0x94, 0xc7, 0x76, 0x73));
                }
            }

            public static FailureDefinitionId PanelScheduleSlotInconsistency
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf71b1bc9, 0xce7f, 0x449c, 0xad, 0xa6, 0x4c, 0xde, 0xce, 0x1e, 0x67, 0xab));
                }
            }

            public static FailureDefinitionId SchedulesCanBePlacedOnSheetsOnly
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb52280c7, 0xf122, 0x4523, 0x93, 0x39, 0x78, 0x7a, 0x94, 0xbc, 0x34, 0x5d));
                }
            }

            public static FailureDefinitionId SegmentsStartIsGreaterThanSegmentsEnd
            {
                get
                {
                    // Within each nested class the properties are kept in alphabetical order, and
                    // the nested classes themselves follow the same order. The order affects no
                    // value, so a new entry placed anywhere yields the same identifiers for the
                    // existing ones.
                    return new FailureDefinitionId(new Guid(0xdc20daba, 0xe2fe, 0x47fa, 0x90, 0x4e, 0x54, 0xeb, 0x5b, 0x28, 0xca, 0xfe));
                }
            }
        }

        /// <summary>
        /// This class groups the two sculpting identifiers. It follows the same pattern: static, no
        /// fields, one Guid per getter.
        /// </summary>
        public static class SculptingFailures
        {
            public static FailureDefinitionId FaceSculptEditFailed
            {
                get
                {
                    // The byte 0x0b keeps its leading zero for alignment only. Guid accepts any
                    // value from 0x00 to 0xff in each of the eight byte slots.
                    return new FailureDefinitionId(new Guid(0x87dbaebf, 0xfd0f, 0x48e6, 0x9b, 0xb2, 0x26, 0xba, 0x47, 0x0b, 0xa1, 0x47));
                }
            }

            public static FailureDefinitionId FaceSculptingFaceLoss
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xc240b22b, 0x5572, 0x4078, 0xb2, 0x1e, 0x98, 0x49, 0xf2, 0x73, 0xf7, 0x64));
                }
            }
        }

        /// <summary>
        /// This class groups two section-view identifiers, each built on every read from its own
        /// constant Guid.
        /// </summary>
        public static class SectionViewFailures
        {
            public static FailureDefinitionId ScopeBoxBehindSection
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x5c812308, 0x9b5c, 0x402a, 0x80, 0x31, 0xfa, 0xf2, 0x34, 0x68, 0x23, 0xeb));
                }
            }

            public static FailureDefinitionId SectionAndScopeBoxNotOrtho
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x5e96998f, 0x8247, 0x4d4e, 0x9d, 0x00, 0x33, 0x40, 0x02, 0xca, 0x84, 0xcc));
                }
            }
        }

        /// <summary>
        /// This class groups the selection identifiers. Unlike the earlier groups, each getter body
        /// here ends with a blank line before its closing brace, which has no effect on the result.
        /// </summary>
        public static class SelectionFailures
        {
            public static FailureDefinitionId NoElementSelected
            {
                get
                {
                    // 0x238 is written without the leading zero that other entries use, but it is
                    // the same 16-bit value as 0x0238. Hex literals need no padding, so this Guid
                    // equals one written with four digits.
                    return new FailureDefinitionId(new Guid(0x6dd831cd, 0x238, 0x4f69, 0x8d, 0x48, 0xf8, 0xdf, 0xae, 0x97, 0x1c, 0xf3));

                }
            }

            public static FailureDefinitionId NoValidElementSelected
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xcbe0d71f, 0xcc67, 0x4fb7, 0xa0, 0x5a, 0x41, 0x3b, 0xb5, 0xee, 0xbd, 0xbf));

                }
            }
        }

        /// <summary>
        /// This class groups the sheet identifiers. The two properties differ only in their Guid
        /// constants, not in how they are built.
        /// </summary>
        public static class SheetFailures
        {
            public static FailureDefinitionId SheetNumberDuplicated
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x9b39fd6a, 0x1f3e, 0x4ebc, 0xa7, 0x98, 0x64, 0x50, 0x57, 0x96, 0x2f, 0xfc));

                }
            }

            public static FailureDefinitionId SheetNumberEmpty
            {
                get
                {
                    // SheetNumberEmpty and SheetNumberDuplicated have unrelated Guids. Code that
                    // tests for one identifier must list the other separately to handle both.
                    return new FailureDefinitionId(new Guid(0x1ee6878e, 0xaec4, 0x4d70, 0x98, 0xdb, 0xf1, 0xec, 0x5b, 0xa5, 0x97, 0x2f));

                }
            }
        }

        /// <summary>
        /// This is the largest group in its area: site identifiers, each a getter that wraps its
        /// own Guid literal. As elsewhere, there is no shared field, so adding or removing an entry
        /// cannot affect the others.
        /// </summary>
        public static class SiteFailures
        {
            public static FailureDefinitionId BuildingPadNotConnected
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe0f461c3, 0x7b08, 0x47c4, 0x8b, 0x6b, 0x53, 0xbf, 0x92, 0x8f, 0x9c, 0xdd));

                }
            }

            public static FailureDefinitionId BuildingPadOverlap
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x554cd32c, 0x3056, 0x47ab, 0xa7, 0x5c, 0x28, 0xf3, 0xf0, 0x75, 0x7c, 0xb2));

                }
            }

            public static FailureDefinitionId CannotComputeProperArea
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x9deae09b, 0x1121, 0x4ded, 0x85, 0x54, 0x09, 0x6d, 0x7b, 0x23, 0x45, 0x0c));

                }
            }

            public static FailureDefinitionId CannotIntersectSiteRegions
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb3c22336, 0x54ec, 0x4b16, 0xb9, 0x34, 0xca, 0x93, 0xf1, 0x36, 0x69, 0x38));

                }
            }

            public static FailureDefinitionId CannotMakeSurface
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x98325f04, 0x926a, 0x4b7a, 0xa5, 0xbc, 0xa0, 0x92, 0xa4, 0xb3, 0x8c, 0xd9));

                }
            }

            public static FailureDefinitionId ContourLabelEmpty
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x91b0361f, 0xa743, 0x4fd4, 0x9b, 0x2c, 0xc0, 0xaa, 0x25, 0xf0, 0xd5, 0xb3));

                }
            }

            public static FailureDefinitionId EnterValueOrFormula
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb418159d, 0x35e3, 0x4051, 0xbd, 0xba, 0x52, 0x05, 0x47, 0xc8, 0x4f, 0xcc));

                }
            }

            public static FailureDefinitionId GradingInSamePhase
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x421e9ea5, 0xaa42, 0x4b2c, 0xa6, 0x7d, 0xb1, 0x76, 0x6a, 0xb7, 0xdb, 0xa6));

                }
            }

            public static FailureDefinitionId NoHostForSubregion
            {
                get
                {
                    // NoHostForSubregion and NoHostForSubregionWarn are two different Guids. A
                    // handler keyed on one is not triggered by the other, even though the names
                    // differ only by the suffix.
                    return new FailureDefinitionId(new Guid(0x908f5a32, 0x7348, 0x4f3d, 0x9e, 0x69, 0xdc, 0x15, 0x14, 0x64, 0x3a, 0xa0));

                }
            }

            public static FailureDefinitionId NoHostForSubregionWarn
            {
                get
                {
                    // The Warn suffix is part of the property name only. Nothing in this getter
                    // marks a severity; it builds an identifier exactly like its neighbours do.
                    return new FailureDefinitionId(new Guid(0x292918e4, 0xa4c3, 0x4c67, 0x8a, 0xc2, 0x51, 0x90, 0x0b, 0x75, 0x99, 0x37));

                }
            }

            public static FailureDefinitionId NoSurfPatternOnSite
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x7cfc9962, 0x2681, 0x439a, 0x9e, 0xbb, 0x3a, 0xff, 0x5c, 0x27, 0xed, 0x28));
                }
            }

            public static FailureDefinitionId NotEnoughPointsInSurface
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe4543580, 0x4d78, 0x4d03, 0x89, 0x78, 0x33, 0x03, 0x07, 0xa8, 0x89, 0x9f));

                }
            }

            public static FailureDefinitionId PointNotInSurface
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x44442ccb, 0x69e2, 0x4773, 0xab, 0xf6, 0xcf, 0xe1, 0xf5, 0xf5, 0x0a, 0xac));

                }
            }

            public static FailureDefinitionId PointRelativeOutside
            {
                get
                {
                    // The leading zero in 0x0c33ea53 changes neither its value nor which Guid
                    // overload the compiler binds, because the literal still fits a signed int.
                    return new FailureDefinitionId(new Guid(0x0c33ea53, 0x258e, 0x4ca6, 0xa8, 0xb8, 0x31, 0xf6, 0x0a, 0x14, 0x48, 0xf0));

                }
            }

            public static FailureDefinitionId PropertyIntersect
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x18db9a4a, 0xb113, 0x4bda, 0xa6, 0xe4, 0x6c, 0x7e, 0x14, 0x0a, 0xf2, 0xa1));

                }
            }

            public static FailureDefinitionId RegionPhaseMismatch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x231c2d57, 0x0dca, 0x47da, 0xb4, 0xe3, 0x8f, 0x21, 0x4b, 0xc7, 0x10, 0x06));

                }
            }

            public static FailureDefinitionId ResetToposurfacePhaseCreated
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf6bb9dae, 0x15c5, 0x408b, 0xa9, 0x17, 0x44, 0x7c, 0xea, 0x5f, 0xc6, 0xee));

                }
            }

            public static FailureDefinitionId SiteEditPointsClipped
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x9ee00ce1, 0x98ae, 0x467f, 0x84, 0x25, 0xc8, 0x5f, 0xb6, 0x18, 0x93, 0x50));

                }
            }

            public static FailureDefinitionId SiteEditPointsInvisible
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xda8c1b56, 0x61d3, 0x40f6, 0x92, 0xba, 0x89, 0x56, 0x86, 0x42, 0x80, 0x87));

                }
            }

            public static FailureDefinitionId SiteMergeDisconnected
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x3786b0b7, 0xcae0, 0x4cec, 0xac, 0xbc, 0x06, 0xc0, 0xb6, 0x61, 0x29, 0xb8));

                }
            }

            public static FailureDefinitionId SitePhasesDontOverlap
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x1ac247c9, 0x3880, 0x4bec, 0x98, 0x06, 0xea, 0xdd, 0x94, 0x14, 0x25, 0x2c));

                }
            }

            public static FailureDefinitionId SiteRegionOptionConflict
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x3c4429b9, 0x240c, 0x4d91, 0x88, 0x8b, 0xb4, 0x9c, 0xff, 0x07, 0x20, 0xcf));

                }
            }

            public static FailureDefinitionId SurfaceSelfIntersection
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xc1cf6034, 0xf6c4, 0x46be, 0xab, 0x80, 0xaf, 0x75, 0xa0, 0xb1, 0x03, 0xc3));

                }
            }

            public static FailureDefinitionId SurfaceSplit
            {
                get
                {
                    // SurfaceSplit, SurfaceSplitError and SurfaceSplitNoIntersection are three
                    // distinct identifiers built from three unrelated constants. Sharing a prefix
                    // gives them no relationship in code.
                    return new FailureDefinitionId(new Guid(0x5fd98536, 0x877c, 0x4eea, 0xb5, 0x5c, 0xfe, 0x06, 0x9e, 0xcb, 0x26, 0x8d));

                }
            }

            public static FailureDefinitionId SurfaceSplitError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x1ecb0859, 0x8cff, 0x4cfd, 0xba, 0x04, 0x94, 0xb6, 0x89, 0xd8, 0x16, 0xdd));

                }
            }

            public static FailureDefinitionId SurfaceSplitNoIntersection
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x1286dbc0, 0x81bf, 0x4c15, 0x99, 0xcf, 0x3e, 0xf1, 0x26, 0xbb, 0xa7, 0xca));

                }
            }

            public static FailureDefinitionId SurfaceTriangulationFailed
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe5475e83, 0x847d, 0x4ca6, 0x98, 0x44, 0x37, 0x3a, 0x96, 0x8f, 0x22, 0x1f));

                }
            }
        }

        /// <summary>
        /// This class groups the site-import identifiers. It is separate from SiteFailures, so
        /// SiteImportFailures.NoPoints and the site entries live under different type names.
        /// </summary>
        public static class SiteImportFailures
        {
            public static FailureDefinitionId BoundaryDetectError
            {
                get
                {
                    // Each read returns a fresh FailureDefinitionId. Callers that need the same
                    // object repeatedly should store it rather than read the property again, if
                    // they rely on reference identity.
                    return new FailureDefinitionId(new Guid(0x36a35508, 0x3a6b, 0x4264, 0x89, 0x5c, 0x99, 0xa8, 0xa8, 0x3f, 0x8a, 0xc0));

                }
            }

            public static FailureDefinitionId ContoursNoncontours
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe41e4ac1, 0xeb5f, 0x48c1, 0xbb, 0xd1, 0xdf, 0x35, 0x81, 0x00, 0x1d, 0x6c));

                }
            }

            public static FailureDefinitionId DifferentEntityTypes
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x997434e5, 0x1b48, 0x4964, 0xb3, 0x1e, 0xe4, 0xbb, 0x30, 0xe1, 0x3b, 0x5f));

                }
            }

            public static FailureDefinitionId NoPoints
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x32090940, 0x6800, 0x474e, 0x80, 0x94, 0x14, 0x37, 0x59, 0x77, 0xf0, 0xff));

                }
            }

            public static FailureDefinitionId NoViewSpecificSiteImports
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x703c2836, 0x09f4, 0x4774, 0x84, 0x08, 0xf5, 0xe4, 0x0a, 0x1f, 0xaa, 0xc6));

                }
            }

            public static FailureDefinitionId SurfaceExists
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x1c168053, 0xc78f, 0x4712, 0xaa, 0x71, 0x6d, 0x2d, 0x3d, 0x69, 0x32, 0x93));

                }
            }

            public static FailureDefinitionId TooFarAway
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x48fdae10, 0x1d95, 0x4d4e, 0x90, 0x9d, 0x90, 0x27, 0xca, 0x87, 0xac, 0xfd));

                }
            }

            public static FailureDefinitionId TooLarge
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xea03f575, 0xe47d, 0x42e1, 0x96, 0x85, 0xb1, 0xb0, 0xdb, 0x9a, 0x12, 0x3c));

                }
            }

            public static FailureDefinitionId TooManyMeshes
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x59385f2e, 0xf8c7, 0x4685, 0xbd, 0xc7, 0x2e, 0x41, 0x8a, 0x8d, 0xed, 0xda));

                }
            }

            public static FailureDefinitionId UnusedPoints
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xcdb72536, 0xda4e, 0x46bf, 0x97, 0x99, 0x4a, 0x58, 0x90, 0xda, 0x75, 0x70));

                }
            }
        }

        public static partial class SketchFailures
        {
            /// <summary>
            /// SketchFailures starts here and holds the sketch identifiers, again one hard-coded
            /// Guid per getter. Many entries come in plain and Error or Warn pairs or trios, each
            /// member with its own Guid.
            /// </summary>
            public static FailureDefinitionId AreaLoadNoForce
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x7c7ea26d, 0x504c, 0x4a45, 0x9e, 0xe1, 0xb9, 0x98, 0x85, 0x1b, 0x89, 0x37));

                }
            }

            public static FailureDefinitionId AxisNotSpecified
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x34fdd128, 0xdc10, 0x4e4b, 0xbc, 0x00, 0x10, 0x7f, 0xd5, 0x45, 0xd7, 0x85));

                }
            }

            public static FailureDefinitionId BadNosingProfile
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x84bee45c, 0xcb21, 0x49bb, 0x82, 0x1e, 0x44, 0x8b, 0x13, 0x77, 0x40, 0x90));

                }
            }

            public static FailureDefinitionId BadRailingsProfile
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xfe981ef2, 0xc56a, 0x482b, 0xb6, 0x8c, 0xca, 0x16, 0x94, 0xf5, 0x1f, 0xf7));

                }
            }

            public static FailureDefinitionId BeamDirectionNotSpecified
            {
                get
                {
                    // BeamDirectionNotSpecified and BeamDirectionNotSpecifiedError differ in every
                    // part of their Guids. Swapping one property for the other in calling code
                    // changes which identifier is passed.
                    return new FailureDefinitionId(new Guid(0x54c11274, 0x41b0, 0x4e54, 0xbc, 0xee, 0x26, 0xa7, 0x8d, 0xbe, 0x0a, 0x3e));
                }
            }

            public static FailureDefinitionId BeamDirectionNotSpecifiedError
            {
                get
                {
                    // The Error variant is built the same way as the plain one. Any difference in
                    // how the two are treated must come from code that looks at the returned
                    // identifier.
                    return new FailureDefinitionId(new Guid(0x24571d53, 0x6b6e, 0x4bf8, 0x8f, 0xe6, 0xf5, 0x55, 0xba, 0xcc, 0x72, 0x54));
                }
            }

            public static FailureDefinitionId BuildingPadNoSurface
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x7057c093, 0x883b, 0x4244, 0x8d, 0x38, 0xcb, 0x75, 0x6e, 0xdb, 0x4c, 0xdb));
                }
            }

            public static FailureDefinitionId BuildingPadNoSurfaceError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x11d868a9, 0x6d53, 0x4909, 0xb4, 0x49, 0xf1, 0xbd, 0x75, 0xfd, 0x41, 0xac));
                }
            }

            public static FailureDefinitionId CannotChangeUserSketchPlane
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x9ffe79d2, 0x733c, 0x4703, 0xa7, 0x53, 0xfd, 0x1b, 0x62, 0x97, 0x7f, 0xd4));
                }
            }

            public static FailureDefinitionId CannotChangeUserSketchPlaneError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x45221cb2, 0xff12, 0x47fe, 0xbb, 0x9b, 0xe7, 0xcc, 0xe6, 0x74, 0xf0, 0xb8));
                }
            }


            public static FailureDefinitionId CannotChangeWorkplaneVisibility
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x8085ed9d, 0x7ddf, 0x47b1, 0xa2, 0x03, 0x27, 0x0b, 0xe5, 0x81, 0xa1, 0xf4));
                }
            }

            public static FailureDefinitionId CannotComputeRailingsElevation
            {
                get
                {
                    // CannotComputeRailingsElevation, its Error form and its Warn form give three
                    // separate identifiers. A test for the plain name matches neither suffixed
                    // version.
                    return new FailureDefinitionId(new Guid(0x0bb05261, 0x7f32, 0x4ef0, 0x9c, 0x48, 0x44, 0x60, 0x25, 0x25, 0x40, 0xb7));
                }
            }

            public static FailureDefinitionId CannotComputeRailingsElevationError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x95567b21, 0x3208, 0x4edc, 0x93, 0xf6, 0xeb, 0xb5, 0xd3, 0x88, 0x01, 0x9c));
                }
            }

            public static FailureDefinitionId CannotComputeRailingsElevationWarn
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x7f9f1f52, 0x786b, 0x48e8, 0x80, 0xee, 0x1e, 0x85, 0xb4, 0xa9, 0xaf, 0x56));
                }
            }

            public static FailureDefinitionId CannotConvertSketch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb22000ad, 0x711f, 0x453a, 0xab, 0xd1, 0x33, 0x9c, 0x57, 0x59, 0x96, 0xf8));
                }
            }

            public static FailureDefinitionId CannotDrawExtrusionRoof
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xcb4291ed, 0xd92a, 0x4eb2, 0xb7, 0xa0, 0x73, 0x17, 0x08, 0xf6, 0xa4, 0x6f));
                }
            }

            public static FailureDefinitionId CannotDrawProfileRoof
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x9688c523, 0xe499, 0x4454, 0x8c, 0x4b, 0x7a, 0x66, 0x7d, 0xb9, 0xd2, 0x8d));
                }
            }

            public static FailureDefinitionId CannotGetSketchReferences
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x4ece9af8, 0xde13, 0x41ee, 0xbc, 0xcc, 0x3d, 0x00, 0xd5, 0xaa, 0x3c, 0xa0));
                }
            }

            public static FailureDefinitionId CannotHaveArcs
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x50901318, 0x28c1, 0x4893, 0x89, 0x13, 0x8b, 0x71, 0x63, 0xe5, 0xd7, 0xd8));
                }
            }

            public static FailureDefinitionId CannotHaveArcsPath3d
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe5247840, 0xba7b, 0x4717, 0x8d, 0x1f, 0xb8, 0x1b, 0xc2, 0xfb, 0xee, 0x67));
                }
            }

            public static FailureDefinitionId CircleMultiPlanarShapeInSketch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x537815be, 0x7d65, 0x4463, 0x85, 0x29, 0x91, 0x34, 0xa5, 0x41, 0xfc, 0x65));
                }
            }

            public static FailureDefinitionId ClosedProfileRoof
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xac9f802d, 0xfe25, 0x446f, 0xad, 0x01, 0xb5, 0x0a, 0xa4, 0xc4, 0x2a, 0xa4));
                }
            }

            public static FailureDefinitionId ConstantHeightNotParallel
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x63dfb322, 0xb232, 0x4cab, 0x96, 0x81, 0xc9, 0x60, 0xfe, 0x7b, 0xc4, 0x2a));
                }
            }

            public static FailureDefinitionId ConstantHeightNotParallelError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x137c6ea1, 0xae28, 0x462b, 0x8a, 0xfe, 0x35, 0xdb, 0x2c, 0x07, 0x5e, 0x3c));
                }
            }

            public static FailureDefinitionId ContainedInOtherLoops
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x3a2f2991, 0xfdae, 0x41aa, 0xb4, 0xa8, 0xb3, 0x6e, 0x8f, 0x41, 0xfe, 0x3e));
                }
            }

            public static FailureDefinitionId ConvertSplineToLineFailed
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xbff07ea1, 0x59a9, 0x49eb, 0x90, 0xcf, 0xed, 0xf0, 0x7f, 0x53, 0xf7, 0x61));
                }
            }

            public static FailureDefinitionId CurveFromPickedFailed
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x624616fe, 0x85bf, 0x4eb2, 0xa4, 0xb7, 0x03, 0x75, 0x63, 0x0f, 0xc9, 0xab));
                }
            }

            public static FailureDefinitionId CurveIntersectsCutFace
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x615b8757, 0xa64d, 0x4b70, 0xac, 0xb5, 0x58, 0x9b, 0x7a, 0x25, 0xfa, 0x98));
                }
            }

            public static FailureDefinitionId CurveIntersectsSplitFace
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x19eed058, 0x9c57, 0x493b, 0x99, 0x83, 0x5e, 0xc4, 0x92, 0x3c, 0xc2, 0x88));
                }
            }

            public static FailureDefinitionId CurveTooShort
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe1780968, 0xa53b, 0x44e2, 0xba, 0x38, 0x2f, 0x10, 0x7d, 0x50, 0x2b, 0xa1));
                }
            }

            public static FailureDefinitionId DifferentOffsets
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x1a658a7a, 0x8158, 0x42d7, 0xbd, 0x69, 0x9a, 0xbb, 0x54, 0xac, 0xc3, 0x07));
                }
            }

            public static FailureDefinitionId ElementsSketchTooLarge
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf3f17caf, 0x6664, 0x4465, 0x85, 0x1e, 0xc3, 0xda, 0x9a, 0xae, 0x67, 0x24));
                }
            }

            public static FailureDefinitionId EndsNotOnCutFace
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xc096b904, 0x07e2, 0x49e1, 0x83, 0x93, 0xe4, 0x17, 0x8f, 0x27, 0x9b, 0x18));
                }
            }

            public static FailureDefinitionId EndsNotOnEdge
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf7bc758f, 0x8512, 0x41ab, 0x91, 0x31, 0x3c, 0x76, 0x7e, 0x93, 0x11, 0x13));
                }
            }


            public static FailureDefinitionId FloorCannotAddDirectionCurve
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x862d6c61, 0xdc11, 0x4522, 0x88, 0x33, 0xf2, 0xe0, 0x4b, 0x86, 0xbd, 0x12));
                }
            }

            public static FailureDefinitionId FloorCannotAddDirectionCurveError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xfed23b1d, 0xc917, 0x43b2, 0xb1, 0x66, 0x9c, 0x69, 0x30, 0x49, 0x40, 0xc8));
                }
            }


            public static FailureDefinitionId FloorDirectionNotSpecified
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x5e86d6b7, 0xdc2a, 0x43a6, 0x92, 0x00, 0xc1, 0x69, 0x1b, 0xcb, 0x1e, 0x38));
                }
            }

            public static FailureDefinitionId FloorManyDirectionCurves
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xc7c9f1d0, 0xb47a, 0x4ffe, 0x8a, 0x90, 0x63, 0x3f, 0x9c, 0x71, 0xd1, 0x11));
                }
            }


            public static FailureDefinitionId InvalidAreaLoadSketch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x059d087e, 0x306c, 0x426e, 0x9c, 0xb6, 0x53, 0xbd, 0xa3, 0xdd, 0xf4, 0x22));
                }
            }

            public static FailureDefinitionId InvalidAreaLoadSketchError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x2933f1f1, 0x1380, 0x442e, 0xb8, 0x17, 0xf7, 0xd2, 0x67, 0xdd, 0xa1, 0x4a));
                }
            }

            public static FailureDefinitionId InvalidCropAreaSketch
            {
                get
                {
                    // The byte 0x7 lacks the two-digit padding used around it, but it is the same
                    // value as 0x07. The resulting Guid is unaffected.
                    return new FailureDefinitionId(new Guid(0x9d9f9d3e, 0x811c, 0x416e, 0x99, 0x1c, 0x9c, 0x7, 0x2f, 0x18, 0xd3, 0x34));
                }
            }


            public static FailureDefinitionId InvalidCropAreaSketchRegen
            {
                get
                {
                    // The same applies to 0x1 here: it equals 0x01, so the short spelling changes
                    // nothing in the identifier.
                    return new FailureDefinitionId(new Guid(0x210d3471, 0x8072, 0x451c, 0x80, 0xea, 0xf4, 0x62, 0x1, 0x64, 0x8e, 0xf9));
                }
            }

            public static FailureDefinitionId InvalidElevationSketch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf1e5b08a, 0x64d5, 0x45b7, 0x8e, 0xba, 0x82, 0x06, 0x4f, 0x9e, 0xe0, 0x23));
                }
            }

            public static FailureDefinitionId InvalidElevationSketchError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x8c0bbc5c, 0x3b71, 0x48b8, 0xb8, 0xcc, 0x12, 0xb0, 0x01, 0xa2, 0xf9, 0x3f));
                }
            }

            public static FailureDefinitionId InvalidProfile
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xc905c78b, 0x2be1, 0x4618, 0xa5, 0x66, 0xd4, 0x05, 0xbe, 0x88, 0xff, 0x7f));
                }
            }

            public static FailureDefinitionId InvalidProfileError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x590596de, 0x7803, 0x4c13, 0xb9, 0xee, 0x89, 0xe5, 0x20, 0x3c, 0x44, 0xc3));
                }
            }


            public static FailureDefinitionId InvalidRoofCurveloop
            {
                get
                {
                    // InvalidRoofCurveloop, InvalidRoofCurveloopError and
                    // InvalidRoofCurveloopFailure are a trio of unrelated Guids. Each is matched
                    // only by its own property, never by its siblings.
                    return new FailureDefinitionId(new Guid(0xfece215b, 0xbbce, 0x4e9d, 0xae, 0x8a, 0x6f, 0x81, 0x50, 0x22, 0x1d, 0x74));
                }
            }


            public static FailureDefinitionId InvalidRoofCurveloopError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xf2e40b0c, 0x6353, 0x4ec0, 0xae, 0x00, 0xc7, 0xbe, 0xb6, 0x53, 0x4e, 0x9c));
                }
            }

            public static FailureDefinitionId InvalidRoofCurveloopFailure
            {
                get
                {
                    // As everywhere here, the getter only builds the identifier and has no side
                    // effects. It can be called during any stage of a caller's work without
                    // changing state.
                    return new FailureDefinitionId(new Guid(0xf08a0289, 0x8949, 0x4110, 0x94, 0x02, 0xff, 0x30, 0x91, 0x34, 0xcc, 0x81));
                }
            }

            public static FailureDefinitionId InvalidSketch
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xb1e912f7, 0xf2e6, 0x4a17, 0xb7, 0xff, 0x28, 0x3d, 0x83, 0xf2, 0x4a, 0x46));
                }
            }

            public static FailureDefinitionId InvalidSketchError
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x2f1f4dc1, 0x6435, 0x4f56, 0x94, 0x39, 0xd3, 0x45, 0xd3, 0xba, 0x70, 0x61));
                }
            }

            public static FailureDefinitionId InvalidSketchForBuildingpad
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x7765ca92, 0x4ddb, 0x4d7c, 0x9d, 0xf0, 0xf6, 0xa8, 0x83, 0x60, 0xb5, 0x01));
                }
            }

            public static FailureDefinitionId InvalidSketchForCeiling
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0xe42bab4a, 0xaa4c, 0x4bb9, 0x97, 0xca, 0x39, 0xa9, 0x88, 0xa8, 0x18, 0x7d));
                }
            }

            public static FailureDefinitionId InvalidSketchForFloor
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x76297875, 0x79c8, 0x451b, 0x8f, 0x9e, 0x3e, 0xed, 0x34, 0x9a, 0xc3, 0xba));
                }
            }

            public static FailureDefinitionId InvalidSketchForRoofsoffit
            {
                get
                {
                    return new FailureDefinitionId(new Guid(0x50008965, 0x4820, 0x4876, 0xac, 0xb1, 0xf9, 0x5e, 0x1b, 0x21, 0x32, 0xed));
                }
            }

            public static FailureDefinitionId InvalidSketchPath3d
            {
                get
                {
                    // This is the last entry of the class. A new property can be added anywhere in
                    // it without shifting or changing any existing identifier, since each value is
                    // written out in full.
                    return new FailureDefinitionId(new Guid(0x358a2f1d, 0x81b6, 0x462d, 0x84, 0x4d, 0x1a, 0x5e, 0x33, 0x7a, 0x6d, 0x5f));
                }
            }
        }
    }

}
