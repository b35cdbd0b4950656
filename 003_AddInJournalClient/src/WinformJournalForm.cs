#if ADDIN_CODE
using System;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
	/// <summary>
	/// Implement Windows Agent Automation Classes for Winform Form
	/// </summary>
	internal class WinformJournalForm : WinformJournalControl
	{
		#region JournalRecord
		public override void AddEventHandlers()
		{
			// Use AddIn Custom EventHandler to get form events
			WinProcHook winproc = new WinProcHook();
			winproc.WinProcEvent += OnWinProc;
			winproc.Attach(WinformControl.Handle);
		}

		private void OnWinProc(IntPtr hWnd, int Msg, int wParam, IntPtr lParam)
		{
			try
			{
				if (Msg == WindowsAPI.WM_SYSCOMMAND && wParam == WindowsAPI.SC_CLOSE)
				{
					Record("Close");
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion

		#region JournalPlayback
		void Close()
		{
			var form = Get<Form>();
			form.Close();
		}
		#endregion
	}
}
#endif
