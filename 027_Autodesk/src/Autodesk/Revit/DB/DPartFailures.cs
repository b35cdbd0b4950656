/*
 * Supplies twenty-one get-only static identifiers under BuiltInFailures.DPartFailures. Every
 * property is an expression body that constructs a FailureDefinitionId from a literal Guid
 * whenever it is read. Values are therefore recomputed rather than stored, reads need no order,
 * and the class holds no fields. The identifier behind each name is defined by nothing but its
 * eleven Guid arguments.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DPartFailures
    {
      /// <summary>
      /// Editing any of the eleven literals produces a different Guid, and so a different
      /// identifier under the same name; the name alone carries no identity.
      /// </summary>
      public static FailureDefinitionId BindLinkWillDeleteAllPartsWarning =>
        new FailureDefinitionId(
          new Guid(
            0x8544b1f4,
            0x52ca,
            0x424f,
            0xb0,
            0x57,
            0xbe,
            0x24,
            0xee,
            0x0d,
            0x66,
            0xfd ) ) ;
      /// <summary>
      /// DeletingDPartWillDeleteAllPartsWarning, DeletingDPartWillDeleteMorePartsError and
      /// DeletingOriginalWillDeleteParts each build their own Guid (92417820..., 80f8cfca...,
      /// e86791b9...), so none is derived from another.
      /// </summary>
      public static FailureDefinitionId DeletingDPartWillDeleteAllPartsWarning =>
        new FailureDefinitionId(
          new Guid(
            0x92417820,
            0x0264,
            0x469a,
            0xa9,
            0xd6,
            0x69,
            0x55,
            0xc3,
            0xdd,
            0x2f,
            0x59 ) ) ;
      public static FailureDefinitionId DeletingDPartWillDeleteMorePartsError =>
        new FailureDefinitionId(
          new Guid(
            0x80f8cfca,
            0x6b82,
            0x43eb,
            0x97,
            0x27,
            0x53,
            0x69,
            0x66,
            0x60,
            0xdf,
            0x65 ) ) ;
      public static FailureDefinitionId DeletingOriginalWillDeleteParts =>
        new FailureDefinitionId(
          new Guid(
            0xe86791b9,
            0x6b93,
            0x492f,
            0xae,
            0xeb,
            0x4f,
            0x41,
            0xa5,
            0x64,
            0x30,
            0x53 ) ) ;
      /// <summary>
      /// The six DivideVolumesProfiles properties come in All and Some pairs for the EdgeMatch,
      /// plain and Gap forms, and each has its own Guid. Here it is d07ce73c..., against
      /// 56896528... for the Some variant, so picking the wrong half of a pair passes a different
      /// identifier.
      /// </summary>
      public static FailureDefinitionId DivideVolumesProfilesEdgeMatchForWidthAll =>
        new FailureDefinitionId(
          new Guid(
            0xd07ce73c,
            0x70c6,
            0x48a5,
            0x99,
            0xae,
            0xef,
            0xbd,
            0x4b,
            0x1a,
            0x90,
            0x39 ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesEdgeMatchForWidthSome =>
        new FailureDefinitionId(
          new Guid(
            0x56896528,
            0x9d3a,
            0x467d,
            0x9f,
            0x98,
            0x66,
            0x81,
            0xd9,
            0xd3,
            0xc1,
            0x1f ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesForWidthAll =>
        new FailureDefinitionId(
          new Guid(
            0x2c5fc05c,
            0x7caf,
            0x4e55,
            0xae,
            0x6c,
            0x98,
            0x4e,
            0x72,
            0x55,
            0xa8,
            0xd6 ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesForWidthSome =>
        new FailureDefinitionId(
          new Guid(
            0xec9f51a8,
            0x8a40,
            0x4d5f,
            0x82,
            0x4c,
            0x45,
            0x58,
            0xca,
            0x86,
            0xa6,
            0x1d ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesGapForWidthAll =>
        new FailureDefinitionId(
          new Guid(
            0xdf22f273,
            0x6283,
            0x4290,
            0xac,
            0x5d,
            0xf4,
            0x24,
            0xb4,
            0x2e,
            0x73,
            0x7f ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesGapForWidthSome =>
        new FailureDefinitionId(
          new Guid(
            0x1852c904,
            0xebcd,
            0x43e4,
            0xac,
            0x2c,
            0x92,
            0x14,
            0x79,
            0xd7,
            0x8e,
            0xf6 ) ) ;
      public static FailureDefinitionId DivideVolumesProfilesNonSlabSources =>
        new FailureDefinitionId(
          new Guid(
            0xe68f250a,
            0x8856,
            0x49ff,
            0xac,
            0x41,
            0x64,
            0x55,
            0x3d,
            0x41,
            0x8b,
            0x83 ) ) ;
      public static FailureDefinitionId DivideVolumesSketchesWithProfileUnfriendlyCurves =>
        new FailureDefinitionId(
          new Guid(
            0x3b1a170d,
            0xd127,
            0x41f3,
            0xbe,
            0xb0,
            0x95,
            0x27,
            0x3f,
            0x21,
            0xf9,
            0x8e ) ) ;
      /// <summary>
      /// 0x08a1 equals 0x8a1. The leading zero only keeps four-digit alignment, and the Guid text
      /// form prints it back as 08a1.
      /// </summary>
      public static FailureDefinitionId DivisionContainsNoParts =>
        new FailureDefinitionId(
          new Guid(
            0x376b9451,
            0x08a1,
            0x44b3,
            0x85,
            0x0d,
            0x24,
            0x30,
            0x79,
            0x5a,
            0xab,
            0xc1 ) ) ;
      /// <summary>
      /// Differs in name from DivisionContainsNoParts by one word, but shares no Guid group with
      /// it.
      /// </summary>
      public static FailureDefinitionId DivisionContainsNoReferences =>
        new FailureDefinitionId(
          new Guid(
            0x14138efd,
            0x7fee,
            0x4c19,
            0x8f,
            0x17,
            0x19,
            0x60,
            0x64,
            0x3e,
            0x4b,
            0xe3 ) ) ;
      /// <summary>
      /// Nothing here is static-initialised or cached, so the first access does the same work as
      /// any later one.
      /// </summary>
      public static FailureDefinitionId ElementsAlreadyHaveParts =>
        new FailureDefinitionId(
          new Guid(
            0x42a9f1dd,
            0xdf18,
            0x4a70,
            0x93,
            0xd3,
            0x1b,
            0xec,
            0x9f,
            0x93,
            0x09,
            0xdf ) ) ;
      public static FailureDefinitionId IneligibleElementsForParts =>
        new FailureDefinitionId(
          new Guid(
            0x610bf7a0,
            0x84a0,
            0x4877,
            0xb4,
            0x3a,
            0xc3,
            0xde,
            0x57,
            0x10,
            0x1e,
            0xaf ) ) ;
      /// <summary>
      /// Each DPart identifier is public and get-only with no setter, so callers can read it but
      /// never replace it.
      /// </summary>
      public static FailureDefinitionId NoPartMakerCreatedInEditMode =>
        new FailureDefinitionId(
          new Guid(
            0x2cffa4be,
            0x05ae,
            0x4ce3,
            0xaa,
            0x43,
            0xee,
            0x84,
            0x5b,
            0x8c,
            0x76,
            0xd5 ) ) ;
      public static FailureDefinitionId PartPhaseParametersConflictWithOriginal =>
        new FailureDefinitionId(
          new Guid(
            0xb0b8f03d,
            0x9e2c,
            0x49e0,
            0xa9,
            0x85,
            0x5f,
            0x2c,
            0x91,
            0xcf,
            0x4f,
            0xe5 ) ) ;
      /// <summary>
      /// RemovingInvalidDPartParents and RemovingUndividedDPartParents are separate identifiers
      /// with unrelated Guids (2deeefca... and 306b523c...).
      /// </summary>
      public static FailureDefinitionId RemovingInvalidDPartParents =>
        new FailureDefinitionId(
          new Guid(
            0x2deeefca,
            0x5da6,
            0x419f,
            0xa4,
            0xfd,
            0xa4,
            0xe8,
            0x99,
            0xb1,
            0x44,
            0xfe ) ) ;
      public static FailureDefinitionId RemovingUndividedDPartParents =>
        new FailureDefinitionId(
          new Guid(
            0x306b523c,
            0x1844,
            0x44ff,
            0xb3,
            0x2c,
            0x62,
            0x44,
            0xca,
            0x68,
            0x9f,
            0xec ) ) ;
      /// <summary>
      /// 0x999fd960 is above int.MaxValue, so the literal is typed uint and binds to the unsigned
      /// Guid constructor. The trailing arguments are byte literals from 0x00 to 0xff, and a value
      /// outside that range would not compile.
      /// </summary>
      public static FailureDefinitionId SourceInUnloadedLink =>
        new FailureDefinitionId(
          new Guid(
            0x999fd960,
            0xc454,
            0x4b88,
            0x94,
            0x18,
            0x2d,
            0x13,
            0xee,
            0xf5,
            0x5d,
            0x5b ) ) ;
    }
  }
}
