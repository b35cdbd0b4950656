namespace Autodesk.Revit.DB
{
   public static partial class BuiltInFailures // Class BuiltInFailures
   {/// <summary>  
    /// The class contains definitions of the failures related to DimensionFailures.  
    /// </summary>    
      public static partial class DimensionFailures
      {
         /// <summary>
         /// The lock is over constrained.
         /// </summary>
         public static FailureDefinitionId LockOverconstrained
         {
            // Every getter here builds a new FailureDefinitionId on each read, so two reads of the
            // same property give separate objects. Compare identifiers by value, not by reference.
            // The string holds eleven comma-separated hex fields: one 32-bit value, two 16-bit
            // values, then eight byte values. Changing any digit makes a different identifier.
            get { return new FailureDefinitionId("0xfb573830, 0xc8ac, 0x4375, 0xa5, 0x6d, 0x72, 0x01, 0xea, 0x1c, 0x6f, 0xd9"); }
         }
         
         /// <summary>
         /// Alignment with this label value already exists.
         /// </summary>
         public static FailureDefinitionId LockOverconstrainedAlignment
         {
            // This is a separate identifier from LockOverconstrained, even though the name shares
            // that prefix. A handler that means to catch every overconstrained lock has to test
            // for both.
            get { return new FailureDefinitionId("0x82c213c4, 0xd595, 0x4e49, 0xab, 0x79, 0xad, 0x23, 0xa7, 0xea, 0x8f, 0x43"); }
         }
         
         /// <summary>
         /// Loose labeled dimension in project issue.
         /// </summary>
         public static FailureDefinitionId LooseLabeledDimensionRegenFailure
         {
            // The value must stay fixed. Add-ins may store it or compare against it, so it has to
            // match across sessions.
            get { return new FailureDefinitionId("0xca6c3ccd, 0x066f, 0x41a4, 0xb6, 0xba, 0xea, 0xb4, 0x1d, 0x2e, 0x3a, 0x7b"); }
         }
         
         /// <summary>
         /// Multiple dimensions cannot attach label to a reporting parameter that is already attached to another dimension.
         /// </summary>
         public static FailureDefinitionId MoreThanOneDimsLabelToOneReportingParameter
         {
            // This covers the same situation as ReportingParamAlreadyLabelsToAnotherDim, but the
            // identifier is different. To catch every case of a reporting parameter being labelled
            // twice, a handler has to check both.
            get { return new FailureDefinitionId("0x2458a18e, 0x36d0, 0x45c0, 0xb5, 0x64, 0xb4, 0x45, 0x5, 0x61, 0x9a, 0x2d"); }
         }
         
         /// <summary>
         /// There are no constraints in the skeleton sketch to support the dimensions.
         /// </summary>
         public static FailureDefinitionId NoConstraintsInProperSketch
         {
            get { return new FailureDefinitionId("0x0730a99b, 0x6c6a, 0x43c8, 0xb5, 0x33, 0xf8, 0x61, 0xc7, 0x8d, 0x0e, 0xf1"); }
         }
         
         /// <summary>
         /// Selected grids and levels are linked to a file with no connection.
         /// </summary>
         public static FailureDefinitionId NoConstraintsToLinks
         {
            get { return new FailureDefinitionId("0xfad8f867, 0xfcd3, 0x4e33, 0xb5, 0x65, 0x7e, 0xd9, 0xa3, 0xf8, 0x1b, 0x69"); }
         }
         
         /// <summary>
         /// Radial dimension can not project to an arc.
         /// </summary>
         public static FailureDefinitionId RadialDimensionCannotProjectToArc
         {
            get { return new FailureDefinitionId("0xe53fb09a, 0xbd38, 0x4e48, 0x9c, 0x67, 0x5b, 0x55, 0x65, 0xfb, 0xa7, 0x3c"); }
         }
         
         /// <summary>
         /// Cannot fly to the new radius.
         /// </summary>
         public static FailureDefinitionId RadialDimensionChangeRadiusFailed
         {
            get { return new FailureDefinitionId("0xc74669dd, 0x493d, 0x4f30, 0x9e, 0xaa, 0xa0, 0x77, 0xcf, 0x2f, 0x35, 0xf9"); }
         }
         
         /// <summary>
         /// An expected relationship between the dimension and a reference could not be found. 
         /// </summary>
         public static FailureDefinitionId RegenConstraintUnsatisfied
         {
            // This shares its description word for word with RegenConstraintUnsatisfiedWarn. The
            // two can only be told apart by identifier, so never match on the description text.
            get { return new FailureDefinitionId("0x74441dd6, 0xe6dd, 0x41ea, 0xa5, 0x7c, 0x04, 0xf4, 0xa4, 0x95, 0x7f, 0x19"); }
         }

         /// <summary>
         /// An expected relationship between the dimension and a reference could not be found. 
         /// </summary>
         public static FailureDefinitionId RegenConstraintUnsatisfiedWarn
         {
            // This is the warning counterpart of RegenConstraintUnsatisfied. Suppressing this one
            // leaves the other identifier in force.
            get { return new FailureDefinitionId("0x88c78a02, 0x9e1f, 0x4beb, 0xb7, 0x6b, 0x83, 0xbe, 0x86, 0xbd, 0xe3, 0xb1"); }
         }
         
         /// <summary>
         /// Cannot set the reporting parameter to label if it is already labeled to some other dimension.
         /// </summary>
         public static FailureDefinitionId ReportingParamAlreadyLabelsToAnotherDim
         {
            // This is the counterpart of MoreThanOneDimsLabelToOneReportingParameter. It is a
            // separate identifier, so checking one does not cover the other.
            get { return new FailureDefinitionId("0x516a81e8, 0xf46d, 0x424f, 0xb8, 0xfa, 0xec, 0x2f, 0xd7, 0x29, 0xc8, 0x86"); }
         }
         
         /// <summary>
         /// Some dimensions could not be pasted. Newly created dimensions will refer to the current view's reference planes.
         /// </summary>
         public static FailureDefinitionId SomeDimensionsLostOnPaste
         {
            // This is raised for pasting. SomeDimensionsLostWitnessLines has the same follow-up
            // text but belongs to copying, and the two identifiers are distinct.
            get { return new FailureDefinitionId("0x61013162, 0x2a2e, 0x470a, 0xba, 0x82, 0x6c, 0x2a, 0x14, 0x38, 0x8a, 0x7e"); }
         }
         
         /// <summary>
         /// Some dimensions could not be copied. Newly created dimensions will refer to the current view's reference planes.
         /// </summary>
         public static FailureDefinitionId SomeDimensionsLostWitnessLines
         {
            // This is the copy case, a sibling of SomeDimensionsLostOnPaste. Both say that new
            // dimensions will refer to the current view's reference planes.
            get { return new FailureDefinitionId("0x6b370caa, 0x5d37, 0x4f5a, 0x90, 0xac, 0x5b, 0x62, 0xef, 0xdc, 0xa6, 0x3f"); }
         }
         
         /// <summary>
         /// Some spot dimensions could not be pasted. Remaining spot dimensions lost references to model elements.
         /// </summary>
         public static FailureDefinitionId SomeSpotDimensionsLostOnPaste
         {
            // This one is about spot dimensions losing references to model elements.
            // SpotElevationLostEdgeReferences covers lost references to edges under another
            // identifier.
            get { return new FailureDefinitionId("0x20fc0293, 0x7a7c, 0x4625, 0x94, 0xbf, 0x23, 0xe6, 0xd8, 0xea, 0xd1, 0x9f"); }
         }              
         
         /// <summary>
         /// The point of the spot dimension encountered a floating point error.
         /// </summary>
         public static FailureDefinitionId SpotDimensionFloatingPointError
         {
            // Unlike most entries, this string uses upper-case hex letters. Keep it as written.
            get { return new FailureDefinitionId("0x7B3CA17D, 0xAC09, 0x4e2e, 0xA6, 0xB3, 0x86, 0xC7, 0x5D, 0x15, 0xA0, 0xC6"); }
         }

         /// <summary>
         /// The element cannot set dimensions because it is in an invalid state.
         /// </summary>
         public static FailureDefinitionId SpotDimensionFormerSetMoribundCall
         {
            // This is reported when the element is in an invalid state, not when the dimension
            // values themselves are rejected.
            get { return new FailureDefinitionId("0x8E5A1B64, 0x2345, 0x40cf, 0xAA, 0x3B, 0x52, 0x3E, 0x5E, 0x42, 0x70, 0x0E"); }
         }

         /// <summary>
         /// The references are no longer horizontal.
         /// </summary>
         public static FailureDefinitionId SpotDimensionReferencesNoLongerHorizontal
         {
            // This applies when references that were horizontal no longer are.
            get { return new FailureDefinitionId("0x37fdffab, 0x856a, 0x4f32, 0xb3, 0x27, 0xea, 0xf6, 0xca, 0xb5, 0xea, 0xc4"); }
         }

         /// <summary>
         /// Some spot dimensions could not be pasted. Remaining spot dimensions lost references to edges of model elements.
         /// </summary>
         public static FailureDefinitionId SpotElevationLostEdgeReferences
         {
            // This is the edge-reference variant of SomeSpotDimensionsLostOnPaste. A handler
            // dealing with lost spot references on paste needs both identifiers.
            get { return new FailureDefinitionId("0x9fa49d99, 0x48fd, 0x4f87, 0x88, 0x19, 0x6b, 0x89, 0xf0, 0x1a, 0xff, 0x68"); }
         }
         
         /// <summary>
         /// The reference for the spot elevation could not be found.
         /// </summary>
         public static FailureDefinitionId SpotElevationMissesReference
         {
            // This covers a spot elevation whose reference is gone entirely, as opposed to
            // references lost during paste.
            get { return new FailureDefinitionId("0x4d341cec, 0xb2eb, 0x401e, 0x8f, 0xc0, 0xc8, 0x2e, 0xd6, 0x23, 0xc9, 0xaa"); }
         }
 
         /// <summary>
         /// The reference for the spot slope is at an approximately vertical and thus Undefined slope.
         /// </summary>
         public static FailureDefinitionId SpotSlopeReferenceIsVertical
         {
            // A near-vertical reference leaves the slope undefined, so this is reported instead of
            // showing a value.
            get { return new FailureDefinitionId("0x2b285a4a, 0x4fff, 0x409c, 0x84, 0xf6, 0xd2, 0x58, 0x9f, 0x5f, 0x47, 0x2d"); }
         }

         /// <summary>
         /// The computed reference point for the spot slope has an extremely small slope or is no longer visible.
         /// </summary>
         public static FailureDefinitionId SpotSlopeReferencePointIsSingular
         {
            // This is the companion to SpotSlopeReferenceIsVertical for a slope that is almost
            // flat or a point that is no longer visible. It has its own identifier.
            get { return new FailureDefinitionId("0x568c21c3, 0x2de0, 0x4891, 0xb0, 0xd0, 0x2b, 0x87, 0x05, 0x63, 0x96, 0x5d"); }
         }

         /// <summary>
         /// To enable dimensioning of grid chain, use the alignment option on the alignment dimension.
         /// </summary>
         public static FailureDefinitionId WrongConstraintInGridChainSketch
         {
            // The first field is written with seven digits, and there is an extra space after the
            // third comma. Keep the string exactly as it is, because any change to its digits
            // makes a different identifier.
            get { return new FailureDefinitionId("0xfbe0d39, 0xd0d4, 0x42b2,  0xa8, 0x6a, 0x3d, 0x19, 0x53, 0xe5, 0x75, 0x83"); }
         }

         /// <summary>
         /// To enable dimensioning of the joist system frame use the alignment option on the alignment dimension.
         /// </summary>
         public static FailureDefinitionId WrongConstraintInJoistSystemSketch
         {
            // This gives the same advice as the grid chain and truss entries, but each kind of
            // sketch has its own identifier. Catching one does not catch the others.
            get { return new FailureDefinitionId("0xe0df4711, 0xdc87, 0x4870, 0xb4, 0xee, 0xc1, 0x4f, 0xaa, 0xa5, 0x70, 0x68"); }
         }

         /// <summary>
         /// The linework for the swept blend does not support the width dimension. To fix, use an R13-style sketch.
         /// </summary>
         public static FailureDefinitionId WrongConstraintInSkeletonSketch
         {
            // The description names a sketch style as the remedy for swept blend linework that
            // cannot take a width dimension.
            get { return new FailureDefinitionId("0x54f6582f, 0x1e33, 0x4192, 0x9e, 0xa7, 0x46, 0xdc, 0x70, 0x72, 0x24, 0x60"); }
         }

         /// <summary>
         /// To enable dimensioning of the truss, use the alignment option on the alignment dimension.
         /// </summary>
         public static FailureDefinitionId WrongConstraintInTrussSketch
         {
            // This is the truss member of the grid chain, joist system and truss group. All three
            // point to the alignment option on the alignment dimension.
            get { return new FailureDefinitionId("0xbde8c8fa, 0xf582, 0x4d06, 0x95, 0xb1, 0xa4, 0xe3, 0x9e, 0x51, 0xef, 0x1b"); }
         }

      }

      /// <summary>  
    /// The class contains definitions of the failures related to DisplacementElementFailures.  
    /// </summary>    
      public static class DisplacementElementFailures
      {
         /// <summary>
         /// Creation of the Section Box failed, because the Displacement Set's Elements are not in the current document.
         /// </summary>
         public static FailureDefinitionId CannotCopyDisplacementSetIntoOtherDocument
         {
            // Despite the name, the description is about creating a Section Box when the set's
            // elements are outside the current document.
            get { return new FailureDefinitionId("0x8c0e440f, 0x51d1, 0x4e83, 0xa8, 0x86, 0xa9, 0xc0, 0xc5, 0xdd, 0x8f, 0xa3"); }
         }
         
         /// <summary>
         /// Removing an element from Displaced Elements failed because it is the last element in the Displacement Set.
         /// </summary>
         public static FailureDefinitionId CannotRemoveLastDisplacedElement
         {
            // Removal is refused when it would leave a Displacement Set with no elements. A set
            // therefore always keeps at least one displaced element.
            get { return new FailureDefinitionId("0x2a7d850a, 0xb0d4, 0x47a3, 0xa3, 0x7d, 0x55, 0xfb, 0xfd, 0x80, 0x4c, 0x1c"); }
         }

         /// <summary>
         /// A cycle was detected in the parent hierarchy of displaced elements.				 
         /// </summary>
         public static FailureDefinitionId DetectedCycleInDisplacedElementParents
         {
            // The parent hierarchy of displaced elements must not loop. This is reported when a
            // cycle is found.
            get { return new FailureDefinitionId("0x5f01500f, 0x7596, 0x4d9f, 0xa3, 0xe2, 0xfb, 0xf5, 0x4, 0xe1, 0x13, 0x90"); }
         }
         
         /// <summary>
         /// A Displacement Element Set already exists in this view for one of the selected elements.
         /// </summary>
         public static FailureDefinitionId ElementsAlreadyDisplacedInView
         {
            // One element may belong to only one Displacement Element Set per view. Trying to add
            // a second set raises this failure.
            get { return new FailureDefinitionId("0x5688281c, 0x33e2, 0x43e8, 0xb3, 0xa9, 0xc7, 0x44, 0xb6, 0x27, 0x97, 0x26"); }
         }
      
      }

      /// <summary>  
    /// The class contains definitions of the failures related to DividedPathFailures.  
    /// </summary>    
      public static class DividedPathFailures
      {
         /// <summary>
         /// Cannot apply a divide setting on a divided path
         /// </summary>
         public static FailureDefinitionId DividedPathCannotApplyDivideSettings
         {
            // The byte fields 0x6 and 0x8 are written as single digits. Keep them exactly as
            // written.
            get { return new FailureDefinitionId("0xa1cfd67e, 0x4b71, 0x4781, 0xb5, 0x8c, 0x84, 0x6, 0x8, 0x6c, 0x40, 0x76"); }
         }

         /// <summary>
         /// Cannot mirror divided path as can't mirror constituent curves
         /// </summary>
         public static FailureDefinitionId DividedPathCannotBeMirroredWithoutItsCurves
         {
            // A divided path cannot be mirrored unless the curves it is made from can be mirrored
            // too.
            get { return new FailureDefinitionId("0x47d10cff, 0xca53, 0x495b, 0xbf, 0xf, 0xe3, 0xae, 0x96, 0x6d, 0xc4, 0x82"); }
         }

         /// <summary>
         /// Points to distribute on curve are too close together. Unable to distribute.
         /// </summary>
         public static FailureDefinitionId DividedPathDistanceTooSmall
         {
            // This has the same description as DividedPathIndentsOverlap. Only the identifier
            // tells the two apart.
            get { return new FailureDefinitionId("0xadc70fad, 0xb114, 0x4fde, 0xa0, 0x7d, 0x2e, 0x6d, 0xf1, 0xd4, 0x5a, 0x65"); }
         }

         /// <summary>
         /// Points to distribute on curve are too close together. Unable to distribute.
         /// </summary>
         public static FailureDefinitionId DividedPathIndentsOverlap
         {
            // This shares the wording of DividedPathDistanceTooSmall, but the name points to
            // overlapping indents. Handle each identifier on its own.
            get { return new FailureDefinitionId("0x99aa00a5, 0x8712, 0x4c87, 0x8e, 0xf2, 0xa, 0xaa, 0x7c, 0x0, 0x7d, 0x3c"); }
         }

         /// <summary>
         /// An error occurred when calculating the intersections for this path's curves
         /// </summary>
         public static FailureDefinitionId DividedPathIntersectionPolycurveParamsStepFailed
         {
            // This and the next two entries each name a separate step of building the path:
            // intersections, layout and merged point keys. Each step fails under its own
            // identifier.
            get { return new FailureDefinitionId("0x749aa3a9, 0x15c5, 0x4963, 0xb4, 0x8d, 0xbe, 0x00, 0xfc, 0x39, 0x1c, 0xc6"); }
         }

         /// <summary>
         /// Unable to create divided path with current divide settings
         /// </summary>
         public static FailureDefinitionId DividedPathInvalidNumberOfPoints
         {
            // This is raised when the divide settings cannot produce a usable set of points.
            get { return new FailureDefinitionId("0x150ae815, 0x5055, 0x4535, 0x90, 0xd0, 0x5c, 0xc7, 0x8d, 0x5b, 0x42, 0xdb"); }
         }

         /// <summary>
         /// Unable to build divided path points for this path's curves
         /// </summary>
         public static FailureDefinitionId DividedPathLayoutStepFailed
         {
            get { return new FailureDefinitionId("0xfcf63c19, 0x3ddd, 0x4466, 0xb9, 0x14, 0xbd, 0xfe, 0x6e, 0x92, 0x77, 0xc5"); }
         }

         /// <summary>
         /// Unable to create distinct key points at ends of curves to attach children to
         /// </summary>
         public static FailureDefinitionId DividedPathUpdateMergedPointKeysStepFailed
         {
            // Children attach to the key points at curve ends. If those points cannot be made
            // distinct, this failure is raised.
            get { return new FailureDefinitionId("0x7800f6c9, 0xa5f6, 0x4068, 0xaf, 0x1f, 0x83, 0x21, 0xbd, 0x07, 0x42, 0xa3"); }
         }
      }

      /// <summary>  
    /// The class contains definitions of the failures related to DividedSurfaceFailures.  
    /// </summary>    
      public static class DividedSurfaceFailures
      {
         /// <summary>
         /// Cannot apply a divide setting to a divided surface
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCannotApplyDivideSettings
         {
            // This is the divided surface counterpart of DividedPathCannotApplyDivideSettings. It
            // is a separate identifier.
            get { return new FailureDefinitionId("0x7b4d41ae, 0xc868, 0x4766, 0x8d, 0x51, 0x9b, 0xc1, 0x41, 0x50, 0x5f, 0xbb"); }
         }

         /// <summary>
         /// Cannot create divided surface as path curves fall on both sides of a splitting internally divided U or V line using a vertical and horizontal splitting workplane combo
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCoincidingSplittingWorkplanes
         {
            get { return new FailureDefinitionId("0xfd8ee020, 0xd968, 0x4669, 0x93, 0x6b, 0xc8, 0x2b, 0x3f, 0x62, 0x38, 0xc1"); }
         }

         /// <summary>
         /// The divided surface engages curves more than once
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainBelongsToMultipleBeltIntervals
         {
            // The curve chain entries in this group each name a different way the chain fails to
            // fit the U and V divisions. Several of them share a description.
            get { return new FailureDefinitionId("0x3844c733, 0xeba6, 0x47bd, 0xb3, 0x38, 0x57, 0x31, 0x00, 0xa1, 0x16, 0x5c"); }
         }

         /// <summary>
         /// The divided surface engages curves both as U and V
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainBothUandV
         {
            get { return new FailureDefinitionId("0x9366b494, 0x805b, 0x4cf7, 0x9d, 0xbd, 0x73, 0xf7, 0xa3, 0x93, 0x55, 0x7a"); }
         }

         /// <summary>
         /// The divided surface does not engage all curves in any direction
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainDoesNotEngageUorV
         {
            get { return new FailureDefinitionId("0xc24dab72, 0x0952, 0x4371, 0x96, 0x5c, 0x26, 0x37, 0xe3, 0xc6, 0x23, 0x6a"); }
         }

         /// <summary>
         /// Unable to create divided surface from curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainGeneralProblem
         {
            get { return new FailureDefinitionId("0x9e310907, 0xfd55, 0x4e57, 0x9c, 0xd8, 0x7b, 0x7b, 0xe2, 0xb0, 0x72, 0x9a"); }
         }

         /// <summary>
         /// Unable to create divided surface commissioning points on curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainIntersection
         {
            // This has the same description as DividedSurfaceSelfIntersectingCurveLoopChain.
            get { return new FailureDefinitionId("0xc0489f95, 0xd8ce, 0x4492, 0x8e, 0xbd, 0xe7, 0x53, 0x14, 0xa1, 0xd4, 0x2e"); }
         }

         /// <summary>
         /// Problem while calculating parameters for tessellation points on curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainIsTooClosedToGridlines
         {
            // This shares its description with DividedSurfaceCurveChainUnsortableBucket. The
            // identifiers differ.
            get { return new FailureDefinitionId("0x1ef55bbc, 0xaa0b, 0x44c6, 0xa9, 0xed, 0x89, 0x30, 0x51, 0x46, 0x5e, 0x1b"); }
         }

         /// <summary>
         /// Unable to create divided surface from multiple sequential curve intersections of one curve
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainMultipleSeqIntersWithDivLine
         {
            // This has the same description as
            // DividedSurfaceCurveFromChainMultipleIntersWithDivLine. Match on the identifier, not
            // the text.
            get { return new FailureDefinitionId("0x26ccd3ac, 0x3791, 0x4414, 0x84, 0xe4, 0x33, 0x13, 0x4e, 0x1b, 0xd1, 0x58"); }
         }

         /// <summary>
         /// Unable to create divided surface from non sequential intersections of curves which cross internal grid lines
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainNonSeqIntersWithDivLines
         {
            get { return new FailureDefinitionId("0x4442abfe, 0x842b, 0x4083, 0xb0, 0x25, 0x15, 0xb9, 0xc3, 0x57, 0x33, 0x74"); }
         }

         /// <summary>
         /// Problem while calculating parameters for tessellation points on curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveChainUnsortableBucket
         {
            get { return new FailureDefinitionId("0xca5de61b, 0xf199, 0x4468, 0x9a, 0xfd, 0xe4, 0xf7, 0x87, 0xd5, 0x19, 0x8c"); }
         }

         /// <summary>
         /// Unable to create divided surface from multiple sequential curve intersections of one curve
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveFromChainMultipleIntersWithDivLine
         {
            get { return new FailureDefinitionId("0xea667490, 0x5179, 0x41da, 0x9d, 0x13, 0x1f, 0x43, 0xed, 0xdb, 0x44, 0xe8"); }
         }
         
         /// <summary>
         /// Problem cutting surface with loop of curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCurveLoopChainIntersectedByExtensions
         {
            get { return new FailureDefinitionId("0xa7e9dad0, 0x5d27, 0x48e5, 0xb6, 0xae, 0x93, 0x9a, 0xbe, 0x0a, 0x37, 0xf9"); }
         }

         /// <summary>
         /// Problem cutting faces of mesh
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCuttingSurfaceDoesNotCutMeshFace
         {
            // This has the same description as DividedSurfaceCuttingSurfaceMakesMultipleCuts. The
            // name tells them apart: here the cut misses a mesh face, while the other cuts too
            // many times.
            get { return new FailureDefinitionId("0x82498c01, 0x5b42, 0x441c, 0x95, 0x8c, 0x9b, 0x0e, 0xd0, 0x73, 0xb0, 0x4b"); }
         }

         /// <summary>
         /// Unable to create divided surface
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCuttingSurfaceGeneralProblem
         {
            // This has the same description as DividedSurfaceDidNotRegenerateProperly. A handler
            // for failed creation should check both.
            get { return new FailureDefinitionId("0x792f23e6, 0xb0b2, 0x4bfe, 0xbe, 0x1c, 0xc4, 0x42, 0x7e, 0x00, 0xc7, 0x5f"); }
         }

         /// <summary>
         /// Problem cutting faces of mesh
         /// </summary>
         public static FailureDefinitionId DividedSurfaceCuttingSurfaceMakesMultipleCuts
         {
            get { return new FailureDefinitionId("0x9a24fe7d, 0x80e8, 0x4381, 0x81, 0xb9, 0x27, 0xbb, 0x10, 0xc5, 0xa7, 0x11"); }
         }

         /// <summary>
         /// Unable to create divided surface
         /// </summary>
         public static FailureDefinitionId DividedSurfaceDidNotRegenerateProperly
         {
            get { return new FailureDefinitionId("0x1ef07b0e, 0xea89, 0x4e5b, 0xa4, 0xf9, 0x11, 0xef, 0x0a, 0x14, 0xd3, 0x29"); }
         }

         /// <summary>
         /// Some fields or grids are missing splitting properties because they are discarded when divided surfaces are active
         /// </summary>
         public static FailureDefinitionId DividedSurfaceDiscardedSplittersWarning
         {
            // Here splitting properties are discarded. DividedSurfaceIgnoresSplitters covers
            // properties that are kept but ignored by the current divide settings.
            get { return new FailureDefinitionId("0xc0ffacf0, 0xb1c7, 0x4eb9, 0xa1, 0xc4, 0xf3, 0xdc, 0x29, 0x6a, 0x7d, 0xf5"); }
         }

         /// <summary>
         /// Any fields or grids you added splitting properties to are ignored by this divided surface's current divide settings
         /// </summary>
         public static FailureDefinitionId DividedSurfaceIgnoresSplitters
         {
            get { return new FailureDefinitionId("0xa553962c, 0x6998, 0x4dcd, 0xa7, 0x89, 0x32, 0xef, 0xcf, 0xbe, 0x3d, 0x49"); }
         }

         /// <summary>
         /// Invalid spacing for divided surface - minimum spacing must be at least 1.51562500E-03 feet
         /// </summary>
         public static FailureDefinitionId DividedSurfaceInvalidSpacing
         {
            // The minimum spacing in the description is 1.515625E-03 feet. Times 12, that is about
            // 0.0182 inch, or roughly 0.46 mm. Any spacing below this raises this failure.
            get { return new FailureDefinitionId("0x79a66738, 0x90fd, 0x46a7, 0x8a, 0x1f, 0x29, 0x55, 0x93, 0xa7, 0xd8, 0x53"); }
         }

         /// <summary>
         /// Unable to create divided surface from loops of splitting curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceLoopsOfSplittingCurves
         {
            // This has the same description as DividedSurfaceSingleCurveLoopsAsSplitters. The
            // identifiers are distinct.
            get { return new FailureDefinitionId("0x6b3416c8, 0x76b3, 0x4a41, 0x9d, 0x4b, 0x76, 0x31, 0x2f, 0x89, 0x67, 0x12"); }
         }

         /// <summary>
         /// Divided surface ignores pattern rules between curves along gridlines
         /// </summary>
         public static FailureDefinitionId DividedSurfaceMultipleIntersBetweenOppositeVirtualGrids
         {
            // The surface is still created, but the pattern rules between curves along gridlines
            // are ignored.
            get { return new FailureDefinitionId("0x149a66fe, 0x7140, 0x4513, 0xa5, 0x61, 0x60, 0x78, 0xf1, 0x4c, 0x9b, 0x39"); }
         }
 
         /// <summary>
         /// Unable to create divided surface commissioning points on curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSelfIntersectingCurveLoopChain
         {
            get { return new FailureDefinitionId("0xdefea8e0, 0xc942, 0x4ffb, 0x80, 0x0d, 0xc8, 0x0b, 0xe0, 0x48, 0x73, 0xc2"); }
         }

         /// <summary>
         /// Unable to create divided surface from loops of splitting curves
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSingleCurveLoopsAsSplitters
         {
            get { return new FailureDefinitionId("0x64c69a8e, 0x3c98, 0x40c3, 0xb0, 0x36, 0x8d, 0x9f, 0x21, 0xe8, 0x1f, 0xfd"); }
         }

         /// <summary>
         /// Divided surface ignores pattern rules between curves on opposite sides along gridlines
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSingleCurveMultipleIntersBetweenOppositeVirtualGrids
         {
            // This is the opposite-sides variant of
            // DividedSurfaceMultipleIntersBetweenOppositeVirtualGrids. It is a separate
            // identifier.
            get { return new FailureDefinitionId("0xd1e75080, 0xb466, 0x4a45, 0x8a, 0x97, 0xa9, 0x21, 0xf5, 0x08, 0x6c, 0xb7"); }
         }

         /// <summary>
         /// Unable to create divided surface from the given splitting curve
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSplitManagerProblem1dNonWPCurve
         {
            get { return new FailureDefinitionId("0x5756e687, 0x6592, 0x4bb5, 0xb2, 0x50, 0xe1, 0x1e, 0x20, 0xf3, 0xd5, 0x17"); }
         }

         /// <summary>
         /// Unable to create divided surface from a closed splitting curve like an arc or ellipse
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSplitManagerProblemClosedArcOrEllipse
         {
            // Closed splitting curves such as a full arc or ellipse are rejected under this
            // identifier.
            get { return new FailureDefinitionId("0x3e371b42, 0x2590, 0x47a6, 0xb7, 0x48, 0xb0, 0x7b, 0x30, 0xa3, 0xae, 0x75"); }
         }

         /// <summary>
         /// Tessellation of curved surfaces do not have a face at the noted splitting grid
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSplitRefInvisible
         {
            get { return new FailureDefinitionId("0xeaf698a0, 0xf09f, 0x487d, 0x8e, 0xe0, 0x3f, 0xb1, 0xff, 0x27, 0x05, 0xca"); }
         }

         /// <summary>
         /// Problem cutting surface with deformed L
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSplittingCurveChainsBetweenMultipleNeighbors
         {
            // This has the same description as DividedSurfaceSplittingCurvesWithMultipleNeighbors.
            // Only the identifier separates chains from single curves.
            get { return new FailureDefinitionId("0x834f2a11, 0xfa5a, 0x4ece, 0xab, 0x15, 0x0f, 0x54, 0x12, 0x68, 0xb4, 0x80"); }
         }

         /// <summary>
         /// Problem cutting surface with deformed L
         /// </summary>
         public static FailureDefinitionId DividedSurfaceSplittingCurvesWithMultipleNeighbors
         {
            get { return new FailureDefinitionId("0x6e3f37ed, 0x8d68, 0x4e93, 0xb2, 0xf4, 0xb6, 0xad, 0xe7, 0xf5, 0x33, 0x12"); }
         }

         /// <summary>
         /// Unable to create divided surface from the given splitting curve of zero length
         /// </summary>
         public static FailureDefinitionId DividedSurfaceZeroLengthSplittingCurve
         {
            // A splitting curve of zero length cannot divide a surface and is reported here.
            get { return new FailureDefinitionId("0x015c520f, 0xbf80, 0x454d, 0xb7, 0x1f, 0x9d, 0x70, 0xd3, 0x30, 0x49, 0x04"); }
         }
          
         /// <summary>
         /// Unable to create split solid from mesh
         /// </summary>
         public static FailureDefinitionId MeshTopologicalSortFailed
         {
            // This sits in the divided surface group even though the name refers to a mesh. Look
            // for it here.
            get { return new FailureDefinitionId("0x8fd09c6d, 0x10bb, 0x4a46, 0xa6, 0x1a, 0xa4, 0x87, 0xfe, 0x43, 0xd3, 0x36"); }
         }
      }

      /// <summary>  
    /// The class contains definitions of the failures related to DocumentFailures.  
    /// </summary>    
      public static class DocumentFailures
      {
         /// <summary>
         /// Delay API updaters failed
         /// </summary>
         public static FailureDefinitionId ApiDelayedUpdateFailed
         {
            // This is raised when delayed updates from API updaters fail, not updates made during
            // the transaction.
            get { return new FailureDefinitionId("0x2c26fc49, 0x0c08, 0x47a2, 0xae, 0x5f, 0x49, 0x70, 0xab, 0xea, 0x56, 0x4f"); }
         }

         /// <summary>
         /// Issue found in automatic update. New Document is being created
         /// </summary>
         public static FailureDefinitionId CannotAutoUpdate
         {
            // The description says a new document is created when the automatic update cannot
            // proceed.
            get { return new FailureDefinitionId("0x07c2f857, 0x5903, 0x4d39, 0x95, 0xe8, 0x90, 0x33, 0x41, 0x2f, 0xa8, 0x83"); }
         }
         
         /// <summary>
         /// Failed to load some link(s)
         /// </summary>
         public static FailureDefinitionId CannotLoadLink
         {
            // This is raised when one or more links fail to load. It does not identify which link.
            get { return new FailureDefinitionId("0xb102bac2, 0x5813, 0x4420, 0xba, 0xd6, 0xd5, 0xf5, 0x74, 0x18, 0x0a, 0x1c"); }
         }

         /// <summary>
         /// Updaters caused excessive auto-regenerates.
         /// </summary>
         public static FailureDefinitionId DUExcessiveRegeneration
         {
            // This is reported when updaters trigger too many automatic regenerations.
            // DUMisbehavingUpdater covers other misbehaviour under its own identifier.
            get { return new FailureDefinitionId("0x966a7487, 0xb748, 0x45a1, 0xa8, 0xd1, 0xbc, 0x4a, 0x04, 0x04, 0xf8, 0xb4"); }
         }
         
         /// <summary>
         /// Found updaters misbehaving.
         /// </summary>
         public static FailureDefinitionId DUMisbehavingUpdater
         {
            get { return new FailureDefinitionId("0xa9d3555f, 0xa258, 0x4c4a, 0xb8, 0x96, 0xae, 0xa7, 0x0c, 0x7c, 0xdb, 0x17"); }
         }
      }

      /// <summary>  
    /// The class contains definitions of the failures related to DuctFailures.  
    /// </summary>    
      public static class DuctFailures
      {
         /// <summary>
         /// Cannot create geometry for a duct
         /// </summary>
         public static FailureDefinitionId CannotCreateGeometryForDuct
         {
            // The second field is written with three hex digits. Keep it as written.
            get { return new FailureDefinitionId("0xa57bc7b1, 0x886, 0x4876, 0x8d, 0xfd, 0x62, 0xbd, 0xe0, 0x96, 0xf3, 0x77"); }
         }

         /// <summary>
         /// Length provided for Flex Duct is beyond Limits.
         /// </summary>
         public static FailureDefinitionId FlexDuctLengthOutOfLimits
         {
            // This is reported when the requested flex duct length falls outside the allowed
            // limits.
            get { return new FailureDefinitionId("0x637a21bb, 0x78ba, 0x486e, 0xa3, 0xa9, 0xc, 0x4d, 0x1a, 0x53, 0x61, 0xba"); }
         }

         /// <summary>
         /// There are no duct fittings
         /// </summary>
         public static FailureDefinitionId NoDuctFittingsInProject
         {
            get { return new FailureDefinitionId("0x48f40b3c, 0x4f24, 0x4fec, 0x8f, 0x2, 0x93, 0x4b, 0x82, 0x68, 0x3d, 0x75"); }
         }
         
         /// <summary>
         /// Cannot create fitting for a duct because the selected type of fitting has not been loaded
         /// </summary>
         public static FailureDefinitionId PartNotFoundDueToNoDuctConnectedError
         {
            // This is the error half of a pair with PartNotFoundDueToNoDuctConnectedWarning. The
            // names differ only in their last word.
            get { return new FailureDefinitionId("0x3e1b7f58, 0xcd2c, 0x46fd, 0x9c, 0xdb, 0x82, 0x5e, 0xd4, 0x6, 0x71, 0x8e"); }
         }

         /// <summary>
         /// Using default fitting "Standard - Cross" due to missing fitting type
         /// </summary>
         public static FailureDefinitionId PartNotFoundDueToNoDuctConnectedWarning
         {
            // This is the warning half of the pair. Here the description says a default fitting is
            // used in place of the missing type.
            get { return new FailureDefinitionId("0xa03fabea, 0x38a3, 0x4153, 0x98, 0x9e, 0xa9, 0xdc, 0xe0, 0xcc, 0x9d, 0xf5"); }
         }
      }

      /// <summary>  
    /// The class contains definitions of the failures related to EditingFailures.  
    /// </summary>    
      public static partial class EditingFailures
      {
         /// <summary>
         /// Entire model is hidden
         /// </summary>
         public static FailureDefinitionId AllInvisibleInPlanViewWarn
         {
            // This applies to plan views. AllInvisibleInViewWarn covers views in general under a
            // separate identifier.
            get { return new FailureDefinitionId("0xb1c8f862, 0x00fc, 0x4046, 0xb9, 0x2c, 0x6c, 0xa6, 0x4d, 0x53, 0x38, 0x4f"); }
         }
         
         /// <summary>
         /// Every element would be hidden from view.
         /// </summary>
         public static FailureDefinitionId AllInvisibleInViewWarn
         {
            get { return new FailureDefinitionId("0x781a731c, 0x6576, 0x414d, 0xb1, 0xd7, 0xbe, 0xe7, 0x31, 0xe5, 0x48, 0xd5"); }
         }
         
         /// <summary>
         /// Operation will cause elements in the active workset to borrow other elements to maintain constraints.
         /// </summary>
         public static FailureDefinitionId BorrowElementsAtRisk
         {
            // This is a warning that borrowing will happen to maintain constraints, not a refusal
            // to edit.
            get { return new FailureDefinitionId("0xf8a57444, 0x9dd1, 0x4867, 0x85, 0x66, 0x8e, 0xf1, 0xbd, 0x1b, 0xe5, 0xad"); }
         }
         
         /// <summary>
         /// To enable editing of the element, close items that are open or make a copy of it. 
         /// </summary>
         public static FailureDefinitionId CannotBorrowBusyContention
         {
            // Editing is blocked until the open items are closed or a copy is made.
            get { return new FailureDefinitionId("0xc5d9e03d, 0xec49, 0x4ec5, 0x99, 0x11, 0x28, 0x71, 0x77, 0xcc, 0x65, 0x42"); }
         }

         /// <summary>
         /// Cannot check-out workset
         /// </summary>
         public static FailureDefinitionId CannotCheckoutWorksets
         {
            get { return new FailureDefinitionId("0xc5913c73, 0x64d0, 0x4c23, 0xa8, 0x74, 0xc6, 0x57, 0x58, 0xa1, 0x74, 0xc6"); }
         }

         /// <summary>
         /// The deletion failed because the object is being edited by you.
         /// </summary>
         public static FailureDefinitionId CannotDeleteEditedElement
         {
            // This is paired with CannotDeleteEditedElementError. Both refuse deletion of an
            // element being edited, but their identifiers differ.
            get { return new FailureDefinitionId("0x0e94af17, 0xb390, 0x48bb, 0xa6, 0x88, 0x1d, 0xbd, 0x96, 0x06, 0x21, 0xa6"); }
         }

         /// <summary>
         /// You cannot delete elements that are being edited. Finish the editing first.
         /// </summary>
         public static FailureDefinitionId CannotDeleteEditedElementError
         {
            get { return new FailureDefinitionId("0x19423718, 0x3482, 0x4801, 0x95, 0xf9, 0x95, 0xe5, 0xd0, 0x7c, 0x44, 0xda"); }
         }

         /// <summary>
         /// Cannot delete one or more references as they are predefined in the family
         /// </summary>
         public static FailureDefinitionId CannotDeletePredefinedFamilyElement
         {
            get { return new FailureDefinitionId("0xc101b714, 0x50d8, 0x46bc, 0xa2, 0xce, 0x03, 0xcb, 0x99, 0x69, 0x53, 0x55"); }
         }

         /// <summary>
         /// Cannot draw elements in view where they are not visible
         /// </summary>
         public static FailureDefinitionId CannotDrawInCurrentView
         {
            get { return new FailureDefinitionId("0x1198744e, 0xce7f, 0x40aa, 0x8d, 0xca, 0xb3, 0x29, 0xec, 0x8a, 0x7e, 0x40"); }
         }

         /// <summary>
         /// Cannot duplicate type. Try renaming the type again
         /// </summary>
         public static FailureDefinitionId CannotDuplicateType
         {
            get { return new FailureDefinitionId("0x59604775, 0x968a, 0x49b2, 0x9e, 0x17, 0xc6, 0x9d, 0x24, 0xc0, 0x46, 0x6f"); }
         }

         /// <summary>
         /// You cannot edit elements with pending deletions. Reload Latest to get pending deletions.
         /// </summary>
         public static FailureDefinitionId CannotEditDeletedElements
         {
            // This is the element-level counterpart of CannotEditDeletedWorkset. Both ask for a
            // Reload Latest to get the pending deletions.
            get { return new FailureDefinitionId("0xf73bde98, 0xa26b, 0x4b61, 0xa1, 0x1c, 0xff, 0x29, 0xc7, 0xc6, 0x07, 0xd5"); }
         }

         /// <summary>
         /// Cannot check out the workset. It is pending deletion. Perform a Reload Latest to get pending deletions.
         /// </summary>
         public static FailureDefinitionId CannotEditDeletedWorkset
         {
            get { return new FailureDefinitionId("0x7722634e, 0x0b2b, 0x441d, 0x8b, 0x58, 0xd4, 0x4e, 0x4f, 0x1c, 0xa6, 0x83"); }
         }

         /// <summary>
         /// Cannot edit elements while other elements are being edited.
         /// </summary>
         public static FailureDefinitionId CannotEditEditingElements
         {
            get { return new FailureDefinitionId("0x2371236c, 0x980a, 0x45f3, 0xa5, 0xe2, 0x65, 0xc5, 0x34, 0xaa, 0x09, 0xab"); }
         }

         /// <summary>
         /// Operation constraints prevent you from editing this element.
         /// </summary>
         public static FailureDefinitionId CannotEditElements
         {
            get { return new FailureDefinitionId("0x22ed62f5, 0x9a8e, 0x4f1c, 0x99, 0x4e, 0x1c, 0x60, 0xa1, 0xa0, 0x78, 0x9b"); }
         }

         /// <summary>
         /// Please Reload Latest before trying to edit elements on a renamed workset
         /// </summary>
         public static FailureDefinitionId CannotEditRenamedWorkset
         {
            // Elements on a renamed workset stay uneditable until a Reload Latest is done.
            get { return new FailureDefinitionId("0x8dac42f4, 0x722a, 0x407e, 0x96, 0x0e, 0xc3, 0x4b, 0x02, 0xf5, 0xb0, 0x14"); }
         }

         /// <summary>
         /// Cannot mirror elements if floor than is not visible
         /// </summary>
         public static FailureDefinitionId CannotMirrorInView
         {
            get { return new FailureDefinitionId("0xd73204ad, 0x1c49, 0x4546, 0xbd, 0x42, 0x93, 0xc8, 0x1b, 0xad, 0x2e, 0xf5"); }
         }

         /// <summary>
         /// Operation constraints prevent this element from being moved.
         /// </summary>
         public static FailureDefinitionId CannotMoveElement
         {
            get { return new FailureDefinitionId("0x563f8110, 0xb714, 0x452c, 0x9c, 0x6f, 0x72, 0x2f, 0xf8, 0x54, 0xdb, 0x18"); }
         }

         /// <summary>
         /// Selected elements contained a combination of locked and unlocked elements, hence some of the selected elements were not moved. To return locked elements back to their original positions, close items that are open or make a copy of them.
         /// </summary>
         public static FailureDefinitionId CannotMoveElementWarn
         {
            // This is a warning for a mixed selection. The unlocked elements move and the locked
            // ones stay in place.
            get { return new FailureDefinitionId("0xef53d39a, 0xb13e, 0x4ca1, 0xae, 0xe8, 0xc3, 0x6c, 0x7b, 0x62, 0xa9, 0x9d"); }
         }
         
         /// <summary>
         /// One or more selected items cannot be moved until a new work plane has been selected. They have been restored to their previous position.
         /// </summary>
         public static FailureDefinitionId CannotMoveElementWithoutWorkplane
         {
            // Items without a work plane are put back in their previous position rather than
            // moved.
            get { return new FailureDefinitionId("0x081af4b0, 0xb134, 0x4e60, 0xa1, 0x4a, 0x07, 0x34, 0x43, 0x0f, 0x6a, 0x99"); }
         }

         /// <summary>
         /// Cannot move elements from view where they are not visible
         /// </summary>
         public static FailureDefinitionId CannotMoveInView
         {
            // This has the same description as CannotMoveInViewError. The identifiers are
            // different.
            get { return new FailureDefinitionId("0xf0abfe56, 0x8542, 0x4b2d, 0x93, 0x90, 0x0f, 0x5e, 0xe9, 0x27, 0xe9, 0xac"); }
         }

         /// <summary>
         /// Cannot move elements from view where they are not visible
         /// </summary>
         public static FailureDefinitionId CannotMoveInViewError
         {
            get { return new FailureDefinitionId("0x45e01e55, 0x87a6, 0x4ddb, 0xa9, 0x6f, 0xa4, 0xf6, 0x16, 0xd5, 0xff, 0xe4"); }
         }

         /// <summary>
         /// Cannot move element(s) because they or their host(s) are pinned
         /// </summary>
         public static FailureDefinitionId CannotMoveLocked
         {
            // This applies when the elements themselves or their hosts are pinned.
            // CannotRotateLocked mentions only the elements.
            get { return new FailureDefinitionId("0xd7e542df, 0x3979, 0x49dd, 0x8a, 0x4e, 0x7e, 0x56, 0x96, 0xb3, 0xf5, 0xf6"); }
         }

         /// <summary>
         /// Please move both elements together. 
         /// </summary>
         public static FailureDefinitionId CannotMoveTogether
         {
            // This is reported when only one of two elements that must move together is moved.
            get { return new FailureDefinitionId("0x99abae55, 0x78be, 0x4474, 0x83, 0xdd, 0x51, 0x56, 0xae, 0x89, 0xcc, 0xe5"); }
         }

         /// <summary>
         /// Cannot rotate element(s) because they are pinned
         /// </summary>
         public static FailureDefinitionId CannotRotateLocked
         {
            get { return new FailureDefinitionId("0x55002c57, 0x9bbe, 0x411f, 0xa3, 0x74, 0xf8, 0xe5, 0x67, 0xef, 0x1e, 0x76"); }
         }

         /// <summary>
         /// Cannot scale elements from view where they are not visible
         /// </summary>
         public static FailureDefinitionId CannotScaleInView
         {
            get { return new FailureDefinitionId("0xd555e099, 0xbb3e, 0x43b0, 0xb4, 0x30, 0x08, 0x22, 0x0d, 0x90, 0x86, 0xc7"); }
         }

         /// <summary>
         /// Failures related to delete error.
         /// </summary>
         public static FailureDefinitionId DeleteElementsError
         {
            // This is the error side of DeleteElementsWarn. Suppressing the warning does not
            // affect this identifier.
            get { return new FailureDefinitionId("0x478f5795, 0xf0e0, 0x4e4a, 0xab, 0x42, 0x29, 0x4c, 0xcb, 0xb1, 0xed, 0x9a"); }
         }
		 
         /// <summary>
         /// Failures related to delete warning.
         /// </summary>
         public static FailureDefinitionId DeleteElementsWarn
         {
            get { return new FailureDefinitionId("0xe8b9866d, 0x121d, 0x4971, 0xb6, 0x76, 0xe3, 0x90, 0x68, 0x3b, 0x3b, 0xbb"); }
         }
		 
		 /// <summary>
         /// Failures related to delete prevention.
         /// </summary>
         public static FailureDefinitionId DeletePreventedByElemArray
         {
            // This is raised when an element array prevents a deletion. It is separate from the
            // general delete error and warning.
            get { return new FailureDefinitionId("0xa8a455ef, 0xe899, 0x4c84, 0x80, 0xf7, 0x81, 0x07, 0x9b, 0x3a, 0x61, 0x86"); }
         }
	  }
   }
}
