using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>Phase information</summary>
  [Guid("4B9D72C4-8460-485C-B574-0366F05A096F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPhaseData : IDisposable {

    #region Methods
    /// <summary>
    /// Gets current Phase GUID
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Guid();

    /// <summary>
    /// Gets current phase Name
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Name();

    /// <summary>
    /// Gets current phase Description
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Description();
    #endregion
  }
}
