/*
 * Defines forty get-only static failure identifiers under BuiltInFailures.DesignOptionFailures.
 * Each property is an expression body that creates a new FailureDefinitionId from a Guid of fixed
 * literals on every read; nothing is stored, so reads are independent and unordered. Many names
 * come in pairs that differ only by a Warn suffix. In every such pair the two Guids differ from
 * the first group on, so the pair members are distinct identifiers rather than one value in two
 * forms.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DesignOptionFailures
    {
      public static FailureDefinitionId AreaTagLineCannotBeInDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0x6bae7b69,
            0xd6e6,
            0x4417,
            0xae,
            0x7f,
            0x7a,
            0x4e,
            0x13,
            0x2b,
            0xb4,
            0x2e ) ) ;
      /// <summary>
      /// BadReferenceBetweenOptions and BadReferenceBetweenOptionsWarn build different Guids
      /// (56ad46c0-2e12-... versus bd908025-9fae-...). Code choosing between them must name the
      /// exact property, because they are not interchangeable.
      /// </summary>
      public static FailureDefinitionId BadReferenceBetweenOptions =>
        new FailureDefinitionId(
          new Guid(
            0x56ad46c0,
            0x2e12,
            0x4a8c,
            0x8c,
            0x9a,
            0xf6,
            0x0b,
            0x11,
            0xcf,
            0x23,
            0xbb ) ) ;
      public static FailureDefinitionId BadReferenceBetweenOptionsWarn =>
        new FailureDefinitionId(
          new Guid(
            0xbd908025,
            0x9fae,
            0x446d,
            0xac,
            0xff,
            0x32,
            0x9f,
            0xab,
            0x39,
            0x1a,
            0xb3 ) ) ;
      public static FailureDefinitionId BadReferenceToSecondary =>
        new FailureDefinitionId(
          new Guid(
            0xcd35034c,
            0x5bb1,
            0x482c,
            0x85,
            0x3a,
            0x66,
            0x14,
            0x4d,
            0x8d,
            0x00,
            0x2c ) ) ;
      /// <summary>
      /// Pairs with BadReferenceToSecondary above: 4dc7394b-0653-... against cd35034c-5bb1-.... The
      /// 0x0653 literal keeps its leading zero in the text form.
      /// </summary>
      public static FailureDefinitionId BadReferenceToSecondaryWarn =>
        new FailureDefinitionId(
          new Guid(
            0x4dc7394b,
            0x0653,
            0x4c36,
            0xac,
            0xf0,
            0x13,
            0x0a,
            0x40,
            0x89,
            0xe2,
            0x80 ) ) ;
      /// <summary>
      /// 0x00d52232 equals 0xd52232 and fits in int, but 0xd49a is above short.MaxValue. The call
      /// therefore still binds to Guid's uint, ushort, ushort overload, and the leading zeros
      /// reappear in the text form as 00d52232.
      /// </summary>
      public static FailureDefinitionId CannotAddToOptions =>
        new FailureDefinitionId(
          new Guid(
            0x00d52232,
            0xd49a,
            0x449e,
            0xb9,
            0xd4,
            0x06,
            0x06,
            0x3c,
            0x8e,
            0x31,
            0x7e ) ) ;
      public static FailureDefinitionId CannotAddToOptionsWarn =>
        new FailureDefinitionId(
          new Guid(
            0xdae30b03,
            0x5bd6,
            0x4cec,
            0xb3,
            0x0e,
            0x77,
            0x59,
            0xf2,
            0x81,
            0x4c,
            0x61 ) ) ;
      /// <summary>
      /// CannotPutSpaceInOption and CannotPutZoneInOption are a pair by name only. Each has its own
      /// Guid, and neither has a Warn variant here.
      /// </summary>
      public static FailureDefinitionId CannotPutSpaceInOption =>
        new FailureDefinitionId(
          new Guid(
            0xbc30c978,
            0x12f2,
            0x4940,
            0xbe,
            0x4f,
            0xd9,
            0x83,
            0xf6,
            0xae,
            0x79,
            0x78 ) ) ;
      public static FailureDefinitionId CannotPutZoneInOption =>
        new FailureDefinitionId(
          new Guid(
            0x27e1c453,
            0x61d0,
            0x490b,
            0xa4,
            0x9a,
            0x08,
            0x89,
            0xf1,
            0x01,
            0x4e,
            0x1c ) ) ;
      /// <summary>
      /// The eighteen Confusing properties, from here to ConfusingSweepByElementsInMainModelWarn,
      /// form a grid: Host, Pad and Sweep against AnotherDesignOption, DesignOption and MainModel,
      /// each in a plain and a Warn form. Every cell has its own literal Guid, so no cell is
      /// computed from another.
      /// </summary>
      public static FailureDefinitionId ConfusingHostByElementsInAnotherDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0x71539c81,
            0x03de,
            0x44a9,
            0xae,
            0x99,
            0x80,
            0x5c,
            0x22,
            0x0e,
            0x87,
            0x15 ) ) ;
      /// <summary>
      /// Pairs with ConfusingHostByElementsInAnotherDesignOption above. The two Guids begin
      /// c40dce6f and 71539c81, so they differ from the first group onward.
      /// </summary>
      public static FailureDefinitionId ConfusingHostByElementsInAnotherDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xc40dce6f,
            0x53bb,
            0x4599,
            0xae,
            0x6c,
            0xa1,
            0xab,
            0x00,
            0xe1,
            0xf3,
            0xf3 ) ) ;
      public static FailureDefinitionId ConfusingHostByElementsInDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0xdb9a2ca8,
            0x88c4,
            0x44cc,
            0xa2,
            0xc9,
            0x5f,
            0x3e,
            0xae,
            0x58,
            0xa8,
            0x92 ) ) ;
      public static FailureDefinitionId ConfusingHostByElementsInDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xcc668325,
            0x9b9c,
            0x4b0a,
            0xb0,
            0x34,
            0x3e,
            0x5f,
            0x46,
            0x78,
            0x30,
            0xa9 ) ) ;
      public static FailureDefinitionId ConfusingHostByElementsInMainModel =>
        new FailureDefinitionId(
          new Guid(
            0x2d090aca,
            0x5076,
            0x447b,
            0x8b,
            0x73,
            0x9f,
            0xaf,
            0xba,
            0x71,
            0x1e,
            0xb4 ) ) ;
      public static FailureDefinitionId ConfusingHostByElementsInMainModelWarn =>
        new FailureDefinitionId(
          new Guid(
            0xe41de656,
            0x5dd0,
            0x43c8,
            0xb7,
            0xd6,
            0x73,
            0x3d,
            0x65,
            0x26,
            0xb3,
            0xc9 ) ) ;
      /// <summary>
      /// The Pad set repeats the Host layout with its own Guids. d85cec06-ae54-4dbd-993f-... here
      /// shares no group with any Host or Sweep entry.
      /// </summary>
      public static FailureDefinitionId ConfusingPadByElementsInAnotherDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0xd85cec06,
            0xae54,
            0x4dbd,
            0x99,
            0x3f,
            0x39,
            0xe9,
            0xb1,
            0x1f,
            0x45,
            0xcf ) ) ;
      public static FailureDefinitionId ConfusingPadByElementsInAnotherDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xe72dd33f,
            0x2594,
            0x4d5b,
            0xa9,
            0x0f,
            0xbb,
            0x33,
            0x9d,
            0x06,
            0xb9,
            0xa1 ) ) ;
      public static FailureDefinitionId ConfusingPadByElementsInDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0x3e8efb95,
            0xcaab,
            0x4dcc,
            0x98,
            0x32,
            0xe9,
            0xf3,
            0xbd,
            0x96,
            0x15,
            0xbf ) ) ;
      public static FailureDefinitionId ConfusingPadByElementsInDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0x5f9e3d28,
            0x098c,
            0x431d,
            0xbd,
            0x3a,
            0x4a,
            0x0e,
            0x66,
            0xbd,
            0x78,
            0x48 ) ) ;
      public static FailureDefinitionId ConfusingPadByElementsInMainModel =>
        new FailureDefinitionId(
          new Guid(
            0xc84d8b32,
            0x1f52,
            0x4499,
            0x91,
            0x46,
            0x84,
            0x68,
            0x02,
            0x40,
            0x2e,
            0x69 ) ) ;
      public static FailureDefinitionId ConfusingPadByElementsInMainModelWarn =>
        new FailureDefinitionId(
          new Guid(
            0x6167b068,
            0x8e4d,
            0x4ab5,
            0x8f,
            0x1f,
            0x5a,
            0xcd,
            0x4c,
            0x91,
            0x63,
            0xe1 ) ) ;
      /// <summary>
      /// The Sweep set mirrors Host and Pad. Its Guids are written out in full rather than computed
      /// from a shared prefix, so the six Sweep identifiers are independent of the other twelve.
      /// </summary>
      public static FailureDefinitionId ConfusingSweepByElementsInAnotherDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0x10eb66ec,
            0xaeff,
            0x4d56,
            0xb5,
            0xf1,
            0xd3,
            0x35,
            0xcb,
            0x76,
            0xf3,
            0x86 ) ) ;
      public static FailureDefinitionId ConfusingSweepByElementsInAnotherDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xbc4311b3,
            0x4f3f,
            0x41a6,
            0xb1,
            0x36,
            0xc6,
            0x93,
            0x98,
            0xa0,
            0x4f,
            0x30 ) ) ;
      public static FailureDefinitionId ConfusingSweepByElementsInDesignOption =>
        new FailureDefinitionId(
          new Guid(
            0x8df48aee,
            0x1ad4,
            0x4874,
            0x86,
            0x22,
            0xed,
            0x6c,
            0x50,
            0xf9,
            0x2c,
            0xc4 ) ) ;
      public static FailureDefinitionId ConfusingSweepByElementsInDesignOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xca4a601f,
            0xa7bc,
            0x47e1,
            0x91,
            0xff,
            0x86,
            0xb5,
            0x48,
            0x66,
            0xbd,
            0xcc ) ) ;
      public static FailureDefinitionId ConfusingSweepByElementsInMainModel =>
        new FailureDefinitionId(
          new Guid(
            0x2b3a4d81,
            0xb2a0,
            0x4be4,
            0xb3,
            0x49,
            0xea,
            0x11,
            0xa0,
            0xad,
            0x2a,
            0xe7 ) ) ;
      /// <summary>
      /// Last of the eighteen Confusing entries. 0x73cb52bd fits in int, but 0xe26c exceeds
      /// short.MaxValue, so the unsigned Guid overload is chosen here too.
      /// </summary>
      public static FailureDefinitionId ConfusingSweepByElementsInMainModelWarn =>
        new FailureDefinitionId(
          new Guid(
            0x73cb52bd,
            0xe26c,
            0x42d2,
            0x8a,
            0xb4,
            0x36,
            0x50,
            0xc0,
            0xbe,
            0xfd,
            0x14 ) ) ;
      /// <summary>
      /// DebugLevelsInOptionsError and DebugLevelsInOptionsWarn differ by their Error and Warn
      /// endings rather than by Warn alone. Their Guids begin cac35cfc and 1f5782ed.
      /// </summary>
      public static FailureDefinitionId DebugLevelsInOptionsError =>
        new FailureDefinitionId(
          new Guid(
            0xcac35cfc,
            0xda6e,
            0x47e6,
            0x84,
            0x1a,
            0x6a,
            0xaa,
            0xfc,
            0xe2,
            0x3c,
            0x21 ) ) ;
      public static FailureDefinitionId DebugLevelsInOptionsWarn =>
        new FailureDefinitionId(
          new Guid(
            0x1f5782ed,
            0x3ee9,
            0x45db,
            0x8d,
            0xce,
            0x3a,
            0x6b,
            0x3d,
            0x93,
            0x38,
            0x16 ) ) ;
      /// <summary>
      /// ElementsWillBeDeletedNoOption and OptionElementsDeleted, despite similar wording, are two
      /// separate identifiers with their own Guids.
      /// </summary>
      public static FailureDefinitionId ElementsWillBeDeletedNoOption =>
        new FailureDefinitionId(
          new Guid(
            0x8e115b2e,
            0x8756,
            0x476e,
            0x87,
            0x8c,
            0xe5,
            0xaa,
            0xb4,
            0xf7,
            0x51,
            0xc0 ) ) ;
      /// <summary>
      /// KingNeverInOption, MustAddKing and NeverInOption each come with a Warn form, and all six
      /// Guids are distinct literals, so the six names stand for six different Guids.
      /// </summary>
      public static FailureDefinitionId KingNeverInOption =>
        new FailureDefinitionId(
          new Guid(
            0xc50aa4e0,
            0x6cad,
            0x404d,
            0x89,
            0xd1,
            0xa9,
            0x99,
            0x84,
            0x43,
            0x9d,
            0xb5 ) ) ;
      public static FailureDefinitionId KingNeverInOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xa8d5ec15,
            0xd90f,
            0x436f,
            0x8e,
            0x68,
            0x09,
            0x5b,
            0xaa,
            0x68,
            0x52,
            0x5e ) ) ;
      public static FailureDefinitionId MustAddKing =>
        new FailureDefinitionId(
          new Guid(
            0x8870ed38,
            0x6472,
            0x488f,
            0x85,
            0x7d,
            0x54,
            0xbd,
            0xf8,
            0x90,
            0xf3,
            0x8e ) ) ;
      public static FailureDefinitionId MustAddKingWarn =>
        new FailureDefinitionId(
          new Guid(
            0x71022533,
            0xf6ee,
            0x44eb,
            0xbe,
            0x3c,
            0xf8,
            0x78,
            0x8d,
            0xec,
            0x5d,
            0x1b ) ) ;
      /// <summary>
      /// MustBeInMainModel has no Warn form here. Like the rest, its getter builds a new
      /// FailureDefinitionId on every read and never returns null, because new either yields an
      /// instance or throws.
      /// </summary>
      public static FailureDefinitionId MustBeInMainModel =>
        new FailureDefinitionId(
          new Guid(
            0xe8b0375b,
            0x0b11,
            0x427f,
            0xab,
            0x05,
            0x2e,
            0x01,
            0xc8,
            0xa2,
            0x0e,
            0xd3 ) ) ;
      /// <summary>
      /// Compare NeverInOption, 77c214b9-ca1c-4a79-8360-efdaf372f99f, with NeverInOptionWarn,
      /// f1ed09a3-6a2b-4bd2-b38a-4b36cd63c81c. The eight trailing byte arguments split into a
      /// two-byte group and a six-byte group in the text form.
      /// </summary>
      public static FailureDefinitionId NeverInOption =>
        new FailureDefinitionId(
          new Guid(
            0x77c214b9,
            0xca1c,
            0x4a79,
            0x83,
            0x60,
            0xef,
            0xda,
            0xf3,
            0x72,
            0xf9,
            0x9f ) ) ;
      public static FailureDefinitionId NeverInOptionWarn =>
        new FailureDefinitionId(
          new Guid(
            0xf1ed09a3,
            0x6a2b,
            0x4bd2,
            0xb3,
            0x8a,
            0x4b,
            0x36,
            0xcd,
            0x63,
            0xc8,
            0x1c ) ) ;
      public static FailureDefinitionId NoSelectedInOption =>
        new FailureDefinitionId(
          new Guid(
            0xe6fbb03f,
            0xe6eb,
            0x4045,
            0xbf,
            0xb1,
            0x83,
            0x74,
            0x48,
            0x9b,
            0xeb,
            0x8a ) ) ;
      /// <summary>
      /// OptionElementsDeleted is a single identifier with no Warn form. Changing its literals
      /// gives it a different Guid while the name stays the same.
      /// </summary>
      public static FailureDefinitionId OptionElementsDeleted =>
        new FailureDefinitionId(
          new Guid(
            0xd2f62ca7,
            0x6351,
            0x47f5,
            0x89,
            0x4d,
            0x61,
            0xe6,
            0xcc,
            0x28,
            0x76,
            0x2f ) ) ;
      /// <summary>
      /// SelectionIncludesOptionItems closes the class. Like NoSelectedInOption above, it has no
      /// Warn form, and both are get-only properties with no setter, so callers cannot replace
      /// either value.
      /// </summary>
      public static FailureDefinitionId SelectionIncludesOptionItems =>
        new FailureDefinitionId(
          new Guid(
            0xde49fee3,
            0xaf22,
            0x459d,
            0xa5,
            0x68,
            0xc0,
            0x5e,
            0x9f,
            0x9e,
            0xc1,
            0x25 ) ) ;
    }
  }
}
