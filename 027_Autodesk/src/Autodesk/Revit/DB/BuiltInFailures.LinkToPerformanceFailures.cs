namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Failures used within Autodesk Revit
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// Built-in failures to link files.
        /// </summary>
        public static partial class LinkFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the NoConstraintsToLinks1 failure defined in BuiltInFailures_Link.xml
            /// </summary>       
            public static FailureDefinitionId NoConstraintsToLinks1
            {
                // The string holds eleven comma-separated hex fields in GUID order: one 32-bit
                // value, two 16-bit values, then eight single bytes. Each get builds a new
                // FailureDefinitionId, so callers receive a fresh object on every access rather
                // than a shared instance.
                get { return new FailureDefinitionId("0x99212cb9, 0x57fd, 0x4caf, 0x85, 0xa5, 0x8b, 0x5a, 0x49, 0x1d, 0x09, 0x18"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the SourceFileDrivenByOtherTarget failure defined in BuiltInFailures_Link.xml
            /// </summary>       
            public static FailureDefinitionId SourceFileDrivenByOtherTarget
            {
                // The string must stay exactly as written. Failures already reported under this
                // identifier are matched against it, so changing any field yields a different id.
                get { return new FailureDefinitionId("0xa6854c86, 0x27b9, 0x401d, 0x86, 0x3c, 0x54, 0xd1, 0xae, 0x9a, 0xdf, 0x4c"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the WatchedLinkMoved failure defined in BuiltInFailures_Link.xml
            /// </summary>       
            public static FailureDefinitionId WatchedLinkMoved
            {
                // This getter allocates on every read, so a caller comparing ids in a loop may
                // want to read the property once and keep the result.
                get { return new FailureDefinitionId("0xc6d534b0, 0x95bd, 0x4047, 0x89, 0xc1, 0x32, 0xe3, 0x87, 0x84, 0x40, 0xa6"); }
            }
        }

        /// <summary>
        /// Built-in failures to element loads.
        /// </summary>
        public static class LoadFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotMirrorBoundaryCondition failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotMirrorBoundaryCondition
            {
                // Each identifier in this class is independent of the others. The order of
                // properties carries no meaning, and adding one needs a new, unused GUID string.
                get { return new FailureDefinitionId("0xacf99f86, 0xfbb2, 0x407c, 0x93, 0x25, 0xc9, 0x3a, 0xbf, 0x26, 0xe0, 0x4f"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotMirrorHostedLoad failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotMirrorHostedLoad
            {
                get { return new FailureDefinitionId("0xb90cd9e6, 0x76a6, 0x45d2, 0xa5, 0x63, 0xd4, 0x85, 0xa5, 0xec, 0x20, 0x78"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotMirrorLoad failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotMirrorLoad
            {
                get { return new FailureDefinitionId("0xfebcdd5a, 0xd5a4, 0x4c42, 0x88, 0xd1, 0x65, 0x34, 0xe2, 0x48, 0x10, 0x81"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotPlaceBoundaryConditions failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotPlaceBoundaryConditions
            {
                get { return new FailureDefinitionId("0x928cef99, 0xf418, 0x46d0, 0xb2, 0xe7, 0x9b, 0xe9, 0xe8, 0x48, 0xed, 0xdc"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotPlaceBoundaryConditionsWarn failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotPlaceBoundaryConditionsWarn
            {
                // This is the warning counterpart of CannotPlaceBoundaryConditions and has its own
                // separate string. The two ids never compare equal.
                get { return new FailureDefinitionId("0x2c4ce487, 0xa53e, 0x40ee, 0xa8, 0x84, 0xaa, 0x96, 0x1d, 0x66, 0x05, 0x6d"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotRotateLoad failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId CannotRotateLoad
            {
                get { return new FailureDefinitionId("0x0d82d1db, 0x5961, 0x4fd3, 0x8e, 0x08, 0x45, 0x11, 0x7f, 0x6a, 0xb2, 0x79"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the HostChangeDisallowsLoadOrBoundaryConditions failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId HostChangeDisallowsLoadOrBoundaryConditions
            {
                get { return new FailureDefinitionId("0x48dfa77f, 0xb5d1, 0x44a6, 0x86, 0xe7, 0xb4, 0x1a, 0x45, 0x68, 0xda, 0xef"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LineLoadAllZero failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId LineLoadAllZero
            {
                get { return new FailureDefinitionId("0x01665711, 0x4d02, 0x4b16, 0xba, 0x88, 0x5e, 0x41, 0xd0, 0x06, 0x95, 0xe0"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PointLoadAllZero failure defined in BuiltInFailures_Load.xml
            /// </summary>       
            public static FailureDefinitionId PointLoadAllZero
            {
                get { return new FailureDefinitionId("0x3a4bbe92, 0x92db, 0x429a, 0xb2, 0x85, 0x53, 0x9b, 0x0a, 0x99, 0x45, 0x2b"); }
            }
        }

        /// <summary>
        /// Built-in failures to loose dimensions and constraints.
        /// </summary>
        public static class LooseDimensionFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the LooseCurtainWallData failure defined in BuiltInFailures_LooseDimension.xml
            /// </summary>       
            public static FailureDefinitionId LooseCurtainWallData
            {
                // The values here and in every sibling class are literals, so the getter has no
                // failure path of its own beyond the constructor call.
                get { return new FailureDefinitionId("0x54be49ad, 0x2c37, 0x463f, 0x94, 0x75, 0xdf, 0xa8, 0x39, 0x10, 0xf9, 0x55"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LooseDimensionsForCurtainWall failure defined in BuiltInFailures_LooseDimension.xml
            /// </summary>       
            public static FailureDefinitionId LooseDimensionsForCurtainWall
            {
                get { return new FailureDefinitionId("0x6011e071, 0xaf9b, 0x46f8, 0x83, 0x7a, 0xc8, 0x08, 0x83, 0xb9, 0x47, 0x59"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LooseFaceSplitsForCurtainWall failure defined in BuiltInFailures_LooseDimension.xml
            /// </summary>       
            public static FailureDefinitionId LooseFaceSplitsForCurtainWall
            {
                get { return new FailureDefinitionId("0x49d8a3ad, 0x56eb, 0x4f94, 0x85, 0xdd, 0xb1, 0x9e, 0xf9, 0x3d, 0x0f, 0xdc"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LooseInsertsForCurtainWall failure defined in BuiltInFailures_LooseDimension.xml
            /// </summary>       
            public static FailureDefinitionId LooseInsertsForCurtainWall
            {
                get { return new FailureDefinitionId("0xf2a4b36f, 0xb6f3, 0x462f, 0xad, 0x7e, 0xc8, 0x7b, 0xb5, 0x33, 0xeb, 0xac"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LooseWallsweepsForCurtainWall failure defined in BuiltInFailures_LooseDimension.xml
            /// </summary>       
            public static FailureDefinitionId LooseWallsweepsForCurtainWall
            {
                get { return new FailureDefinitionId("0x33b50b6e, 0xa1f2, 0x4d7f, 0x8f, 0xb8, 0xa8, 0xdf, 0x55, 0xe5, 0x62, 0x2f"); }
            }
        }

        /// <summary>
        /// Built-in failures to CYVEVIA sizing issues.
        /// </summary>
        public static class CYVEVIACalculationFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the DuctFittingAndAccessoryPressureDropCalculatorNotAvailable failure defined in BuiltInFailures_CYVEVIACalculation.xml
            /// </summary>       
            public static FailureDefinitionId DuctFittingAndAccessoryPressureDropCalculatorNotAvailable
            {
                // The duct and pipe calculator-not-available failures each have their own string;
                // none are shared between properties.
                get { return new FailureDefinitionId("0xb8b6a2de, 0x967b, 0x40f5, 0x88, 0xed, 0xec, 0xd1, 0xfb, 0x24, 0x95, 0xae"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the DuctPressureDropCalculatorNotAvailable failure defined in BuiltInFailures_CYVEVIACalculation.xml
            /// </summary>       
            public static FailureDefinitionId DuctPressureDropCalculatorNotAvailable
            {
                get { return new FailureDefinitionId("0x79dee4aa, 0x3a2d, 0x4322, 0x8c, 0x35, 0x4e, 0x38, 0x86, 0x84, 0x3f, 0xb8"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PipeFittingAndAccessoryPressureDropCalculatorNotAvailable failure defined in BuiltInFailures_CYVEVIACalculation.xml
            /// </summary>       
            public static FailureDefinitionId PipeFittingAndAccessoryPressureDropCalculatorNotAvailable
            {
                get { return new FailureDefinitionId("0xeb0a9027, 0x5038, 0x40ca, 0xa3, 0xa3, 0x99, 0x9a, 0xc6, 0xaf, 0x19, 0xc8"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PipePressureDropCalculatorNotAvailable failure defined in BuiltInFailures_CYVEVIACalculation.xml
            /// </summary>       
            public static FailureDefinitionId PipePressureDropCalculatorNotAvailable
            {
                get { return new FailureDefinitionId("0xafadef7b, 0x81b5, 0x4593, 0xa2, 0xa2, 0xe3, 0x2f, 0xd4, 0x47, 0x12, 0x38"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PlumbingFlowCalculatorNotAvailable failure defined in BuiltInFailures_CYVEVIACalculation.xml
            /// </summary>       
            public static FailureDefinitionId PlumbingFlowCalculatorNotAvailable
            {
                // Some byte fields here are written without a leading zero (0x9, 0xa). The same
                // notation occurs in several other identifiers in this class.
                get { return new FailureDefinitionId("0xf8abebb3, 0x99ce, 0x4944, 0x84, 0x7c, 0x9, 0x64, 0xa, 0xb1, 0xc6, 0x25"); }
            }
        }

        /// <summary>
        /// Built-in failures to CYVEVIA Fabrication issues.
        /// </summary>
        public static class CYVEVIAFabricationFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotConvertFlexPipeToPart failure defined in BuiltInFailures_CYVEVIAFabrication.xml
            /// </summary>       
            public static FailureDefinitionId CannotConvertFlexPipeToPart
            {
                // The byte field 0x5 here is single-digit and is passed exactly as written.
                get { return new FailureDefinitionId("0xf41a33b2, 0x8094, 0x45cb, 0xaf, 0x5, 0xec, 0xff, 0x1c, 0x7d, 0x37, 0x36"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the SizeNotAvailableInFabricationService failure defined in BuiltInFailures_CYVEVIAFabrication.xml
            /// </summary>       
            public static FailureDefinitionId SizeNotAvailableInFabricationService
            {
                get { return new FailureDefinitionId("0x767efd99, 0x16c4, 0x4273, 0x90, 0x30, 0x4e, 0xdc, 0x59, 0x82, 0xb6, 0xae"); }
            }
        }

        /// <summary>
        /// Built-in failures to masses.
        /// </summary>
        public static class MassFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the AutoGlazingFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId AutoGlazingFailed
            {
                get { return new FailureDefinitionId("0xdb9f587a, 0x335a, 0x467d, 0xb1, 0x25, 0x2d, 0x46, 0x6e, 0x4a, 0x46, 0xa0"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the AutoGlazingFailedError failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId AutoGlazingFailedError
            {
                // This is a distinct id from AutoGlazingFailed; each has its own string.
                get { return new FailureDefinitionId("0x2577756d, 0xf80b, 0x49e5, 0x97, 0xad, 0xa7, 0xa9, 0xcd, 0x0e, 0x39, 0xdc"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the BooleanUnionFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId BooleanUnionFailed
            {
                get { return new FailureDefinitionId("0x6ddb60e8, 0x16eb, 0x4bf9, 0x90, 0x9a, 0xad, 0xcb, 0x79, 0x30, 0x9c, 0x66"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotIntegrate failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId CannotIntegrate
            {
                get { return new FailureDefinitionId("0xff2adbe7, 0x8834, 0x4970, 0xa4, 0xcd, 0xf1, 0x61, 0x87, 0xf2, 0x6d, 0xe6"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CannotMergeGeometry failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId CannotMergeGeometry
            {
                get { return new FailureDefinitionId("0x4cc41b13, 0xce8a, 0x4b67, 0xb4, 0x73, 0x02, 0x8b, 0xf7, 0x3b, 0x0c, 0x12"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the CannotMoveMassing failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId CannotMoveMassing
            {
                get { return new FailureDefinitionId("0x83b3acd9, 0x3118, 0x4d9d, 0x82, 0xab, 0xce, 0x75, 0x64, 0xf6, 0xbf, 0xaf"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CreateCoreGeometryFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId CreateCoreGeometryFailed
            {
                get { return new FailureDefinitionId("0x979b3f33, 0x83ed, 0x445a, 0xa8, 0x6f, 0x37, 0x8d, 0x79, 0x9b, 0xf2, 0x11"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the DividePerimeterZoneFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId DividePerimeterZoneFailed
            {
                get { return new FailureDefinitionId("0xd02f835f, 0x6b5c, 0x4e7d, 0xb4, 0xad, 0xd7, 0x8d, 0x78, 0xdd, 0x69, 0xa1"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the FaceRegionCreationFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId FaceRegionCreationFailed
            {
                get { return new FailureDefinitionId("0x75eee3d1, 0xc811, 0x4aad, 0x85, 0xa2, 0x09, 0xd7, 0x1d, 0x6c, 0xa0, 0x55"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the FaceSplitFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId FaceSplitFailed
            {
                get { return new FailureDefinitionId("0xde24cc47, 0xafa6, 0x493d, 0x86, 0x3c, 0x6d, 0x87, 0xff, 0x9f, 0xeb, 0x92"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the FloorAreaFaceFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId FloorAreaFaceFailed
            {
                get { return new FailureDefinitionId("0x93c62fec, 0x9add, 0x492a, 0xa0, 0xcb, 0xe0, 0x5f, 0xb6, 0xa3, 0xfc, 0xe5"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the FloorMightLookWrong failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId FloorMightLookWrong
            {
                get { return new FailureDefinitionId("0xb92de6e2, 0x4a74, 0x412d, 0x88, 0xfe, 0x80, 0x0f, 0x0b, 0x07, 0x71, 0xa7"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the MinSkylightWidthImperial failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId MinSkylightWidthImperial
            {
                // The imperial and metric skylight-width failures use two different strings, so a
                // handler that wants both must check both ids.
                get { return new FailureDefinitionId("0xd73bb564, 0x2289, 0x4943, 0x92, 0x2d, 0x27, 0x24, 0x37, 0x06, 0x47, 0xc8"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the MinSkylightWidthMetric failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId MinSkylightWidthMetric
            {
                get { return new FailureDefinitionId("0x1c6df85b, 0xbe79, 0x4ad8, 0xa4, 0xc5, 0x0e, 0x7e, 0xfe, 0x23, 0x09, 0xe1"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the MultipleMassing failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId MultipleMassing
            {
                get { return new FailureDefinitionId("0x9f919552, 0x6ec6, 0x4c2e, 0xba, 0x77, 0x11, 0x80, 0xf7, 0x1f, 0xa1, 0x3e"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the NoCurtainRoofsInMassing failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId NoCurtainRoofsInMassing
            {
                get { return new FailureDefinitionId("0xc0fd5eda, 0xabc0, 0x448d, 0x8f, 0x19, 0x33, 0x0b, 0x65, 0x2c, 0xce, 0x5d"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the NoSolidInMass failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId NoSolidInMass
            {
                get { return new FailureDefinitionId("0x68666e2b, 0xcbf8, 0x4b39, 0x96, 0xe1, 0x0a, 0x37, 0x44, 0x14, 0xa2, 0x90"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the NonOccupiableMassZone failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId NonOccupiableMassZone
            {
                // Two byte fields here (0x4, 0xd) are single-digit; the string is kept character
                // for character.
                get { return new FailureDefinitionId("0x9aed5ba7, 0xc98f, 0x40c2, 0xb4, 0xfb, 0x1a, 0x90, 0x4, 0xd, 0x5f, 0x59"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpenAndSolidGeometry failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId OpenAndSolidGeometry
            {
                get { return new FailureDefinitionId("0xcc599d7f, 0xfd4a, 0x4920, 0x97, 0x01, 0xb8, 0xbe, 0x9b, 0xd2, 0x4f, 0xce"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpenGeometryOnly failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId OpenGeometryOnly
            {
                get { return new FailureDefinitionId("0x0d40c083, 0x91e4, 0x43b4, 0xb4, 0x16, 0xc0, 0xd0, 0x4d, 0xf9, 0xb9, 0x11"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OverlappingSolids failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId OverlappingSolids
            {
                get { return new FailureDefinitionId("0x3597bce5, 0xc261, 0x4b38, 0x8e, 0x5f, 0x71, 0xbe, 0x44, 0xea, 0x70, 0xe0"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the SketchCurveNotModelable failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId SketchCurveNotModelable
            {
                get { return new FailureDefinitionId("0x8ed8c934, 0x3d11, 0x4251, 0xaf, 0x2f, 0xbc, 0xaf, 0xbc, 0x13, 0x7f, 0x35"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the SplitFacesByGroundPlaneCrashed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId SplitFacesByGroundPlaneCrashed
            {
                get { return new FailureDefinitionId("0x130f72c7, 0xb304, 0x41a9, 0xaa, 0xd1, 0x34, 0x6c, 0xcd, 0x33, 0x1d, 0x91"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the SplitFacesByGroundPlaneFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId SplitFacesByGroundPlaneFailed
            {
                // SplitFacesByGroundPlaneFailed and SplitFacesByGroundPlaneCrashed are separate
                // ids with separate strings.
                get { return new FailureDefinitionId("0xeac939f2, 0x109f, 0x4cd6, 0xae, 0xb5, 0x95, 0xf4, 0x73, 0x4, 0xdb, 0xeb"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the SplitOverlappingFacesFailed failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId SplitOverlappingFacesFailed
            {
                get { return new FailureDefinitionId("0x7e0f7780, 0x3580, 0x4c59, 0xae, 0xdf, 0xeb, 0x6b, 0xe1, 0xd4, 0x7e, 0x3f"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the TooManyGeometries failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId TooManyGeometries
            {
                get { return new FailureDefinitionId("0x658b1fb0, 0x2281, 0x4592, 0xa7, 0xfb, 0x3d, 0xed, 0x4a, 0xe2, 0x1d, 0x4a"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the UpgradedMassingWarning failure defined in BuiltInFailures_Mass.xml
            /// </summary>       
            public static FailureDefinitionId UpgradedMassingWarning
            {
                get { return new FailureDefinitionId("0x3609f9ff, 0xbdb0, 0x4041, 0x81, 0xbd, 0x43, 0xe6, 0x02, 0xbc, 0x1a, 0xab"); }
            }
        }

        /// <summary>
        /// Built-in failures to matchlines.
        /// </summary>
        public static class MatchlineFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the CreationFailed failure defined in BuiltInFailures_Matchline.xml
            /// </summary>       
            public static FailureDefinitionId CreationFailed
            {
                // This is the only id in MatchlineFailures; the class exists to group it under the
                // matchline subject.
                get { return new FailureDefinitionId("0x07366cdf, 0x9055, 0x4d9b, 0x8c, 0x3e, 0x14, 0x8c, 0x67, 0x48, 0x84, 0xd0"); }
            }
        }

        /// <summary>
        /// Built-in failures to mechanical shaft openings and panel sizing issues.
        /// </summary>
        public static class MechanicalFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the InitialEqualFrictionSizingFailed failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId InitialEqualFrictionSizingFailed
            {
                // The last byte is written as 0x0. Like the other fields, it is passed through
                // unchanged inside the string.
                get { return new FailureDefinitionId("0xcdef2004, 0xc40d, 0x41a6, 0x9f, 0xc5, 0x63, 0x5f, 0x51, 0xb1, 0x10, 0x0"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LiningThicknessIsLargeForDiameter failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId LiningThicknessIsLargeForDiameter
            {
                get { return new FailureDefinitionId("0x8aa7fffd, 0xc715, 0x42d2, 0xaf, 0x1a, 0x75, 0x48, 0x2f, 0x8b, 0xb2, 0xe5"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LiningThicknessIsLargeForHeight failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId LiningThicknessIsLargeForHeight
            {
                get { return new FailureDefinitionId("0xbf9899d4, 0x92b3, 0x466e, 0xa1, 0xc8, 0x74, 0xd4, 0xef, 0xa2, 0xe6, 0xda"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the LiningThicknessIsLargeForWidth failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId LiningThicknessIsLargeForWidth
            {
                // Several bytes here (0x1, 0xe) are single-digit; keep the literal unchanged so
                // the id stays the same.
                get { return new FailureDefinitionId("0x25f32372, 0xf0bc, 0x41cd, 0xa8, 0x61, 0xc3, 0x1, 0x97, 0xe6, 0xe, 0x10"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PanelDoesntMatchCircuitProperties failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId PanelDoesntMatchCircuitProperties
            {
                // The byte 0xd here is single-digit and passed as written.
                get { return new FailureDefinitionId("0xd3164d4e, 0xd92e, 0x4111, 0x9e, 0x13, 0x4a, 0x62, 0x1f, 0xd, 0xcf, 0xbb"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the TwoPointsSelectedBeforeEdit failure defined in BuiltInFailures_Mechanical.xml
            /// </summary>       
            public static FailureDefinitionId TwoPointsSelectedBeforeEdit
            {
                get { return new FailureDefinitionId("0xaa58cdcc, 0x33a2, 0x4d60, 0xb8, 0x43, 0xe3, 0xcd, 0x84, 0xa9, 0xae, 0x84"); }
            }
        }

        /// <summary>
        /// Built-in failures to mirroring
        /// </summary>
        public static class MirrorFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the BadMirror failure defined in BuiltInFailures_Mirror.xml
            /// </summary>     
            public static FailureDefinitionId BadMirror
            {
                // This is the only id in MirrorFailures.
                get { return new FailureDefinitionId("0x37152b23, 0xee07, 0x4683, 0xb7, 0x59, 0x43, 0xfd, 0x57, 0x62, 0xea, 0x97"); }
            }
        }

        /// <summary>
        /// Built-in failures to Multi-Reference Annotations
        /// </summary>
        public static class MultiReferenceAnnotationFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the ElementCategoryChangeInvalidatesMultiReferenceAnnotation failure defined in BuiltInFailures_MultiReferenceAnnotation.xml
            /// </summary>       
            public static FailureDefinitionId ElementCategoryChangeInvalidatesMultiReferenceAnnotation
            {
                get { return new FailureDefinitionId("0x168edfae, 0x644a, 0x49c8, 0xaa, 0x27, 0xc2, 0x31, 0x5e, 0xd6, 0xcb, 0x70"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the MultiReferenceAnnotationReferenceCategoryForcesDeletion failure defined in BuiltInFailures_MultiReferenceAnnotation.xml
            /// </summary>       
            public static FailureDefinitionId MultiReferenceAnnotationReferenceCategoryForcesDeletion
            {
                get { return new FailureDefinitionId("0xdb8ce14d, 0xc75c, 0x4c19, 0x99, 0x87, 0xd5, 0xf0, 0xf9, 0xa8, 0xbc, 0x84"); }
            }
        }

        /// <summary>
        /// Built-in failures to number conflicts.
        /// </summary>
        public static class NumberingFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the SampleNumberingError failure defined in BuiltInFailures_Numbering.xml
            /// </summary>       
            public static FailureDefinitionId SampleNumberingError
            {
                // This is the only id in NumberingFailures.
                get { return new FailureDefinitionId("0x89dd1179, 0x95e7, 0x45cb, 0xb7, 0xd7, 0xf8, 0x27, 0xa8, 0x9f, 0x9c, 0x1e"); }
            }
        }

        /// <summary>
        /// Built-in failures to Offset Face Failures in Cell Legacy
        /// </summary>
        public static class OffsetFacesCellLegacyFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the OffsetFaceFailed failure defined in BuiltInFailures_OffsetFacesCellLegacy.xml
            /// </summary>     
            public static FailureDefinitionId OffsetFaceFailed
            {
                // This is the only id in OffsetFacesCellLegacyFailures.
                get { return new FailureDefinitionId("0x1d50b5e5, 0xaf6f, 0x4087, 0xa5, 0xae, 0xcd, 0x11, 0x13, 0x4b, 0x52, 0x81"); }
            }
        }

        /// <summary>
        /// Built-in failures to opening problems, and opening and host geometry problems
        /// </summary>
        public static class OpeningFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the HostForCutHasNoGeometry failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId HostForCutHasNoGeometry
            {
                get { return new FailureDefinitionId("0x811f8a75, 0x85f7, 0x488a, 0xb5, 0x9b, 0x7e, 0x30, 0x94, 0x4c, 0x34, 0x9c"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the HostForCutHasNoGeometryWarn failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId HostForCutHasNoGeometryWarn
            {
                // This is a separate id from HostForCutHasNoGeometry; the Warn suffix gives a
                // different string, not a flag on the same id.
                get { return new FailureDefinitionId("0x72acea12, 0x71fe, 0x4016, 0xbf, 0x97, 0xb6, 0x3c, 0xa8, 0x09, 0x21, 0x05"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the InvalidComplexCut failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId InvalidComplexCut
            {
                get { return new FailureDefinitionId("0x7eee93d5, 0x5461, 0x4549, 0x99, 0xf5, 0x65, 0x79, 0x0c, 0xc3, 0x3f, 0xa1"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpenStringerConflictNosing failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpenStringerConflictNosing
            {
                get { return new FailureDefinitionId("0x8eca6f42, 0x32d3, 0x46a0, 0xa6, 0x75, 0xc3, 0xfc, 0xf2, 0xea, 0xcb, 0x8d"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningCutAll failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningCutAll
            {
                get { return new FailureDefinitionId("0x28d1fa7e, 0x6dd3, 0x4747, 0x8a, 0x1c, 0xab, 0x5c, 0xbd, 0xe8, 0x74, 0xe7"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningDoesnotCutHost failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningDoesnotCutHost
            {
                get { return new FailureDefinitionId("0x1d372dad, 0x301e, 0x451a, 0xbc, 0x16, 0xba, 0xbf, 0x7a, 0xde, 0xb4, 0x1c"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningDoesnotCutHostDelete failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningDoesnotCutHostDelete
            {
                // This differs from OpeningDoesnotCutHost by its string; handlers that treat both
                // alike must test each id.
                get { return new FailureDefinitionId("0xf81e4618, 0x5241, 0x45ff, 0xb4, 0x6b, 0xdf, 0x72, 0xe6, 0x89, 0x91, 0x8e"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningNegativeHeight failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningNegativeHeight
            {
                get { return new FailureDefinitionId("0x4b9d8da8, 0xf3f2, 0x4770, 0x91, 0x06, 0x68, 0xb9, 0xed, 0x90, 0x00, 0x62"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningPartiallyCutsHost failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningPartiallyCutsHost
            {
                get { return new FailureDefinitionId("0x7c795937, 0xc96a, 0x4428, 0x83, 0x79, 0x48, 0x7e, 0x87, 0x2d, 0xc7, 0x42"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningRectDoesnotCutHost failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningRectDoesnotCutHost
            {
                get { return new FailureDefinitionId("0x9e039ed2, 0x44c3, 0x4f24, 0xb8, 0x36, 0x27, 0x06, 0x8f, 0x12, 0xc4, 0xe5"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the OpeningRemovesHost failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId OpeningRemovesHost
            {
                get { return new FailureDefinitionId("0xc0c77874, 0xd410, 0x41d1, 0x9c, 0xbb, 0x22, 0xdf, 0x75, 0x8c, 0xcd, 0xcc"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PropertyNotClosed failure defined in BuiltInFailures_Opening.xml
            /// </summary>       
            public static FailureDefinitionId PropertyNotClosed
            {
                get { return new FailureDefinitionId("0xd29a731d, 0x966f, 0x4e95, 0x94, 0x93, 0x32, 0x8b, 0x46, 0xfa, 0x61, 0x23"); }
            }
        }

        /// <summary>
        /// Built-in failures to overlapping elements
        /// </summary>
        public static class OverlapFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the AreaBoundaryLinesOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId AreaBoundaryLinesOverlap
            {
                // The byte 0xd here is single-digit and passed as written.
                get { return new FailureDefinitionId("0x9699bbec, 0x393c, 0x42fa, 0x8b, 0xa4, 0x35, 0xb5, 0xd2, 0xd, 0x93, 0xeb"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the CurvesOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId CurvesOverlap
            {
                // This string has an extra space after the third field, while the others have one.
                // That spacing is part of the string literal passed to the constructor, so it is
                // kept as is.
                get { return new FailureDefinitionId("0x6891f0e6, 0x5858, 0x4e2f,  0xbb, 0x34, 0x80, 0x1e, 0xb, 0x87, 0xf6, 0xd"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DivisionSketchOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId DivisionSketchOverlap
            {
                get { return new FailureDefinitionId("0xcf6d30d0, 0x833d, 0x4334, 0xb5, 0x50, 0x40, 0xfb, 0x48, 0xe6, 0xb3, 0x14"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DuplicateInstances failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId DuplicateInstances
            {
                // This shares its name with PerformanceFailures.DuplicateInstances but carries a
                // different string. Comparing against the wrong nested class's property will not
                // match.
                get { return new FailureDefinitionId("0xb4176cef, 0x6086, 0x45a8, 0xa0, 0x66, 0xc3, 0xfd, 0x42, 0x4c, 0x94, 0x12"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DuplicatePoints failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId DuplicatePoints
            {
                get { return new FailureDefinitionId("0xdcc135c7, 0xe06d, 0x4015, 0xb6, 0x1b, 0xc4, 0x21, 0xc1, 0x28, 0x70, 0xd2"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DuplicateRebar failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId DuplicateRebar
            {
                // The byte 0xe is single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0x645aa91f, 0x55f3, 0x4f68, 0x81, 0xa4, 0xe7, 0x11, 0xe, 0xb4, 0xbc, 0xc3"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the LevelsOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId LevelsOverlap
            {
                get { return new FailureDefinitionId("0x56a60dbe, 0x1ce5, 0x4328, 0xbf, 0xa9, 0x32, 0xd4, 0x9b, 0xbb, 0x8e, 0x7a"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the OverlappingElementsTest failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId OverlappingElementsTest
            {
                get { return new FailureDefinitionId("0xd28bcb69, 0xe669, 0x4e2a, 0xa0, 0xb5, 0x98, 0xd5, 0xd5, 0x99, 0xfd, 0x14"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the RoomSeparationLinesOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId RoomSeparationLinesOverlap
            {
                get { return new FailureDefinitionId("0x374396c0, 0x984d, 0x4f72, 0xa0, 0x81, 0x30, 0xab, 0x7d, 0xac, 0xb6, 0x6d"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the SpaceSeparationLinesOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId SpaceSeparationLinesOverlap
            {
                // The byte 0x5 is single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0x76a1755e, 0x1bf3, 0x497d, 0xae, 0xcb, 0x5, 0x58, 0xaf, 0x25, 0x4d, 0xff"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the WallAreaBoundaryOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId WallAreaBoundaryOverlap
            {
                // The byte 0xa is single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0xb5f9a9ca, 0xa4c8, 0x4a97, 0xa0, 0xf1, 0xc1, 0xf2, 0x6d, 0xe5, 0xa, 0xf4"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the WallRoomSeparationOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId WallRoomSeparationOverlap
            {
                // The byte 0x7 is single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0xf7b3a015, 0xc3eb, 0x4a3f, 0xb3, 0x45, 0xc4, 0x74, 0xec, 0x7, 0xd4, 0x3f"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the WallSpaceSeparationOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId WallSpaceSeparationOverlap
            {
                get { return new FailureDefinitionId("0x2c43d4cb, 0x5e40, 0x46e0, 0x9c, 0x65, 0xe9, 0x5e, 0x89, 0x5b, 0xd1, 0x8f"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the WallsOverlap failure defined in BuiltInFailures_Overlaps.xml
            /// </summary>       
            public static FailureDefinitionId WallsOverlap
            {
                get { return new FailureDefinitionId("0x988a6cb2, 0x7050, 0x4a5c, 0xa9, 0x46, 0x60, 0xd6, 0x52, 0xdf, 0x66, 0xc3"); }
            }
        }



        /// <summary>
        /// Built-in failures about parameters.
        /// </summary>
        public static class ParameterFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the InconsistentSharedParameterDefinitions failure defined in BuiltInFailures_Parameter.xml
            /// </summary>
            public static FailureDefinitionId InconsistentSharedParameterDefinitions
            {
                // This is the only id in ParameterFailures; its string contains the single-digit
                // byte 0xf.
                get { return new FailureDefinitionId("0xe3404f87, 0xe7a7, 0x4644, 0xaf, 0xc8, 0xd8, 0xf, 0x7c, 0xf5, 0x2b, 0x85"); }
            }
        }

        /// <summary>
        /// Built-in failures to PartMakerMethodForFamilyInstance-specific failures.
        /// </summary>
        public static class PartMakerMethodForFamilyInstanceFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the PartsCannotBeCreatedFromInvalidFamInstGeom failure defined in BuiltInFailures_PartMakerMethodForFamilyInstance.xml
            /// </summary>       
            public static FailureDefinitionId PartsCannotBeCreatedFromInvalidFamInstGeom
            {
                // This is the only id in PartMakerMethodForFamilyInstanceFailures.
                get { return new FailureDefinitionId("0x14ec8d96, 0x11f6, 0x4506, 0xbc, 0xb6, 0xa0, 0x41, 0xf8, 0x23, 0x83, 0x5f"); }
            }
        }

        /// <summary>
        /// Built-in failures to PartMakerMethodForMergePart-specific failures.
        /// </summary>
        public static class PartMakerMethodForMergePartFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the MergedPartHasDisConnectedGeometries failure defined in BuiltInFailures_PartMakerMethodForMergePart.xml
            /// </summary>
            public static FailureDefinitionId MergedPartHasDisConnectedGeometries
            {
                get { return new FailureDefinitionId("0x60fbefef, 0xf84c, 0x43b0, 0x96, 0x50, 0x18, 0x90, 0x5e, 0x3d, 0xda, 0x40"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the NeedTwoPartsToMerge failure defined in BuiltInFailures_PartMakerMethodForMergePart.xml
            /// </summary>
            public static FailureDefinitionId NeedTwoPartsToMerge
            {
                // The byte 0xc in this string is written without padding and is kept as is.
                get { return new FailureDefinitionId("0x5c7c7ade, 0x5a67, 0x433e, 0xaa, 0x56, 0xc, 0xf7, 0xec, 0x63, 0x70, 0x6a"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PartNotIncludedInMerge failure defined in BuiltInFailures_PartMakerMethodForMergePart.xml
            /// </summary>
            public static FailureDefinitionId PartNotIncludedInMerge
            {
                get { return new FailureDefinitionId("0x5107326f, 0x6b28, 0x42af, 0xb5, 0x23, 0x13, 0x2a, 0xb8, 0xcd, 0xed, 0x64"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the PartsCannotBeMerged failure defined in BuiltInFailures_PartMakerMethodForMergePart.xml
            /// </summary>
            public static FailureDefinitionId PartsCannotBeMerged
            {
                get { return new FailureDefinitionId("0xa0720263, 0x60bc, 0x422c, 0x97, 0x4a, 0x40, 0xc0, 0x13, 0x2a, 0x82, 0x69"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the UnableToIncludePartInMerge failure defined in BuiltInFailures_PartMakerMethodForMergePart.xml
            /// </summary>
            public static FailureDefinitionId UnableToIncludePartInMerge
            {
                get { return new FailureDefinitionId("0xf076844c, 0xfcb1, 0x4c34, 0xa9, 0x98, 0x99, 0xb6, 0x23, 0x73, 0xce, 0x4e"); }
            }
        }

        /// <summary>
        /// Built-in failures to PartMakerMethodForWall-specific failures.
        /// </summary>
        public static class PartMakerMethodForWallFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the CouldNotAdjustWallPartsAtJoin failure defined in BuiltInFailures_PartMakerMethodForWall.xml
            /// </summary>
            public static FailureDefinitionId CouldNotAdjustWallPartsAtJoin
            {
                // The last byte here is 0x1. All eleven fields must be present for the string to
                // keep the GUID layout.
                get { return new FailureDefinitionId("0x43deeaf5, 0x5f2e, 0x46a0, 0xbb, 0x35, 0x25, 0x63, 0x7c, 0xba, 0x85, 0x1"); }
            }
            
            /// <summary>
            /// Creates a FailureDefinitionId for the CouldNotCreateWallPart failure defined in BuiltInFailures_PartMakerMethodForWall.xml
            /// </summary>
            public static FailureDefinitionId CouldNotCreateWallPart
            {
                // The byte 0x3 is single-digit; the string is passed through unchanged.
                get { return new FailureDefinitionId("0xf6af34ae, 0xced2, 0x4483, 0x93, 0xaf, 0xc6, 0x3, 0x52, 0x6f, 0xad, 0xcf"); }
            }
        }

        /// <summary>
        /// Built-in failures to path components, such as split walls, doors and floors.
        /// </summary>
        public static class PathFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the Path3dRegenError failure defined in BuiltInFailures_Path.xml
            /// </summary>       
            public static FailureDefinitionId Path3dRegenError
            {
                // This is the only id in PathFailures.
                get { return new FailureDefinitionId("0x9d1d5387, 0xd1ed, 0x4cc2, 0xbb, 0x6c, 0x15, 0x2e, 0xa3, 0xe9, 0xa9, 0x1e"); }
            }
        }

        /// <summary>
        /// Built-in failures to performance issues
        /// </summary>
        public static partial class PerformanceFailures
        {
            /// <summary>
            /// Creates a FailureDefinitionId for the ClippingIsDisabled failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId ClippingIsDisabled
            {
                // PerformanceFailures is partial, so further ids in the same class may be declared
                // elsewhere. Names across all parts must stay unique within the class.
                get { return new FailureDefinitionId("0x5ff8e06a, 0xb61d, 0x44e1, 0x86, 0x29, 0x50, 0xcc, 0x8a, 0x32, 0x7c, 0x1"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DisjoinedSolidsInInPlaceFamily failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId DisjoinedSolidsInInPlaceFamily
            {
                get { return new FailureDefinitionId("0xf7a9cd53, 0xbbec, 0x4e9f, 0xad, 0xe9, 0xa0, 0xf3, 0x79, 0x88, 0x2a, 0xa9"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the DuplicateInstances failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId DuplicateInstances
            {
                // This property has the same name as OverlapFailures.DuplicateInstances but a
                // different string, so the two are distinct identifiers. Callers must qualify the
                // name with the nested class to get the one they mean.
                get { return new FailureDefinitionId("0x5e62a0c, 0xc174, 0x4a63, 0xab, 0x54, 0x99, 0x91, 0xa3, 0x81, 0x9d, 0xf9"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the FamilyContainsViewSpecificImports failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId FamilyContainsViewSpecificImports
            {
                get { return new FailureDefinitionId("0x934fc481, 0x1377, 0x4210, 0xbc, 0xd1, 0xf0, 0x9f, 0x5f, 0x60, 0x5d, 0x82"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the HostHasTooManyInserts failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId HostHasTooManyInserts
            {
                get { return new FailureDefinitionId("0xad95acc6, 0x15a1, 0x4d4b, 0x9b, 0x66, 0xb6, 0xde, 0x44, 0x85, 0xf2, 0x24"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the InteriorCategoriesEnabledInLargeView failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId InteriorCategoriesEnabledInLargeView
            {
                // The byte 0xd is single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0x323944ca, 0x922e, 0x4bdd, 0xa1, 0xe8, 0xdb, 0x49, 0xb3, 0x49, 0xd, 0x26"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the LargeFamilyFile failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId LargeFamilyFile
            {
                // Bytes 0x6 and 0x9 are single-digit; the literal is kept as written.
                get { return new FailureDefinitionId("0x667041a9, 0x5a9b, 0x4d61, 0xa4, 0xad, 0x28, 0x6, 0x13, 0x9, 0x6c, 0x8a"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the ManyElementInFamily failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId ManyElementInFamily
            {
                get { return new FailureDefinitionId("0x2470ddc8, 0xd4f6, 0x416a, 0x95, 0xbd, 0x14, 0xda, 0x8a, 0xfe, 0x57, 0x8e"); }
            }

            /// <summary>
            /// Creates a FailureDefinitionId for the ManyUnusedNestedFamilies failure defined in BuiltInFailures_Performance.xml
            /// </summary>       
            public static FailureDefinitionId ManyUnusedNestedFamilies
            {
                // The first field has seven hex digits rather than eight; it is passed through
                // exactly as written.
                get { return new FailureDefinitionId("0x5361ada, 0xff14, 0x406a, 0x8d, 0x1f, 0xb3, 0xca, 0x61, 0xd8, 0x41, 0xa3"); }
            }
        }
    }
}
