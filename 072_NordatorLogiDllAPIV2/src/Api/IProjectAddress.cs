using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>Design address (the address has a bunch of get's, no set's)</summary>
  [Guid("9C7875AA-DFD7-4F51-9AC0-21FF02F2CC0A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProjectAddress : IDisposable {

    #region Methods
    /// <summary>
    /// Gets Salutation information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Salutation();

    /// <summary>
    /// Gets Name1 information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Name1();

    /// <summary>
    /// Gets Name2 information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Name2();

    /// <summary>
    /// Gets Street information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Street();

    /// <summary>
    /// Gets Zip and City information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint ZipAndCity();

    /// <summary>
    /// Gets Country information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Country();

    /// <summary>
    /// Gets Phone1 information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Phone1();

    /// <summary>
    /// Gets Phone2 information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Phone2();

    /// <summary>
    /// Gets Fax information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Fax();

    /// <summary>
    /// Gets FAO (attn information) of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint FAO();

    /// <summary>
    /// Gets EMail information of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint EMail();

    /// <summary>
    /// Gets customer number of this design
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint CustomerNo();

    /// <summary>
    /// Gets terms and condition number of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Condition();

    /// <summary>
    /// Gets customer reference of this address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint CustomerRef();

    /// <summary>
    /// Gets free text for address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(11, 4, 22, 5)]
    nint FreeText1();

    /// <summary>
    /// Gets free text for address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(11, 4, 22, 5)]
    nint FreeText2();

    /// <summary>
    /// Gets free text for address
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(11, 4, 22, 5)]
    nint FreeText3();
    #endregion
  }
}
