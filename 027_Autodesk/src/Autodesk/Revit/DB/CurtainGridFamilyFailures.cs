using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// This nested class is not declared partial, unlike CreationFailures, so all of its
        /// members have to live in this one file. A second declaration elsewhere would not compile.
        /// </summary>
        public static class CurtainGridFamilyFailures
        {
            /// <summary>
            /// Identifier for the All mullions are too short. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId AllMullionsAreTooShort
            {
                // AllMullionsAreTooShort and SomeMullionsAreTooShort have distinct strings. A
                // handler meant for short mullions in general has to test both.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x3710cc88, 0xbf51, 0x4e15, 0xaf, 0x7a, 0xdf, 0xbc, 0x58, 0x63, 0x47, 0xe0");
                }
            }
            /// <summary>
            /// Identifier for Cannot Create Corner Mullion Due Angle error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateCornerMullionDueAngle
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x57655893, 0xdc90, 0x4752, 0x98, 0x39, 0x18, 0x89, 0x10, 0x23, 0x32, 0xb0");
                }
            }
            /// <summary>
            /// Identifier for Cannot Create Panel Corruption error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateCurtainPanelCorruption
            {
                // The Corruption and Error variants for panel creation are separate ids, and so
                // are the two in-opening variants below. A match on one never matches its sibling.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd8bb4be, 0xee9b, 0x4941, 0x95, 0xd0, 0x6c, 0xce, 0xcf, 0xd6, 0x1b, 0xd9");
                }
            }
            /// <summary>
            /// Identifier for Cannot Create Panel error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateCurtainPanelError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd59b08db, 0x953, 0x4c54, 0x84, 0x94, 0x8, 0xa3, 0xaf, 0xfc, 0xcf, 0x95");
                }
            }
            /// <summary>
            /// Identifier for Cannot Create Panel in Opening Corruption error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateCurtainPanelInOpeningCorruption
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x574e500d, 0x7ca3, 0x4460, 0xbe, 0x17, 0xb8, 0x2c, 0x99, 0xf3, 0xcc, 0x2d");
                }
            }
            /// <summary>
            /// Identifier for Cannot Create Panel in Opening warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateCurtainPanelInOpeningWarning
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xc05af278, 0x92aa, 0x4bc6, 0xbd, 0xd0, 0xfd, 0x3e, 0xb2, 0xd8, 0xb8, 0x14");
                }
            }
            /// <summary>
            /// Identifier for Cannot generate all necessary elements error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotGenerateAllNecessaryElements
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x3b4ce93b, 0x9b5b, 0x455f, 0xa4, 0xae, 0x28, 0x23, 0xfc, 0x33, 0x96, 0x7c");
                }
            }
            /// <summary>
            /// Identifier for Cannot Place System Mullion Family On Curtain Wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotPlaceSystemMullionFamilyOnCurtainWall
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xca30849c, 0x8e16, 0x4583, 0x88, 0xb5, 0xb3, 0x60, 0x26, 0x69, 0x22, 0x5c");
                }
            }
            /// <summary>
            /// Identifier for Cannot place system panels in arced curtain walls saved in older versions error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotPlaceSystemPanelsInOldArcedCurtainWalls
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x9dde2e65, 0x133, 0x43b2, 0x85, 0xb8, 0x80, 0xd6, 0x54, 0x4d, 0xc1, 0xbf");
                }
            }
            /// <summary>
            /// Identifier for Corner Mullion Overlaps Other One Placed On Neighboring Region error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CornerMullionOverlapsOtherOnePlacedOnNeighboringRegion
            {
                // CornerMullionOverlapsOtherOnePlacedOnNeighboringRegion,
                // CornerMullionsNeighborsMustBeTangent and CannotCreateCornerMullionDueAngle are
                // three independent ids. CurtainWallFailures.CannotUseCornerMullion is a fourth,
                // with its own string.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x9f746d5b, 0xe9d4, 0x409d, 0x9f, 0x48, 0x69, 0xf2, 0xb5, 0xcd, 0xd1, 0xd3");
                }
            }
            /// <summary>
            /// Identifier for Corner Mullions Neighbors must be tangent error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CornerMullionsNeighborsMustBeTangent
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x7f4329f6, 0xc55b, 0x4561, 0xa9, 0xb1, 0x21, 0xef, 0x1d, 0x64, 0x84, 0x18");
                }
            }
            /// <summary>
            /// Identifier for Curtain panel doesn't belong to the owner element error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainPanelNotBelongsToElement
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xab2c3e1f, 0x1e, 0x4f19, 0x95, 0xa2, 0xdd, 0x6a, 0x54, 0xab, 0x1f, 0x3");
                }
            }
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainPanelsParamDefinedTypeDefinedCirculary
            {
                // This getter is built the same way as the documented ones around it: a fresh id
                // from a fixed string on every read.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x9503cbb2, 0x78d9, 0x4abd, 0xb5, 0xe5, 0xd2, 0xd7, 0x5c, 0xca, 0xf6, 0xe8");
                }
            }
            /// <summary>
            /// Identifier for Cannot reacquire unchanged curtain system faces error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurtainSystemCouldnotReacquireFaces
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x8b3cfab9, 0xb9dc, 0x4ce0, 0xa8, 0xf0, 0xb, 0xbe, 0xfe, 0xd8, 0x5c, 0x39");
                }
            }
            /// <summary>
            /// Identifier for Model contains curtain panels that doesn't belong to system error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId InvalidCurtainPanelInModel
            {
                // InvalidCurtainPanelInModel and CurtainPanelNotBelongsToElement both concern
                // panels and their owners, but they are distinct ids.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x5bf61ea3, 0x191d, 0x4c38, 0x9a, 0x57, 0x5d, 0xaf, 0x61, 0x34, 0x7c, 0x4c");
                }
            }
            /// <summary>
            /// Identifier for MullionProfileContainsMoreThanOneOrOpenLoop error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId MullionProfileContainsMoreThanOneOrOpenLoop
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xf2020711, 0xc6dd, 0x42b3, 0xb7, 0x56, 0xe5, 0xf6, 0x7d, 0x5, 0xcb, 0xb5");
                }
            }
            /// <summary>
            /// Identifier for Non-system panel families cannot be used for system panels error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId NonSystemPanelFamiliesCannotBeUsed
            {
                // NonSystemPanelFamiliesCannotBeUsed and
                // CannotPlaceSystemPanelsInOldArcedCurtainWalls both involve system panels, but
                // they are separate failures by id.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xcfa4e21a, 0xacfc, 0x4f4b, 0x99, 0x78, 0xb3, 0xab, 0xac, 0x1b, 0x20, 0x6f");
                }
            }
            /// <summary>
            /// Identifier for One or more panels in a curtain wall are missing or out of date error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId PanelsSlightlyMalformedCorruption
            {
                // The two PanelsSlightlyMalformed members carry almost the same summary text but
                // different strings. The Corruption and Warning forms are reported and matched as
                // separate failures.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x109c1566, 0x3ce0, 0x4deb, 0xbc, 0x3f, 0xa6, 0xc3, 0x21, 0x55, 0xbd, 0x4c");
                }
            }
            /// <summary>
            /// Identifier for One or more panels in a curtain wall are missing or out of date. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId PanelsSlightlyMalformedWarning
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x6144eb01, 0x1c49, 0x47b7, 0x99, 0x44, 0x7f, 0x5,  0x2c, 0x71, 0x51, 0x1a");
                }
            }
            /// <summary>
            /// Identifier for Some mullions are too short. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId SomeMullionsAreTooShort
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x620b8537, 0x1e4d, 0x4966, 0xb1, 0x9f, 0xc1, 0xf8, 0x4f, 0xcd, 0xc3, 0xf2");
                }
            }
        }
    }
}
