using System;
using System.Runtime.InteropServices;

namespace Dorvara.Utilities.Runtime.PInvoke
{
    [CLSCompliant(false)]
    public static class User32
    {
        public const string DllName = "user32.dll";

        public delegate IntPtr WndProc(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WNDCLASS
        {
            public uint style;
            public WndProc lpfnWndProc;
            public int cbClsExtra;
            public int cbWndExtra;
            public IntPtr hInstance;
            public IntPtr hIcon;
            public IntPtr hCursor;
            public IntPtr hbrBackground;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszMenuName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszClassName;
        }

        /// <summary>
        /// Returns the class atom, or 0 on failure with the error available through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport(DllName, SetLastError = true)]
        public static extern ushort RegisterClassW([In] ref WNDCLASS lpWndClass);

        [DllImport(DllName, SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateWindowExW(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle,
            int x, int y, int nWidth, int nHeight, IntPtr hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);

        [DllImport(DllName, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DestroyWindow(IntPtr hWnd);
    }
}
