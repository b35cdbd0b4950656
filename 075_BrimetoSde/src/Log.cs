/*
 * Connects native error reporting to a .NET event and lets managed code send its own messages into
 * the native log. Subscribing to LogEvent passes a cached native callback and the current Level to
 * the native side. The callback turns each ANSI message pointer into a string and raises the
 * event. LogCustomMessage is static and needs no instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Brimeto.Sde
{
    public class Log
    {
        /// <summary>
        /// Callback type on message
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)] // Default on Windows
        public delegate void SDE_LogCB(IntPtr aMessagePtr, long errorType); // SdeErrorLevel as long

        public delegate void SdeLogDelegate(string message, SdeErrorLevel errorType);

        #region P/Invokes

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_StartListeningError", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_StartListeningError(SDE_LogCB cb, long LogLevel);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_StopListeningError", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_StopListeningError(SDE_LogCB cb);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_LogCustomMessage([MarshalAs(UnmanagedType.LPArray)] byte[] path, long errorType);


        #endregion
        #region Callback ev impl
        public event SdeLogDelegate LogEvent
        {
            add
            {
                mEvLogEvent += value;
                // Level is read at subscription time, so changing it later affects only later
                // subscriptions.
                sde_StartListeningError(LogCallback, (long)Level);
            }
            remove
            {
                mEvLogEvent -= value;
                // Native listening stops only once the last handler has been removed.
                if (mEvLogEvent == null)
                    sde_StopListeningError(LogCallback);
            }
        }
        private SDE_LogCB mCallback;
        /// <summary>
        /// The delegate is made once and kept in a field. The same instance is passed to start and
        /// stop, and it stays reachable while native code holds it.
        /// </summary>
        private SDE_LogCB LogCallback => mCallback ?? (mCallback = OnMessageUpdate);

        private SdeLogDelegate mEvLogEvent;

        public SdeErrorLevel Level { get; set; } = SdeErrorLevel.Warning;

        public Log()
        {
        }
        public Log(SdeErrorLevel aLevel)
        {
            Level = aLevel;
        }
        #endregion

        private void OnMessageUpdate(IntPtr aMessagePtr, long errorType)
        {
            // With no handlers, the message pointer is never read.
            if (mEvLogEvent != null)
            {
                var sMessage = Marshal.PtrToStringAnsi(aMessagePtr);

                mEvLogEvent(sMessage, (SdeErrorLevel)errorType);
            }
        }

        
        public static bool LogCustomMessage(string message, SdeErrorLevel errorType)
        {
            // UTF8 because sde_API need \0 terminated string to avoid memory corruption
            byte[] preBytes = Encoding.UTF8.GetBytes(message);
            // The array has room for the encoded bytes plus a zero terminator. For example, "abc"
            // gives 3 bytes and a 4-byte array ending in 0.
            var bytes = new byte[preBytes.Length + 1];
            preBytes.CopyTo(bytes, 0);
            bytes[preBytes.Length] = 0;
            var r = sde_LogCustomMessage(bytes, (long)errorType);
            // A failed native call gives false here rather than an exception.
            return r == (long)SdeResult.Ok;
        }
    }
}
