using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {

  /// <summary>
  /// Callback handler for LogiDLL save document via DocumentHook functionality.
  /// </summary>
  /// <param name="elevationGuid">Elevation GUID for which a project event to react is registered. Sometimes the provided GUIDs can be empty ("{00000000-0000-0000-0000-000000000000}"), which means the event occured on a cpa that has no registered handler. This can happen if e.g. you copy a stable entrance to a glazing structure not handled in your XSLT, and therefore the hook will receive the empty GUIDs. Note: receiving empty GUIDs does not necessarily mean the save recipe was used do it.</param>
  /// <param name="subInsertionGuid">Sub insertion GUID in project.</param>
  /// <param name="name">File name with directory and according extension (.pdf  or .xlsx, depending on registered type).</param>
  /// <param name="data">Pointer to file data (either a System.Byte[] or a System.IntPtr pointing to one). Copy the data if you want to keep it.</param>
  /// <param name="size">File data size.</param>
  /// <param name="type">Type of saved data: 0 -> .pdf, 1 -> Excel.</param>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void LogiDllSaveDocumentCallBack([In, MarshalAs(UnmanagedType.BStr)] string elevationGuid, [In, MarshalAs(UnmanagedType.BStr)] string subInsertionGuid, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] nint data, [In] int size, [In] int type);
}
