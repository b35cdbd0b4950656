/*
 * Declares the user32 calls for finding dialog items, focusing them, sending them messages and
 * checking visibility or enabled state. It also packs and unpacks 16-bit halves of message
 * parameters and holds the message, system-command and dialog button IDs those messages use.
 */
using System;
using System.Runtime.InteropServices;

namespace AddInJournalClient
{
	/// <summary>
	/// Provides the GDI32/USER32 Window apis.
	/// </summary>
	internal static class WindowsAPI
	{
		#region Controls

		[DllImport("user32.dll", EntryPoint = "GetDlgItem")]
		public static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

		[DllImport("user32.dll", EntryPoint = "SetFocus")]
		public static extern IntPtr SetFocus(IntPtr hWnd);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);

		#endregion

		#region Window Info
		[DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
		public static extern bool IsWindowVisible(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint = "IsWindowEnabled")]
		public static extern bool IsWindowEnabled(IntPtr hWnd);

		/// <summary>
		/// Keeps the low 16 bits; for 0x00020005 this returns 5.
		/// </summary>
		public static int LowWord(int wparam)
		{
			return (wparam & 0xFFFF);
		}

		/// <summary>
		/// Shifts then masks, so for 0x00020005 this returns 2 even when the sign bit is set.
		/// </summary>
		public static int HighWord(int wparam)
		{
			return ((wparam >> 16) & 0xFFFF);
		}

		/// <summary>
		/// Both halves are masked to 16 bits; MakeWParam(1, 2) gives 0x00020001.
		/// </summary>
		public static int MakeWParam(int low, int high)
		{
			return ((low & 0xFFFF) | ((high & 0xFFFF) << 16));
		}

		/// <summary>
		/// MAKELPARAM(10, 20) gives 0x0014000A; only low is masked before combining.
		/// </summary>
		public static IntPtr MAKELPARAM(int low, int high)
		{
			return (IntPtr)((high << 16) | (low & 0xFFFF));
		}
		#endregion

		#region Native Windows Agent API
		// Windows Message ID
		public static int WM_COMMAND = 0x0111;
		public static int WM_NOTIFY = 0x004E;
		public static int WM_DESTROY = 0x0002;
		public static int WM_SYSCOMMAND = 0x0112;
		public static int WM_CLOSE = 0x0010;

		// Windows Message Param
		public static int SC_CLOSE = 0xF060;

		// Define MessageBox Button ID
		public static int IDOK = 1;
		public static int IDCANCEL = 2;
		public static int IDABORT = 3;
		public static int IDRETRY = 4;
		public static int IDIGNORE = 5;
		public static int IDYES = 6;
		public static int IDNO = 7;
		#endregion
	}
}
