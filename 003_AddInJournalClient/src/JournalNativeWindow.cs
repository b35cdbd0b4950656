using System;
using AddInJournalEngine;

namespace AddInJournalClient
{
    /// <summary>
    /// Native window can not rely on WinFormJournalHelper to hide it from journaling being dirty, especially the journaling helper 
    /// is creating after the native window's initialiazing complete,. In this case we can only hook the native window manully
    /// </summary>
    internal abstract class JournalNativeWindow
    {
        #region Event handling
        /// <summary>
        /// We use OnWinProc to record the event of the message box. 
        /// Hook WndProc of the control.    
        /// </summary>
        protected abstract void OnWinProc(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// The hook object is kept alive only by its own attachment, since no field here keeps a
        /// reference to it.
        /// </summary>
        private void HookMSG(IntPtr hwnd)
        {
            WinProcHook hk = new WinProcHook();
            hk.WinProcEvent += new WinProcHook.WinProcHandler(OnWinProc);
            hk.Attach(hwnd);
        }
        #endregion

        /// <summary>
        /// The handle is stored even when hook is false, so playback-only instances can still use
        /// Record and ClickDialogButton.
        /// </summary>
        internal void Initialize(System.IntPtr hwnd, bool hook)
        {
            this.NativeHandle = hwnd;
            if (hook)
            {
                HookMSG(this.NativeHandle);
            }
        }

        /// <summary>
        /// The handle of the native control.
        /// </summary>
        protected IntPtr NativeHandle { get; private set; }

        /// <summary>
        /// Log event to journal.
        /// </summary>
        /// <param name="method">The method invoked on the journal playback.</param>
        public void Record(string method, params object[] args)
        {
            // The name is resolved from the native handle, not from a control name, because native
            // windows have no WinForms Name.
            string name = NativeWindowNamingHelper.NameFromWinHandle(NativeHandle);
            string p = null;
            if (args != null && args.Length > 0)
            {
                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i] != null)
                    {
                        p += JournalParser.Encode(args[i].ToString());
                    }
                    p += ",";
                }
                if (args[args.Length - 1] != null)
                {
                    p += JournalParser.Encode(args[args.Length - 1].ToString());
                }
            }
            JournalWriter.WriteAddInEvent("{0}.{1}({2})", name, method, p);
        }

        /// <summary>
        /// This function simulates a button click on TaskDialog.
        /// </summary>       
        /// <param name="buttonId">The id of the button on TaskDialog.</param>
        protected void ClickDialogButton(int buttonId)
        {            
            IntPtr handlerButton = WindowsAPI.GetDlgItem(this.NativeHandle, buttonId);
            // Waits about 2 seconds, 100 tries of 20 ms, for the button to become visible and
            // enabled, then reports a fatal error but still sends the click.
            for (int i = 0; i < JournalManager.MAXPOLLINGCOUNT; i++)
            {
                // Wait for 2 second for button is invisible or disable.
                if (WindowsAPI.IsWindowVisible(handlerButton) && WindowsAPI.IsWindowEnabled(handlerButton))
                {
                    break;
                }
                System.Threading.Thread.Sleep(20);
            }
            if (!WindowsAPI.IsWindowVisible(handlerButton) || !WindowsAPI.IsWindowEnabled(handlerButton))
            {
                JournalWriter.WriteFatalError("The button ID:{0} is invisible or disable", buttonId);
            }

            // Focus goes to the button first, then WM_COMMAND is sent to the dialog with the
            // button ID in the low word and the button handle as lParam.
            WindowsAPI.SetFocus(handlerButton); // This seems useful for determine to handle dialog event.               
            const int lowOrderWParam = 0; //HighWord(msgInfo.Module.WParam) = 0: msg came from a menu.
            // Using BM_CLICK does not work here, have to use the WM_COMMAND.
            WindowsAPI.SendMessage(this.NativeHandle, WindowsAPI.WM_COMMAND, WindowsAPI.MakeWParam(buttonId, lowOrderWParam), handlerButton);          
        }
    }
}
