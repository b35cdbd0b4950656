using System.Linq;
using System.Windows.Forms;

namespace AddInJournalClient
{
    /// <summary>
    /// Handle WinForm event and encode to journal.
    /// </summary>
    /// <remarks>All your implementations of WinForm IJurnalControl should derive from this class.</remarks>
    public abstract class WinformJournalControl
    {
        #region Event handling
        /// <summary>
        /// Created lazily by EventInstaller, because WinformControl is only set by Initialize after
        /// construction.
        /// </summary>
        private WinformEventInstaller m_eventInstaller;      

        public abstract void AddEventHandlers();

        /// <summary>
        /// Must run before AddEventHandlers, since the installer binds to whatever WinformControl
        /// holds on first use.
        /// </summary>
        internal void Initialize(Control control)
        {
            this.WinformControl = control;
        }
        #endregion     

        #region Control properties
        /// <summary>
        /// Help to add event handler.
        /// </summary>
        protected WinformEventInstaller EventInstaller
        {
            get
            {
                if (m_eventInstaller == null)
                {
                    m_eventInstaller = new WinformEventInstaller(this.WinformControl);
                }
                return m_eventInstaller;
            }
        }

        /// <summary>
        /// Add event handler. 
        /// </summary>
        /// <param name="eventName">Name of event of the WinForm control.</param>
        /// <param name="method">Method called to record journal.</param>
        protected void AddEventHandler(string eventName, string method)
        {
            this.EventInstaller.AddEventHandler(eventName, this, method);
        }

        /// <summary>
        /// Remove event handler. 
        /// </summary>
        public virtual void RemoveEventHandlers()
        {
            this.EventInstaller.RemoveAllEventHandlers();
        }

        /// <summary>
        /// Collect journal on an event that has routed data.
        /// </summary>
        /// <param name="control">The Control instance on which the event happens.</param>
        /// <param name="method">Method invoked on the journal playback.</param>
        /// <param name="args">The parameters encoded for the playback method.</param>
        public void Record(Control control, string method, params object[] args)
        {
            if (string.IsNullOrEmpty(control.Name))
            {
                return;
            }
            string name = WinformNamingHelper.PathNameFromControl(control);
            string p = null;
            // Arguments are joined with commas, and each one is encoded so a comma inside a value
            // cannot split it. A null argument leaves an empty slot, so ("a", null, "b") becomes
            // "a,,b" and the count stays the same. With no arguments p stays null and the line
            // ends in "()".
            if(args!=null&&args.Length>0)
            {
                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i] != null)
                    {
                        p += AddInJournalEngine.JournalParser.Encode(args[i].ToString());
                    }
                    p += ",";
                }
                if (args[args.Length - 1] != null)
                {
                    p += AddInJournalEngine.JournalParser.Encode(args[args.Length - 1].ToString());
                }
            }
   
            JournalWriter.WriteAddInEvent("{0}.{1}({2})", name, method, p);
        }

        /// <summary>
        /// Collect journal on an event that has routed data.
        /// </summary>
        /// <param name="args">The parameters encoded for the playback method.</param>
        /// <param name="method">Method invoked on the journal playback.</param>
        public void Record(string method, params object[] args)
        {
            Record(this.WinformControl, method, args);
        }

        
        /// <summary>
        /// Which Control instance we are handling.
        /// </summary>
        public Control WinformControl { get; private set; }

        /// <summary>
        /// Get the WinForm Control instance.
        /// </summary>
        public T Get<T>() where T : Control
        {
            return (T)this.WinformControl;
        }

        /// <summary>
        /// Check if the control has focus.
        /// </summary>
        /// <param name="includeChildren">True to check focus of descendants.</param>
        public bool IsControlFocused(bool includeChildren = true)
        {
            return IsControlFocused(this.WinformControl, includeChildren);
        }

        /// <summary>
        /// Walks the whole descendant tree depth first and returns true on the first focused
        /// control found.
        /// </summary>
        public bool IsControlFocused(Control control, bool includeChildren = true)
        {
            if (!includeChildren)
            {
                return control.Focused;
            }
            if (control.Focused)
            {
                return true;
            }
            foreach (Control subControl in control.Controls)
            {
                if (subControl.Focused)
                {
                    return true;
                }
                else
                {
                    if (IsControlFocused(subControl, true))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Playback helper
        /// <summary>
        /// <see cref="AddInJournalEngine.Injector.WaitForAddInReady"/>
        /// </summary>
        internal void WaitForPlaybackReady()
        {
            // Polls up to 100 times at 20 ms, about 2 seconds, for the control to become both
            // visible and enabled.
            for (int i = 0; i < JournalManager.MAXPOLLINGCOUNT; i++)
            {
                // Wait for 2 second for add-in is invisible or disable.
                if (this.WinformControl.Visible && this.WinformControl.Enabled)
                {
                    break;
                }
                System.Threading.Thread.Sleep(20);
            }
            // Checks again after the loop, because reaching 100 tries gives no proof that the
            // control is ready.
            if (!this.WinformControl.Visible || !this.WinformControl.Enabled)
            {
                JournalWriter.WriteFatalError("Winform control:{0} is invisible or disable.", this.WinformControl.Name);
            }
        }

        /// <summary>
        /// <see cref="AddInJournalEngine.Injector.SetFocus"/>
        /// </summary>
        internal void SetFocus()
        {
            this.WinformControl.Focus();
        }
        #endregion
    }
}
