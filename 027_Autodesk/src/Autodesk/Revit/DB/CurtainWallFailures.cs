using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// This is another non-partial nested class, so its members cannot be split across files.
        /// Ids here are independent of those in CurtainGridFamilyFailures, even where the names
        /// overlap.
        /// </summary>
        public static class CurtainWallFailures
        {
            /// <summary>
            /// Identifier for Cannot read parameters of one of the curtain walls error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId AdjustEndCurtainWallParameterNoCorners
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb7deb687, 0x6482, 0x4f59, 0xa1, 0xd4, 0xc1, 0xdf, 0xb4, 0x46, 0x2d, 0x47");
                }
            }
            /// <summary>
            /// Identifier for  All gridline segments were removed. You can specify angle and length changes using change gridline segment
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId AllGridSegmentsRemoved
            {
                // AllGridSegmentsRemoved, DeletingCurtainSystemFaceGridLines and
                // DependentGridlineMayBeDeleted all relate to gridline removal. Each has its own
                // string.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0fb2c908, 0xaa01, 0x45a2, 0x8e, 0xd5, 0x42, 0xbc, 0xfb, 0x6d, 0xda, 0xae");
                }
            }
            /// <summary>
            /// Identifier for Some parameters locked in mullion types cannot be changed in the new curtain system error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotApplyGridSpecification
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x8c3e3def, 0xc426, 0x477d, 0x93, 0x8f, 0x74, 0xff, 0xff, 0xd2, 0x7d, 0x0e");
                }
            }
            /// <summary>
            /// Identifier for Cannot Divide Mullions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDivideCurtainGrid
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xdef9a4f6, 0x74d3, 0x4a6a, 0x80, 0xb7, 0xbb, 0x82, 0xc6, 0x91, 0x6a, 0x57");
                }
            }
            public static Autodesk.Revit.DB.FailureDefinitionId CannotGroupCurtainGridHost
            {
                // This getter follows the same pattern as the rest: a new id from a fixed string
                // on each call.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x1705c960, 0x15c9, 0x45f2, 0x86, 0x99, 0xee, 0x46, 0x87, 0x1a, 0xdb, 0x66");
                }
            }
            /// <summary>
            /// Identifier for Multiple curtain grids cannot be placed overlapping without being mutually dependent error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotHaveIndependentOverlappingGrids
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x17e45b8f, 0xffe1, 0x4737, 0xb7, 0x15, 0x23, 0x4f, 0x5b, 0x34, 0xe1, 0x64");
                }
            }
            /// <summary>
            /// Identifier for Cannot Place Split Mullions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotPlaceSplitMullions
            {
                // CannotPlaceSplitMullions and CannotSplitOldMullions are separate ids, so code
                // that handles split failures must check both.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x90ca6fa5, 0x8833, 0x4857, 0xa9, 0xf3, 0xeb, 0x54, 0x28, 0xd3, 0x87, 0x05");
                }
            }
            /// <summary>
            /// Identifier for Cannot apply splitting because one or more mullions are old mullions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotSplitOldMullions
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xc53103b3, 0x6be9, 0x47a7, 0x94, 0xec, 0xbd, 0x77, 0x8d, 0x78, 0x0f, 0x8d");
                }
            }
            /// <summary>
            /// Identifier for Cannot change category of wall instances to curtain wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotSwitchToCurtainWall
            {
                // CannotSwitchToCurtainWall and NonSupportedCurtainWall cover similar ground with
                // different strings. Neither matches the other.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xcd539429, 0x6672, 0x486a, 0xab, 0xd9, 0x33, 0xb9, 0x3d, 0xb9, 0xa2, 0xfa");
                }
            }
            /// <summary>
            /// Identifier for Cannot Use Corner Mullion error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotUseCornerMullion
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x643cfa97, 0x94bc, 0x49af, 0x99, 0xa3, 0x75, 0x5f, 0xec, 0x7b, 0x14, 0xed");
                }
            }
            /// <summary>
            /// Identifier for Curtain Grid face cannot be re-parameterized for grid rotation error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainGridFaceCannotBeReparamForGridRotation
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x80353d1b, 0x27bd, 0x41e6, 0x99, 0x08, 0xf7, 0x1b, 0xb0, 0xd8, 0x73, 0x6b");
                }
            }
            /// <summary>
            /// CurtainGridOffHost and CurtainSystemHostInvisible are separate ids, even though both
            /// concern the host.
            /// </summary>
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainGridOffHost
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x75fa9dc3, 0x958b, 0x4224, 0xa3, 0x40, 0x23, 0x12, 0xcb, 0x25, 0x64, 0x08");
                }
            }
            /// <summary>
            /// Identifier for Cannot locate host error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainSystemHostInvisible
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x4bac555f, 0xb006, 0x45b8, 0x9d, 0xa6, 0x8b, 0x72, 0x9a, 0xe9, 0x95, 0xa3");
                }
            }
            /// <summary>
            /// Identifier for Warning when a curtain walls only one corner is attached to a host, and there configuration is not one of the supported configurations error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId DanglingCurtainWallCorner
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb701143d, 0x35e5, 0x44be, 0x90, 0x39, 0xb7, 0xed, 0x9b, 0xe3, 0xde, 0x0e");
                }
            }
            /// <summary>
            /// Identifier for Cannot delete gridlines in a curtain system face layout error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId DeletingCurtainSystemFaceGridLines
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xdd4071c3, 0x4ad8, 0x44ef, 0xbc, 0xf2, 0xa0, 0xf2, 0xcb, 0x1a, 0xdb, 0x8e");
                }
            }
            /// <summary>
            /// Identifier for DependentGridlineMayBeDeleted error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId DependentGridlineMayBeDeleted
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x2bd6e5e8, 0x4e99, 0x4fc3, 0xbb, 0x4a, 0xee, 0x4d, 0xd7, 0xa8, 0xec, 0xe5");
                }
            }
            /// <summary>
            /// Identifier for Too many driven gridlines - revert to block layouts error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId ExceedMaxDrivenGridlines
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x17bc0d4b, 0xc7cc, 0x4ffa, 0xbd, 0x59, 0x40, 0x16, 0xbb, 0xbc, 0x77, 0x26");
                }
            }
            /// <summary>
            /// ExessiveBeltDistance and NegativeBeltDistance below are distinct ids. A belt
            /// distance handler has to test each one.
            /// </summary>
            public static Autodesk.Revit.DB.FailureDefinitionId ExessiveBeltDistance
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xbcd44be4, 0xe151, 0x4a80, 0x94, 0xe7, 0x19, 0x4a, 0xab, 0x71, 0x3d, 0x99");
                }
            }
            /// <summary>
            /// Identifier for Would have placed gridlines out of order error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridOutOfOrder
            {
                // GridOutOfOrder and GridOutOfOrderError share the same summary but not the same
                // string. The host reports them as two failures, so a handler that tests only one
                // misses the other.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0498e338, 0x49b4, 0x4908, 0xaf, 0x85, 0xf6, 0x53, 0x4a, 0xc2, 0x03, 0xf1");
                }
            }
            /// <summary>
            /// Identifier for Would have placed gridlines out of order error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridOutOfOrderError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x877c6129, 0x0831, 0x4836, 0x9f, 0x4b, 0x45, 0x4b, 0xba, 0xd3, 0x28, 0xea");
                }
            }
            /// <summary>
            /// Identifier for GridOutsideWall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridOutsideWall
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x94610f2e, 0x0f77, 0x493c, 0x89, 0xe4, 0x50, 0x77, 0x9f, 0x39, 0xc4, 0x27");
                }
            }
            /// <summary>
            /// Identifier for Gridlines shifted by parameter changes are out of bounds error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridlinesOutOfBounds
            {
                // The same holds for GridlinesOutOfBounds and GridlinesOutOfBoundsWarn: one
                // summary, two ids.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x5ca33a3c, 0x75c0, 0x455c, 0xbb, 0xfb, 0x74, 0xb8, 0x0d, 0xe1, 0xfa, 0x15");
                }
            }
            /// <summary>
            /// Identifier for Gridlines shifted by parameter changes are out of bounds error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridlinesOutOfBoundsWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb916cacd, 0xc916, 0x4bc3, 0xab, 0xf6, 0x18, 0x59, 0xc5, 0x09, 0x9b, 0xcb");
                }
            }
            /// <summary>
            /// Identifier for GridlinesOutsideWillBeRedependent error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridlinesOutsideWillBeRedependent
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xf0867681, 0x7400, 0x4d45, 0x90, 0x56, 0xba, 0x31, 0x3c, 0xcf, 0xae, 0xac");
                }
            }
            /// <summary>
            /// Identifier for GridlinesOverlap error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridlinesOverlap
            {
                // GridlinesOverlap, GridlinesWerePushed and GridlinesOutsideWillBeRedependent are
                // three separate ids for gridline layout changes.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x5417eec0, 0xcc49, 0x4753, 0x98, 0xfd, 0x90, 0x41, 0x06, 0xeb, 0x5c, 0xdf");
                }
            }
            /// <summary>
            /// Identifier for Gridlines were pushed when redrawing a gridline error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId GridlinesWerePushed
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x915e0a38, 0x782a, 0x46bb, 0xb2, 0x13, 0x05, 0x95, 0xd6, 0x46, 0x68, 0x00");
                }
            }
            /// <summary>
            /// Identifier for Invalid skip segments For Curtain Wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId InvalidSkipSegments
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x775fe4e6, 0x11bf, 0x410e, 0xbc, 0xa0, 0xc3, 0x35, 0x3d, 0xa9, 0x34, 0x0a");
                }
            }
            /// <summary>
            /// Indicated that an exceedingly large quantity of references have been lost on the mullion gridlines error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MullionLostRefReorder
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xdbe73633, 0x3bc7, 0x498f, 0x8e, 0x0c, 0x96, 0x96, 0xaa, 0x70, 0x15, 0xae");
                }
            }
            /// <summary>
            /// Identifier for The selected change will cause the deletion of one or more mullions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MullionsWillBeDeleted
            {
                // MullionsWillBeDeleted and RequestOrphanMullionDeletion both concern removing
                // mullions, but they are separate ids.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x84369b0a, 0x314c, 0x4722, 0xa7, 0x43, 0xad, 0xe0, 0x2b, 0xb0, 0xcb, 0xef");
                }
            }
            /// <summary>
            /// Identifier for MultipleDominatingMullions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MultipleDominatingMullions
            {
                // MultipleDominatingMullions and MultipleIdsInCurtainSystem share a name prefix
                // only. When matching, only the strings count.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x7152759a, 0x1319, 0x4a65, 0xb8, 0x7b, 0xde, 0x17, 0xdd, 0xec, 0xb5, 0xe9");
                }
            }
            /// <summary>
            /// Identifier for Multiple Ids in curtain system error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MultipleIdsInCurtainSystem
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd1ffe97a, 0x617e, 0x4709, 0x82, 0xed, 0xd8, 0xb6, 0x09, 0xb6, 0xa5, 0xe6");
                }
            }
            /// <summary>
            /// Identifier for MustReplacePanels error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MustReplacePanels
            {
                // MustReplacePanels and NoPanelsLoaded are separate ids, even though both concern
                // panels.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x4387bc35, 0xaf89, 0x4233, 0xb1, 0x5a, 0xfc, 0xfb, 0x59, 0x89, 0x22, 0x0e");
                }
            }
            /// <summary>
            /// Identifier for Cannot perform requested changeCurtain grid refers to two walls imposing different beltDistance parameter on a grid error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId NegativeBeltDistance
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x2274d73e, 0x90ab, 0x469b, 0x97, 0x44, 0x54, 0x13, 0xb8, 0xbd, 0x10, 0xc0");
                }
            }
            /// <summary>
            /// Identifier for No panels loaded error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId NoPanelsLoaded
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xad030ff1, 0x16b7, 0x49bf, 0xa9, 0x0f, 0xe2, 0x1d, 0xa1, 0xdc, 0x0f, 0x47");
                }
            }
            /// <summary>
            /// Identifier for A non-curtain wall cannot be converted into a curtain wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId NonSupportedCurtainWall
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x5348fc53, 0xb2e4, 0x43b4, 0xa8, 0x73, 0xc4, 0x23, 0xaa, 0x4a, 0x4b, 0x1f");
                }
            }
            /// <summary>
            /// Identifier for RequestOrphanMullionDeletion error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId RequestOrphanMullionDeletion
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xced56ffb, 0xa605, 0x4388, 0x81, 0x7c, 0xbe, 0x0b, 0x9b, 0x23, 0x8d, 0xff");
                }
            }
            /// <summary>
            /// Identifier for RuledCurtainElementLostCurves error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId RuledCurtainElementLostCurves
            {
                // RuledCurtainElementLostCurves carries its own string, apart from the ids in
                // CurveFailures.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x03f24b11, 0x429b, 0x4028, 0xbd, 0xb0, 0x90, 0x38, 0x46, 0xdc, 0xd6, 0x74");
                }
            }
            /// <summary>
            /// Identifier for TypePanelsFronNonRectCellsUnlocked error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId TypePanelsFronNonRectCellsUnlocked
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x03baffa8, 0xc8ba, 0x46a9, 0x80, 0x29, 0x57, 0x39, 0xf3, 0xcd, 0x9c, 0xf7");
                }
            }
        }
    }
}
