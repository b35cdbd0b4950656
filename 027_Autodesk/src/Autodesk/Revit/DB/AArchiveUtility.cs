using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// AArchiveUtility
  /// </summary>
  internal sealed class AArchiveUtility
  {
    /// <summary>
    /// IsSeekIndiciesEnabled
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsSeekIndiciesEnabled()
    {
      // Reports whether archive seek indices are currently enabled. It pairs with
      // DisableSeekIndicesScope.
      return Module1.cejx();
    }

		/// <summary>
    /// DisableSeekIndicesScope
    /// </summary>
    internal static System.IDisposable DisableSeekIndicesScope() {
      // The caller must dispose the returned scope, typically with a using block. Disposing it is
      // what restores the setter state.
      return new IRDBAllowNormalOpen();
    }

  }// end of class AArchiveUtility
}// end of namespace Autodesk.Revit.DB
