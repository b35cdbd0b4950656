/*
 * Turns a native window handle into a journal wrapper for a message box, file dialog or folder
 * browser, testing the kinds in that order so the first match wins. Record and
 * GetJournalNativeWindow build the same wrappers, but Record initializes them with true and only
 * reports whether the window matched. GetJournalNativeWindow initializes with false and returns
 * the wrapper, or null for other windows. Playback uses it to replay one journal entry: it
 * resolves the entry's first segment to a window, then invokes the method named in the last
 * segment on the wrapper by reflection.
 */
using System;
using System.Collections.Generic;

using AddInJournalEngine;
namespace AddInJournalClient
{
	// Provides the journal record and playback for native window.
	class NativeWindowJournalManager
	{
		public static bool Record(IntPtr hwnd)
		{
			if (WindowUtil.IsMessageBox(hwnd))
			{
				JournalMessageBox msgbox = new JournalMessageBox();
				msgbox.Initialize(hwnd, true);
				return true;
			}

			if (WindowUtil.IsFileDialog(hwnd))
			{
				JournalFileDialog filebox = new JournalFileDialog();
				filebox.Initialize(hwnd, true);
				return true;
			}

			if (WindowUtil.IsFolderBrowser(hwnd))
			{
				JournalFolderBrowser folderbox = new JournalFolderBrowser();
				folderbox.Initialize(hwnd, true);
				return true;
			}

			return false;
		}

		public static JournalNativeWindow GetJournalNativeWindow(IntPtr hwnd)
		{
			if (WindowUtil.IsMessageBox(hwnd))
			{
				JournalMessageBox msgbox = new JournalMessageBox();
				msgbox.Initialize(hwnd, false);
				return msgbox;
			}

			if (WindowUtil.IsFileDialog(hwnd))
			{
				JournalFileDialog filebox = new JournalFileDialog();
				filebox.Initialize(hwnd, false);
				return filebox;
			}

			if (WindowUtil.IsFolderBrowser(hwnd))
			{
				JournalFolderBrowser folderbox = new JournalFolderBrowser();
				folderbox.Initialize(hwnd, false);
				return folderbox;
			}

			return null;
		}

		/// <summary>
		/// Returns false only when the first segment is not a supported window name, so the caller
		/// can try other handlers. A missing window or a failed invocation is written as a fatal
		/// error but still returns true.
		/// </summary>
		public static bool Playback(string journal)
		{
			var splits = JournalParser.SplitWithDot(journal);

			if (!NativeWindowNamingHelper.IsSupported(splits[0]))
				return false;

			IntPtr hwnd = NativeWindowNamingHelper.WinHandleFromName(splits[0]);
			if (hwnd == IntPtr.Zero)
			{
				JournalWriter.WriteFatalError("Can't find the window for journal: {0}.", journal);
				return true;
			}

			JournalNativeWindow jwin = GetJournalNativeWindow(hwnd);
			var methodName = JournalParser.GetMethodName(splits[splits.Count - 1]);
			var methodParameters = JournalParser.GetMethodParameters(splits[splits.Count - 1]);

			try
			{
				// A parameter list holding one empty string is treated as a call with no
				// arguments.
				if (methodParameters.Count == 1 && string.IsNullOrEmpty(methodParameters[0]))
				{
					// no parameters
					ReflectionUtil.Invoke(jwin, methodName);
				}
				else
				{
					// with parameters
					string[] args = new string[methodParameters.Count];
					methodParameters.CopyTo(args, 0);

					ReflectionUtil.Invoke(jwin, methodName, args);
				}
			}
			catch (Exception e)
			{
				JournalWriter.WriteFatalError(e.ToString());
			}
			return true;
		}

	}
}
