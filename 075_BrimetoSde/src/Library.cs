/*
 * Wraps the native SDE library as static .NET members that convert any non-Ok result code into an
 * SdeException. Init or InitExtended must run first: each initializes the native side and then
 * starts a shared worker dispatcher if none exists yet. The cache-size and scale setters, Execute
 * and Invoke route their work through that dispatcher, while the getters and version queries call
 * the native side directly on the caller's thread. Uninit tears down in a fixed order: it collects
 * garbage and waits for finalizers, shuts the dispatcher down, force-disposes handle objects and
 * only then uninitializes the native library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public class Library
    {
        /// <summary>
        /// Null before Init or InitExtended and again after Uninit; the setters and Execute test it
        /// to decide whether the native call is made at all.
        /// </summary>
        private static WorkerDispatcher gfxDispatcher;
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetAPIVersion();
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetLibraryVersion();
        /// <summary>
        /// The out pointer refers to an ANSI string that GetLibraryVersion reads with
        /// PtrToStringAnsi.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetAdvancedLibraryVersion(out IntPtr version);

        /// <summary>
        /// Expects zero-terminated UTF-8 bytes, built as shown in Init.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_Init([MarshalAs(UnmanagedType.LPArray)] byte[] tempdir);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_InitExtended(long option);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_Uninit();

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_SetCloudCacheSize(long size);

        /// <summary>
        /// The native side writes the size into the first element of the passed array, which is
        /// marshaled as a pointer.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetCloudCacheSize([MarshalAs(UnmanagedType.LPArray)] Int64[] size);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_SetRenderCacheSize(long size);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetRenderCacheSize([MarshalAs(UnmanagedType.LPArray)] Int64[] size);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetVideoMemoryInfo([MarshalAs(UnmanagedType.LPArray)] Int64[] dedicatedVideoMemorySize, [MarshalAs(UnmanagedType.LPArray)] Int64[] maxVideoMemorySize);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_debug_Dump(long flag);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_GetScale(
            [MarshalAs(UnmanagedType.R8)] out double xScale,
            [MarshalAs(UnmanagedType.R8)] out double yScale,
            [MarshalAs(UnmanagedType.R8)] out double zScale);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_SetScale(double xScale, double yScale, double zScale);

        /// <summary>
        /// OutParameter receives a pointer to an ANSI string that Execute reads after the call
        /// returns.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_Execute([MarshalAs(UnmanagedType.LPStr)] string command, [MarshalAs(UnmanagedType.LPStr)] string Inparameter, out IntPtr OutParameter);

        public static long CloudCacheSize
        {
            get
            {
                // The one-element array serves as the output slot for the native call.
                var size = new Int64[1];
                var res = (SdeResult)sde_GetCloudCacheSize(size);
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
                return size[0];
            }
            set
            {
                // Without a dispatcher the native setter is not called, res stays Ok and nothing
                // is thrown.
                SdeResult res = SdeResult.Ok;
                if (GfxDispatcher != null)
                {
                    // The result is captured by the closure and checked only after Invoke returns.
                    GfxDispatcher.Invoke(DispatcherPriority.Input, () =>
                    {
                        res = (SdeResult)sde_SetCloudCacheSize(value);
                    });
                    if (res != SdeResult.Ok) throw SdeException.Get(res);
                }
            }
        }

        public static long RenderCacheSize
        {
            get
            {
                var size = new Int64[1];
                var res = (SdeResult)sde_GetRenderCacheSize(size);
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
                return size[0];
            }

            set
            {
                // Same dispatcher pattern as CloudCacheSize: no native call and no error when the
                // dispatcher is null.
                SdeResult res = SdeResult.Ok;
                if (GfxDispatcher != null)
                {
                    GfxDispatcher.Invoke(DispatcherPriority.Input, () =>
                    {
                        res = (SdeResult)sde_SetRenderCacheSize(value);
                    });
                    if (res != SdeResult.Ok) throw SdeException.Get(res);
                }
            }
        }

        public static SdeScaleFactors ScaleFactors
        {
            get
            {
                double xFactor, yFactor, zFactor;
                var res = (SdeResult)sde_GetScale(out xFactor, out yFactor, out zFactor);
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);

                return new SdeScaleFactors() { xFactor = xFactor, yFactor = yFactor, zFactor = zFactor };
            }

            set
            {
                // Same pattern again: the three factors are passed together in a single native
                // call on the dispatcher.
                SdeResult res = SdeResult.Ok;
                if (GfxDispatcher != null)
                {
                    GfxDispatcher.Invoke(DispatcherPriority.Input, () =>
                    {
                        res = (SdeResult)sde_SetScale(value.xFactor, value.yFactor, value.zFactor);
                    });
                    if (res != SdeResult.Ok) throw SdeException.Get(res);
                }
            }
        }

        public static long MaxVideoMemorySize
        {
            get
            {
                // The native call fills both values; only the maximum is returned here, and
                // BestVideoMemorySize returns the dedicated value.
                var dedicatedVideoMemorySize = new long[1];
                var maxVideoMemorySize = new long[1];
                var res = (SdeResult)sde_GetVideoMemoryInfo(dedicatedVideoMemorySize, maxVideoMemorySize);
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
                return maxVideoMemorySize[0];
            }
        }

        public static long BestVideoMemorySize
        {
            get
            {
                var dedicatedVideoMemorySize = new long[1];
                var maxVideoMemorySize = new long[1];
                var res = (SdeResult)sde_GetVideoMemoryInfo(dedicatedVideoMemorySize, maxVideoMemorySize);
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
                return dedicatedVideoMemorySize[0];
            }
        }

        internal static WorkerDispatcher GfxDispatcher
        {
            get { return gfxDispatcher; }
        }
        /// <summary>
        /// A null tempdir falls back to the system temp path. The string is encoded the same way as
        /// in ToUtf8, so "C:\tmp" becomes 6 UTF-8 bytes plus a trailing 0, giving 7 bytes.
        /// </summary>
        public static void Init(string tempdir = null)
        {
            if (tempdir == null)
                tempdir = System.IO.Path.GetTempPath();
            byte[] tempdirBytes = System.Text.Encoding.UTF8.GetBytes(tempdir);
            byte[] tempdirBytes2 = new byte[tempdirBytes.Length + 1];
            tempdirBytes.CopyTo(tempdirBytes2, 0);
            tempdirBytes2[tempdirBytes.Length] = 0;
            // Native init runs before the dispatcher is created, so a failure throws before any
            // worker thread starts.
            var res = (SdeResult)sde_Init(tempdirBytes2);

            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
            InitDispatcher();
            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        public static void InitExtended(SdeInitParameter option)
        {
            // The option is passed as its numeric value, and no temp directory is supplied on this
            // path.
            var res = (SdeResult)sde_InitExtended((long)option);

            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
            InitDispatcher();
            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        /// <summary>
        /// Creates the dispatcher only once, so repeated Init or InitExtended calls reuse the
        /// existing worker.
        /// </summary>
        private static void InitDispatcher()
        {
            if (gfxDispatcher == null)
            {
                gfxDispatcher = new WorkerDispatcher("SDE-Dispatcher");
                gfxDispatcher.Run();
            }
        }

        public static void Uninit()
        {
#pragma warning disable CA1416 // Validate platform compatibility
            // Forcing a collection and waiting for finalizers lets unreachable wrappers finalize
            // while the native library is still initialized.
            System.GC.Collect();
#pragma warning restore CA1416 // Validate platform compatibility
            System.GC.WaitForPendingFinalizers();
            if (gfxDispatcher != null)
            {
                // Clearing the field after shutdown makes later setters and Execute skip their
                // native calls instead of targeting a stopped dispatcher.
                gfxDispatcher.InvokeShutdown();
                gfxDispatcher = null;
            }
            // Remaining handle objects are released before sde_Uninit so that none outlives the
            // native library.
            HandleObject.ForceDisposeAll();
            var res = (SdeResult)sde_Uninit();

            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        public static Version GetAPIVersion()
        {
            // The value is read as major times 100 plus minor. For example, 312 becomes 3.12.0.0.
            var v = (int)sde_GetAPIVersion();
            return new Version(v / 100, v % 100, 0, 0);
        }

        public static Version GetLibraryVersion()
        {
            IntPtr strV;
            // The native return code is not checked here.
            sde_GetAdvancedLibraryVersion(out strV);
            MatchCollection matches = Regex.Matches(Marshal.PtrToStringAnsi(strV), "[0-9][0-9]*");
            return new Version(int.Parse(matches[0].Value), int.Parse(matches[1].Value), int.Parse(matches[2].Value), int.Parse(matches[3].Value));
        }

        public static void DebugDump(SdeDumpType dumpType)
        {
            var res = (SdeResult)sde_debug_Dump((long)dumpType);
            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        /// <summary>
        /// When a dispatcher exists, the command runs on it and the returned pointer is converted
        /// to a string. Otherwise nothing is sent and the output is an empty string.
        /// </summary>
        public static void Execute(string command, string InParameter, out string outParameter)
        {
            IntPtr outParam;
            SdeResult res = SdeResult.Ok;
            if (GfxDispatcher != null)
            {
                // The variable must be definitely assigned here because the lambda's assignment
                // does not count for the read after Invoke.
                outParam = IntPtr.Zero;
                GfxDispatcher.Invoke(DispatcherPriority.Input, () =>
                {
                    res = (SdeResult)sde_Execute(command, InParameter, out outParam);
                });
                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
                // A zero pointer yields null from PtrToStringAnsi, not an empty string.
                outParameter = Marshal.PtrToStringAnsi(outParam);
            }
            else
            {
                outParameter = string.Empty;
            }
        }

        public static void Execute(string command, string InParameter)
        {
            string outParameter;
            // The output string is discarded, but a failing result still throws.
            Execute(command, InParameter, out outParameter);
        }

        public static void Invoke(Action aJob)
        {
            // Unlike the setters, the job still runs without a dispatcher, inline on the caller's
            // thread.
            if (GfxDispatcher != null)
            {
                GfxDispatcher.Invoke(DispatcherPriority.Input, aJob);
            }
            else
            {
                aJob();
            }
        }
        /// <summary>
        /// Produces zero-terminated UTF-8 for native string parameters. For example, "a.txt"
        /// becomes 5 bytes plus 0, and a non-ASCII character such as "é" takes two bytes.
        /// </summary>
        internal static byte[] ToUtf8(string aFilePath)
        {
            byte[] pathBytes = Encoding.UTF8.GetBytes(aFilePath);
            var result = new byte[pathBytes.Length + 1];
            pathBytes.CopyTo(result, 0);
            result[pathBytes.Length] = 0;
            return result;
        }
    }
}
