using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Provides settings by key.
  /// </summary>
  [Guid("27588C29-1CCF-4E39-A941-13DCEBF01EF8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISettingContainer {

    #region Methods
    /// <summary>
    /// Gets the value of a setting.
    /// </summary>
    /// <param name="key">Key of the setting.</param>
    /// <param name="result">Value of the setting.</param>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(11, 4, 24, 18)]
    void GetSetting(
        [In, MarshalAs(UnmanagedType.BStr)] string key,
        [MarshalAs(UnmanagedType.BStr)] out string result
    );
    #endregion
  }
}
