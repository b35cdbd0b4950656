using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>Design information</summary>
  [Guid("EB92351F-F287-4EC7-9DA1-E9307420C446"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProjectData : IDisposable {

    #region Methods
    /// <summary>
    /// Gets current Design GUID
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Guid();

    /// <summary>
    /// Gets current design Name
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Name();

    /// <summary>
    /// Gets current design registered directory
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint Directory();

    /// <summary>
    /// Gets current offer number
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint OfferNo();

    /// <summary>
    /// Gets current job number
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint JobNo();

    /// <summary>
    /// Gets date/time of creation of this lll item
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    ulong CreatedDate();

    /// <summary>
    /// Gets date/time of last change of this lll item
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    ulong LastChangeDate();

    /// <summary>
    /// Gets handler for person in charge
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint PersonInCharge();

    /// <summary>
    /// Gets design address information
    /// </summary>
    /// <param name="addressType">Type of address to be retrieved</param>
    /// <param name="address">Address for design (<see cref="IProjectAddress" />)</param>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(10, 0, 0, 81)]
    void GetAddress(ProjectAddressType addressType, [MarshalAs(UnmanagedType.Interface)] out IProjectAddress address);

    /// <summary>
    /// Gets Blob Guid assigned to this item
    /// </summary>            
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [Utils.Attributes.AvailableSince(10, 0, 0, 162)]
    nint ProjectBlobGuid();

    #endregion
  }
}
