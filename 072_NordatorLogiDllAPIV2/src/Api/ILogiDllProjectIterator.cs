using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {

  /// <summary>
  /// Iterator for project structure.
  /// </summary>
  [Guid("3C4E5BFA-1673-4294-8506-AD643E3C7978"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Utils.Attributes.AvailableSince(10, 0, 0, 73)]
  public interface ILogiDllProjectIterator : IDisposable {

    #region Methods
    /// <summary>
    /// Checks if current iterator object is a directory.
    /// </summary>
    /// <returns>True, if current iterator object is a directory.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsDirectory();

    /// <summary>
    /// Gets current directory's name.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    nint DirectoryName();

    /// <summary>
    /// Gets ProjectData Object for current iterator object
    /// </summary>
    /// <param name="projectData">The Design data to be retrieved.</param>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void GetProjectData([MarshalAs(UnmanagedType.Interface)] out IProjectData projectData);

    /// <summary>
    /// Moves iterator to next object.
    /// </summary>
    /// <returns>True, for next object.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool MoveNext();
    #endregion
  }
}
