/*
 * Declares twenty-eight get-only static failure identifiers under
 * BuiltInFailures.DimensionFailures. Every property is an expression body that constructs a new
 * FailureDefinitionId from a Guid of eleven fixed literals each time it is read. Values are never
 * cached, properties share no state, and they can be read in any order. Related names, such as the
 * locked, equal and overconstrained variants, each carry their own Guid rather than one derived
 * from another.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DimensionFailures
    {
      /// <summary>
      /// 0x98b63d71 exceeds int.MaxValue and is typed uint, so the call binds to Guid's uint,
      /// ushort, ushort, byte overload. In text this Guid reads
      /// 98b63d71-2676-422d-a7df-737742a1cc99.
      /// </summary>
      public static FailureDefinitionId AngularDimensionRegenFailed =>
        new FailureDefinitionId(
          new Guid(
            0x98b63d71,
            0x2676,
            0x422d,
            0xa7,
            0xdf,
            0x73,
            0x77,
            0x42,
            0xa1,
            0xcc,
            0x99 ) ) ;
      public static FailureDefinitionId ArcAlignmentRegenFailed =>
        new FailureDefinitionId(
          new Guid(
            0x84b863f7,
            0x3903,
            0x4ebd,
            0x85,
            0xdd,
            0x4d,
            0xe6,
            0xb1,
            0xa6,
            0x04,
            0x78 ) ) ;
      /// <summary>
      /// ArcLengthDimensionNoReferencesOnArc and ArcLengthDimensionReferencesNotIntersect share the
      /// ArcLengthDimension prefix but build unrelated Guids, de5dfbe6-... and 04b11d3c-....
      /// </summary>
      public static FailureDefinitionId ArcLengthDimensionNoReferencesOnArc =>
        new FailureDefinitionId(
          new Guid(
            0xde5dfbe6,
            0x10a8,
            0x466f,
            0xa8,
            0xae,
            0x29,
            0x43,
            0x14,
            0xc9,
            0xf2,
            0xb7 ) ) ;
      /// <summary>
      /// 0x04b11d3c equals 0x4b11d3c. The leading zero has no effect on the value and is printed
      /// back in the eight-digit first group.
      /// </summary>
      public static FailureDefinitionId ArcLengthDimensionReferencesNotIntersect =>
        new FailureDefinitionId(
          new Guid(
            0x04b11d3c,
            0x3abb,
            0x4719,
            0x9d,
            0xa1,
            0x75,
            0xbc,
            0x1e,
            0xcd,
            0x9e,
            0x4e ) ) ;
      public static FailureDefinitionId AssocpropNeedJog =>
        new FailureDefinitionId(
          new Guid(
            0x0db1842a,
            0x17dc,
            0x4f49,
            0xb6,
            0x22,
            0x0b,
            0x55,
            0xc8,
            0xf6,
            0x99,
            0x89 ) ) ;
      /// <summary>
      /// CannotConstrainBasePointAlignments and CannotConstrainBasePointDimensions are separate
      /// identifiers whose Guids begin 3de4eaf6 and 0b884c0b.
      /// </summary>
      public static FailureDefinitionId CannotConstrainBasePointAlignments =>
        new FailureDefinitionId(
          new Guid(
            0x3de4eaf6,
            0x398f,
            0x4292,
            0x94,
            0x7d,
            0x55,
            0x88,
            0x21,
            0xa4,
            0xda,
            0x26 ) ) ;
      public static FailureDefinitionId CannotConstrainBasePointDimensions =>
        new FailureDefinitionId(
          new Guid(
            0x0b884c0b,
            0x68a5,
            0x444e,
            0xad,
            0xb0,
            0x49,
            0xab,
            0x5b,
            0x26,
            0xa2,
            0x7f ) ) ;
      /// <summary>
      /// CannotCreateDimensionNotParallel and LinearConstraintNotParallel share the NotParallel
      /// wording but not a Guid.
      /// </summary>
      public static FailureDefinitionId CannotCreateDimensionNotParallel =>
        new FailureDefinitionId(
          new Guid(
            0x09f2af9a,
            0xed42,
            0x4353,
            0xb2,
            0xc0,
            0x48,
            0x96,
            0x1f,
            0x4b,
            0x27,
            0x3e ) ) ;
      public static FailureDefinitionId CannotDragWitnessLine =>
        new FailureDefinitionId(
          new Guid(
            0xeae074f8,
            0x3cdc,
            0x41da,
            0x9f,
            0xa5,
            0xbc,
            0x35,
            0x8e,
            0x33,
            0x35,
            0xa6 ) ) ;
      public static FailureDefinitionId CannotLockThisDimension =>
        new FailureDefinitionId(
          new Guid(
            0x64f27774,
            0xaf83,
            0x4402,
            0x94,
            0xe5,
            0xfc,
            0x4d,
            0xf7,
            0x08,
            0x47,
            0x26 ) ) ;
      public static FailureDefinitionId CannotToggleDimensionEquality =>
        new FailureDefinitionId(
          new Guid(
            0x58599224,
            0xcfb6,
            0x481c,
            0xa1,
            0xef,
            0x12,
            0x12,
            0x1d,
            0x83,
            0xf5,
            0xd4 ) ) ;
      public static FailureDefinitionId ChangeDimensionSegmentFailed =>
        new FailureDefinitionId(
          new Guid(
            0xe7a8e816,
            0x7041,
            0x46de,
            0xa7,
            0xd8,
            0x5f,
            0x63,
            0xb7,
            0xea,
            0x41,
            0x22 ) ) ;
      public static FailureDefinitionId ChangeSpotElevationFailed =>
        new FailureDefinitionId(
          new Guid(
            0x54f259d2,
            0xf031,
            0x4042,
            0xb4,
            0x04,
            0x11,
            0x91,
            0x45,
            0x4e,
            0x35,
            0x34 ) ) ;
      /// <summary>
      /// DimensionOverconstrained and DimensionOverconstrainedError differ only by the Error
      /// ending, yet use different Guids (f95060f5-... and 3bd07911-...), so the two names cannot
      /// stand in for each other.
      /// </summary>
      public static FailureDefinitionId DimensionOverconstrained =>
        new FailureDefinitionId(
          new Guid(
            0xf95060f5,
            0x7cab,
            0x41d8,
            0x91,
            0x34,
            0xb5,
            0xdc,
            0x43,
            0x46,
            0xbf,
            0x9d ) ) ;
      public static FailureDefinitionId DimensionOverconstrainedError =>
        new FailureDefinitionId(
          new Guid(
            0x3bd07911,
            0x742d,
            0x44c0,
            0xab,
            0xc7,
            0x3c,
            0x5b,
            0xfc,
            0xed,
            0x02,
            0xdf ) ) ;
      /// <summary>
      /// DimensionOverrideNearByIsLost, DimensionPerpendicularToView and DimensionReferencesInvalid
      /// each wrap a fixed Guid. None takes a parameter, so the identifier cannot vary with the
      /// dimension, view or reference involved.
      /// </summary>
      public static FailureDefinitionId DimensionOverrideNearByIsLost =>
        new FailureDefinitionId(
          new Guid(
            0xa359f2bb,
            0xaaa4,
            0x47dc,
            0xb3,
            0x3b,
            0x17,
            0x7a,
            0x07,
            0x36,
            0x98,
            0xa8 ) ) ;
      public static FailureDefinitionId DimensionPerpendicularToView =>
        new FailureDefinitionId(
          new Guid(
            0xeaa2cbbd,
            0x9637,
            0x4615,
            0xab,
            0x3e,
            0xff,
            0xf7,
            0x14,
            0xa0,
            0x86,
            0x84 ) ) ;
      public static FailureDefinitionId DimensionReferencesInvalid =>
        new FailureDefinitionId(
          new Guid(
            0xb44c8ba0,
            0x7a86,
            0x44c1,
            0xbb,
            0xf1,
            0x2d,
            0xe8,
            0xe2,
            0x01,
            0x72,
            0x66 ) ) ;
      /// <summary>
      /// DimensionUnequaled, DimensionUnlocked and DimensionUnlockedAndUnequaled are three
      /// independent literals. The combined one is not built from the other two: its Guid
      /// 94e01ec8-... shares no group with 2c7e9092-... or 989c1a3a-....
      /// </summary>
      public static FailureDefinitionId DimensionUnequaled =>
        new FailureDefinitionId(
          new Guid(
            0x2c7e9092,
            0x1f7e,
            0x474e,
            0xb2,
            0xe4,
            0x96,
            0xc5,
            0x43,
            0x85,
            0xb6,
            0xdd ) ) ;
      public static FailureDefinitionId DimensionUnlocked =>
        new FailureDefinitionId(
          new Guid(
            0x989c1a3a,
            0xf6a8,
            0x4ec0,
            0xa7,
            0xce,
            0x4a,
            0xf0,
            0xce,
            0x45,
            0x4b,
            0x57 ) ) ;
      public static FailureDefinitionId DimensionUnlockedAndUnequaled =>
        new FailureDefinitionId(
          new Guid(
            0x94e01ec8,
            0xe269,
            0x4c2c,
            0x95,
            0x01,
            0xd4,
            0x87,
            0xdb,
            0xc3,
            0xad,
            0xfa ) ) ;
      /// <summary>
      /// Pairs with EqualityConstraintsUnsatisfiedWarn below: 5b15eb6c-2695-... against
      /// 8057f813-9a77-..., differing in every group.
      /// </summary>
      public static FailureDefinitionId EqualityConstraintsUnsatisfied =>
        new FailureDefinitionId(
          new Guid(
            0x5b15eb6c,
            0x2695,
            0x407f,
            0xaf,
            0x6b,
            0x17,
            0x64,
            0x22,
            0x4d,
            0x74,
            0xa7 ) ) ;
      public static FailureDefinitionId EqualityConstraintsUnsatisfiedWarn =>
        new FailureDefinitionId(
          new Guid(
            0x8057f813,
            0x9a77,
            0x4c55,
            0xa3,
            0x8c,
            0x67,
            0xdf,
            0x32,
            0x61,
            0x98,
            0x9c ) ) ;
      public static FailureDefinitionId ForbiddenGroupConstraint =>
        new FailureDefinitionId(
          new Guid(
            0xc5150ff9,
            0xbbb2,
            0x4376,
            0xa2,
            0xc4,
            0xb6,
            0x6a,
            0x7d,
            0x79,
            0x31,
            0x4f ) ) ;
      /// <summary>
      /// LabelOverconstrained has its own Guid and is not tied to the DimensionOverconstrained pair
      /// above. Reading it, like any property here, creates a new instance and never yields null.
      /// </summary>
      public static FailureDefinitionId LabelOverconstrained =>
        new FailureDefinitionId(
          new Guid(
            0xc8d3ec5f,
            0xc148,
            0x404b,
            0x92,
            0x2d,
            0x0b,
            0x36,
            0x51,
            0x82,
            0x12,
            0x33 ) ) ;
      /// <summary>
      /// LinearConstraintBadDirection and LinearConstraintNotParallel are sibling names with
      /// distinct Guids, c27fd052-... and 8a9ff20d-....
      /// </summary>
      public static FailureDefinitionId LinearConstraintBadDirection =>
        new FailureDefinitionId(
          new Guid(
            0xc27fd052,
            0x3ace,
            0x404e,
            0xa2,
            0x71,
            0xc9,
            0xd7,
            0xa2,
            0x02,
            0x10,
            0x70 ) ) ;
      public static FailureDefinitionId LinearConstraintNotParallel =>
        new FailureDefinitionId(
          new Guid(
            0x8a9ff20d,
            0xfdc2,
            0x4f98,
            0x87,
            0xe6,
            0x2a,
            0xa8,
            0xb7,
            0x1b,
            0x0c,
            0x83 ) ) ;
      /// <summary>
      /// 0x744b235d, 0x2af2 and 0x4969 all fit in int and short, so this call binds to Guid's int,
      /// short, short overload rather than the unsigned one. Each value is in range, so the stored
      /// bits, and the text 744b235d-2af2-4969-b90a-9224aa5e6c65, match what the unsigned overload
      /// would give.
      /// </summary>
      public static FailureDefinitionId LinearDimensionReferenceNotOrthogonalToView =>
        new FailureDefinitionId(
          new Guid(
            0x744b235d,
            0x2af2,
            0x4969,
            0xb9,
            0x0a,
            0x92,
            0x24,
            0xaa,
            0x5e,
            0x6c,
            0x65 ) ) ;
    }
  }
}
