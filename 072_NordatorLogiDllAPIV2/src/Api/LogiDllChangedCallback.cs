using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Callback handler for LogiDLL project change events.
  /// </summary>
  /// <param name="elevationGuid">Elevation GUID the event was registered for.</param>
  /// <param name="action">The Action of the event.
  /// 
  /// 	Added	0	Order__5C6349FD-4E3A-4C23-8E93-44A46FF04AB4__ has been added.
  /// 	Changed	1	Order__5C6349FD-4E3A-4C23-8E93-44A46FF04AB4__ has been changed.
  /// 	Removed	2	Order__5C6349FD-4E3A-4C23-8E93-44A46FF04AB4__ has been removed.</param>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void LogiDllChangedCallback([In, MarshalAs(UnmanagedType.BStr)] string elevationGuid, [In, MarshalAs(UnmanagedType.U1)] ChangedAction action);
}
