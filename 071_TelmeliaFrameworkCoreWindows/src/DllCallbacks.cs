using System;
using System.Diagnostics;
using Telmelia.Framework.Core.Interoperability;

namespace Telmelia.Framework.Core.Windows
{
    /// <summary>
    /// Receives the failing address, the last Win32 error code and the failure message.
    /// </summary>
    public delegate void HandleDllErrorCallback(IntPtr handle, int err, String info);

    /// <param name="handle"> Handle to verify. </param>
    /// <param name="messageOnFailure"> Debug message. </param>
    public delegate bool CheckAddressCallback(IntPtr handle, String messageOnFailure, HandleDllErrorCallback handleErrorCallback);
}
