using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.IO
{
   /// <summary>
   ///   Versions of the Basic File Info stream - A Revit OLE stream
   /// </summary>
   internal enum BasicFileInfoStreamVersion
   {
      /// <summary>
      /// Values must match what the file stores; the reader compares numerically to decide which
      /// trailing fields exist.
      /// </summary>
      BFISV_Orig = 0, //!< The first version of this data.
      BFISV_LastSavePath = 1, //!< Used for instances to record the document they originated from. Instances and their original must be saved to the same path.
      BFISV_DetailedBuildVersion = 2, //!< Added toward fixing pragmatic version detection problems.
      BFISV_OpenWorksetDefault = 3, //!< Added to track the last current user worksets for normal and detached opens.
      BFISV_IsLT = 4, //!< Added to track Revit LT 
      BFISV_CentralModelIdentity = 5, //!< Added to help track the identity of the central model.
      BFISV_LocaleWhenSaved = 6, //!< Added to track the locale string compiled into the host the last time the document was written, when available.
      BFISV_AllLocalChangesSavedToCentral = 7, //!< Added to track whether we did a save of the central model after taking ownership of all elements within.

      /// <summary>
      /// One past the last known version, marking the range end.
      /// </summary>
      BFISV_Max, //!< one after the last
   } ;
}
