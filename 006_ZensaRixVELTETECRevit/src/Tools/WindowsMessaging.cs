/*
 * Wraps the Win32 PostMessage call; PostWindowsMessage posts only to positive window handles and
 * returns 0 without posting otherwise.
 */
using System.Runtime.InteropServices;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    public static class WindowsMessaging
    {
        public const int WM_KEYDOWN = 0x0100; //Taste nach unten

        [DllImport("User32.dll")] public static extern int PostMessage(int hWnd, int msg, int wParam, int lParam);

        public static int PostWindowsMessage(int hWnd, int msg, int wParam, int lParam)
        {
            int returnValue = 0;
            if (hWnd > 0)
                returnValue = PostMessage(hWnd, msg, wParam, lParam);
            return returnValue;
        }
    }
}
