using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Dorvara.Utilities.Runtime.PInvoke;

namespace Dorvara.Utilities.Runtime
{
    /// <summary>
    /// class that represents a windows class atom
    /// </summary>
    [CLSCompliant(false)]
    public class Win32WindowClass : IDisposable
    {
        /// <summary>
        /// Module handle passed to RegisterClassW and CreateWindowExW; IntPtr.Zero when no instance
        /// handle is given.
        /// </summary>
        private readonly IntPtr moduleHandle;

        // name for the window class
        private readonly string className;

        // if this instance was disposed
        private bool wasDisposed;

        // handle to the window that was created
        private IntPtr windowHandle;

        // the window class definition
        private User32.WNDCLASS windowClass;

        /// <summary>
        /// Constructor for new class instances
        /// </summary>
        /// <param name="className">name for the window class</param>
        /// <param name="hinstance">instance handle</param>
        /// <exception cref="Win32Exception">In an unmanaged error occurs</exception>
        public Win32WindowClass(string className, IntPtr? hinstance = null, User32.WndProc wndProc = null)
        {
            if (className == null)
                throw new ArgumentNullException("className");
            if (className == string.Empty)
                throw new ArgumentException("className is empty", "className");

            this.className = className;
            // A null hinstance maps to IntPtr.Zero, so the class and its windows are registered
            // against that handle.
            moduleHandle = hinstance.HasValue ? hinstance.Value : IntPtr.Zero;
            windowClass = new User32.WNDCLASS
            {
                lpszClassName = className,
                lpfnWndProc = wndProc,
                hInstance = moduleHandle
            };

            // The last Win32 error must be read right after this call, before any other interop
            // call can overwrite it.
            var res = User32.RegisterClassW(ref windowClass);
            int err = Marshal.GetLastWin32Error();

            // if the registration function failed...we don't want to die because the class atom may already registered
            // if the error that is returned is "class already exists", we'll just ignore it
            if (res == 0 && err != Win32Error.ERROR_CLASS_ALREADY_EXISTS)
            {
                throw new ApplicationException("Could not register window class");
            }
        }

        /// <summary>
        /// Explicit implementation, so callers must cast to IDisposable or use a using block to
        /// release the window.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Calling the Dispose method constructively explains your intention to free up the resources of the class.
            Dispose(true);

            // Telling the GC that the Finalize process is no longer required.
            // Since you have successfully freed the resources (Unmanaged code),
            // you have rendered the destructor to be of no use now.
            // Hence, it would be better to inform the presence of the same and thus suppress it.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!wasDisposed)
            {
                if (disposing)
                {
                }

                // get rid of unmanaged resources

                // destroy the window if it hasn't been destroyed before
                if (windowHandle != IntPtr.Zero)
                {
                    // Only the window from the latest CreateWindow call is tracked; the class
                    // registration itself is not undone here.
                    User32.DestroyWindow(windowHandle);
                    windowHandle = IntPtr.Zero;
                }
                // Note that this is not thread safe.
                wasDisposed = true;
            }
        }

        /// <summary>
        /// Creates a new window using the window class in the parameter
        /// </summary>
        /// <returns>a new window handle result</returns>
        public IntPtr CreateWindow()
        {
            // A window with zero size and no parent, style or title, created from the registered
            // class; a second call replaces the tracked handle.
            windowHandle = User32.CreateWindowExW(0, className, string.Empty, 0, 0, 0, 0, 0, IntPtr.Zero, IntPtr.Zero, moduleHandle, IntPtr.Zero);

            if (windowHandle == IntPtr.Zero)
            {
                throw new ApplicationException();
            }

            return windowHandle;
        }
    }
}
