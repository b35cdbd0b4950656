using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {

  /// <summary>
  /// Printout actions handler.
  /// </summary>
  [Guid("3E20F1E6-EB3A-431B-99D0-0E429E9787A5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILogiDllProjectPrintouts : IDisposable {

    #region Methods
    /// <summary>
    /// Adds an elevation to the design document.
    /// </summary>
    /// <param name="ElevationGuid">GUID of elevation to insert.</param>
    /// <param name="ElevationVersionGuid">VersionGUID of elevation to insert.</param>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddElevation([MarshalAs(UnmanagedType.BStr)] string ElevationGuid, [MarshalAs(UnmanagedType.BStr)] string ElevationVersionGuid);

    /// <summary>
    /// Gets number of different printouts that can be generated.
    /// </summary>
    /// <returns>Number of printout types.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetPrintoutTypeCount();

    /// <summary>
    /// Gets specified printout type.
    /// </summary>
    /// <param name="index">Index of the printout (starting at 0)</param>
    /// <returns>Specified printout type.
    /// 1	MM-Chart
    /// 2	Energy Passport
    /// 3	Total Energy Passport
    /// 4	EnEV-List
    /// 5	KfW-list
    /// 6	GEG-List
    /// 7	MBO Consultaion
    /// 8	MBO Administratio</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetPrintoutType([MarshalAs(UnmanagedType.I4)] int index);

    /// <summary>
    /// Gets specified printout type's name.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetPrintoutTypeName([MarshalAs(UnmanagedType.I4)] int printType, [MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.I4)] out int kind);

    /// <summary>
    /// Start default LogiDll specific printout.
    /// </summary>
    /// <param name="printType">Specifies the print type. Valid values: <see cref="GetPrintoutType" /></param>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool RunPrintout([MarshalAs(UnmanagedType.I4)] int printType);

    /// <summary>
    /// Not supported print parameters will be added to retrieved printout document via pdf conversion. Print parameters are case-sensitive. Usage of this method now affects all iterator instances simultaneously.
    /// 
    /// Supported parameters:
    /// AddMissingPage = Complement with a white page, if the page count of a printout is odd.
    /// ProjectAddressType = Address type to be used in UFE or RFE printouts, allowed values are: Architect, Customer, Deliver, Project (defaults to Customer if unset)
    /// ReplaceComma = Replace comma characters in numbers with ., affects UFE or RFE printouts (defaults value is set in LogiDLL.ini)
    /// UseFranconFont = Use Francon fonts instead of Arial, allowed values are: Full: FrancoFull, Light: FrancoLight (empty string is default, defaults to Arial)
    /// NumberOfRows = Maximum number of rows used in RPS printouts before enlarging details, allowed values are integers equal or greater 20 (defaults to 39)
    /// </summary>        
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(10, 0, 0, 73)]
    [return: MarshalAs(UnmanagedType.U1)]
    void AddParameter([MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string Value);

    /// <summary>
    /// Prints a specific instance of a cpa. e.g. a double stable door which is part of a larger opening found in the design document. This function also automatically includes the coresponding overview page. Not supported print parameters will be added to retrieved printout document via pdf conversion. Print parameters are case-sensitive. Usage of this method now affects all iterator instances simultaneously.
    /// 
    /// Supported parameters:
    /// AddMissingPage = Complement with a white page, if the page count of a printout is odd.
    /// ProjectAddressType = Address type to be used in UFE or RFE printouts, allowed values are: Architect, Customer, Deliver, Project (defaults to Customer if unset)
    /// ReplaceComma = Replace comma characters in numbers with ., affects UFE or RFE printouts (defaults value is set in LogiDLL.ini)
    /// UseFranconFont = Use Francon fonts instead of Arial, allowed values are: Full: FrancoFull, Light: FrancoLight (empty string is default, defaults to Arial)
    /// NumberOfRows = Maximum number of rows used in RPS printouts before enlarging details, allowed values are integers equal or greater 20 (defaults to 39)
    /// </summary>
    /// <param name="ElevationGuid">Specifies the elevation the instance is placed in.</param>
    /// <param name="ElevationVersionGuid">Specifies the elevation version the instance is placed in.</param>
    /// <param name="instanceGuid">Specifies the instance to print.</param>
    /// <returns>Success of execution.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(10, 0, 0, 76)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddInstance([MarshalAs(UnmanagedType.BStr)] string ElevationGuid, [MarshalAs(UnmanagedType.BStr)] string ElevationVersionGuid, [MarshalAs(UnmanagedType.BStr)] string instanceGuid);

    /// <summary>
    /// Available since 11.0.0.187. Adds the sub position given by SubPositionGuid, inside the
    /// elevation given by ElevationGuid, to the design document; the result reports success.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(11, 0, 0, 187)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddSubPosition([MarshalAs(UnmanagedType.BStr)] string ElevationGuid, [MarshalAs(UnmanagedType.BStr)] string SubPositionGuid);

    /// <summary>
    /// Returns how many sub positions the given elevation holds. Valid indexes for
    /// GetSubPositionGUID run from 0 to this count minus one.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(11, 0, 0, 187)]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetSubPositionCount([MarshalAs(UnmanagedType.BStr)] string ElevationGuid);

    /// <summary>
    /// Fills aGUID with the GUID of the sub position at aIndex within the elevation and returns
    /// false when no GUID is given back. Read aGUID only after a true result.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(11, 0, 0, 187)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetSubPositionGUID([MarshalAs(UnmanagedType.BStr)] string ElevationGuid, [MarshalAs(UnmanagedType.I4)] int aIndex, [MarshalAs(UnmanagedType.BStr)] out string aGUID);

    /// <summary>
    /// Available since 11.0.0.213. Returns the interface type as a 32-bit integer; the shown code
    /// gives no meaning for its values, so compare them only against values the library itself
    /// documents.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(11, 0, 0, 213)]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetInterfaceType();

    /// <summary>
    /// Available since 11.0.0.268. Fills DocumentPath with the path where the last document was
    /// saved. A false result means no path was given back, so DocumentPath should not be used then.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), Utils.Attributes.AvailableSince(11, 0, 0, 268)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetSavedPathFromLastDocument([MarshalAs(UnmanagedType.BStr)] out string DocumentPath);
    #endregion
  }
}
