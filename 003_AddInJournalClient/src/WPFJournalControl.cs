using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace AddInJournalClient
{
    /// <summary>
    /// Extends to provide specialized journaling when a WPF Control wants to join journaling.
    /// </summary>
    public abstract class WPFJournalControl
    {
        #region Event handling

        /// <summary>        
        /// Describe events being registerd. 
        /// </summary>
        /// <example>
        ///        public override void AddEventHandlers()
        ///        {
        ///            this.AddEventHandler(ButtonBase.ClickEvent.AddOwner(typeof(Button)), "OnButtonClick");
        ///            this.AddEventHandler(TreeViewItem.ExpandedEvent.AddOwner(typeof(TreeViewItem)), "OnExpanded");
        ///        }
        /// </example>
        public abstract void AddEventHandlers();

        /// <summary>
        /// Takes the handled control type from the JournalControlAttribute on the subclass, so a
        /// subclass without that attribute fails here with a null reference.
        /// </summary>
        protected void AddEventHandler(RoutedEvent routedEvent, string methodName)
        {
            JournalControlAttribute att = Attribute.GetCustomAttribute(this.GetType(), typeof(JournalControlAttribute)) as JournalControlAttribute;
            Type controlType = att.ControlType;

            // The handler is a thunk that holds the journal-control type and a method name, not an
            // instance. Class handlers stay registered for the life of the process, so they must
            // not pin any one control.
            Delegate handler = Delegate.CreateDelegate(typeof(RoutedEventHandler), new RoutedEventHandlerThunk(this.GetType(), methodName), "InvokeHandler");
            WPFEventInstaller.RegisterClassHandler(controlType, routedEvent, handler);
        }

        protected void AddEventHandler(System.Type ownerType, RoutedEvent routedEvent, string methodName)
        {
            Delegate handler = Delegate.CreateDelegate(typeof(RoutedEventHandler), new RoutedEventHandlerThunk(this.GetType(), methodName), "InvokeHandler");
            WPFEventInstaller.RegisterClassHandler(ownerType, routedEvent, handler);
        }

        /// <summary>
        /// An WeakReference instance to the control.
        /// </summary>
        private WeakReference m_wrControl;

        /// <summary>
        /// Which WPF Control we are handling.
        /// </summary>
        /// <remarks>You shouldn't reuse an WPFJournalControl for other WPF Control instance.</remarks>
        public Control WPFControl
        {
            // When the control has been collected, this logs a fatal error and returns null, so
            // callers that use the result will throw.
            get
            {
                // Control can be garbage collected.
                if (this.m_wrControl == null || !this.m_wrControl.IsAlive)
                {
                    JournalWriter.WriteFatalError("WPFControl is null and might be garbage collected.");
                    return null;
                }
                return this.m_wrControl.Target as Control;
            }
            internal set { this.m_wrControl = new WeakReference(value); }
        }

        /// <summary>
        /// Get the WPF Control instance.
        /// </summary>
        public T Get<T>() where T : Control
        {
            return (T)this.WPFControl;
        }

        /// <summary>
        /// Check if the control has focus.
        /// </summary>
        /// <param name="includeChildren">True to check focus of descendants.</param>
        public bool IsControlFocused(bool includeChildren = false)
        {
            if (includeChildren)
            {
                return (this.WPFControl.IsFocused
                || this.WPFControl.IsKeyboardFocused
                || this.WPFControl.IsKeyboardFocusWithin
                || this.WPFControl.IsMouseCaptured
                || this.WPFControl.IsMouseCaptureWithin
                || this.WPFControl.IsMouseDirectlyOver
                || this.WPFControl.IsMouseOver);
            }
            else
            {
                return (this.WPFControl.IsFocused
                || this.WPFControl.IsKeyboardFocused
                || this.WPFControl.IsMouseCaptured
                || this.WPFControl.IsMouseDirectlyOver);
            }

        }

        /// <summary>
        /// Used instead of 'Record(EventArgs e, string method, Key key)' when direct inheritance from RoutedEventHandler or RoutedEventArgs are not available.
        /// </summary>
        /// <param name="method">
        /// The method that will be called when playing back the journals. 
        /// The param of the method will be encoded based on the method signature. 
        /// </param>
        protected void Record(string method, params object[] args)
        {
            Record(this.WPFControl, method, args);
        }

        /// <summary>
        /// Collect journal on an event that has routed data.
        /// </summary>
        /// <param name="target">The control on which the event happens.</param>
        /// <param name="method">Method invoked on the journal playback.</param>
        /// <param name="args">The parameters encoded for the playback method.</param>
        protected void Record(Control target, string method, params object[] args)
        {
            if (string.IsNullOrEmpty(target.Name))
            {
                return;
            }
            string name = WPFNamingHelper.PathNameFromControl(target);
            string p = null;
            if (args != null && args.Length > 0)
            {
                // Encode parameters except last one.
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
        #endregion

        #region Playback helper
        /// <summary>
        /// <see cref="AddInJournalEngine.Injector.WaitForAddInReady"/>
        /// </summary>
        internal void WaitForPlaybackReady()
        {
            // Polls about 2 seconds, 100 tries of 20 ms, for the control to become visible and
            // enabled.
            for (int i = 0; i < JournalManager.MAXPOLLINGCOUNT; i++)
            {
                // Wait for 2 second for add-in is invisible or disable.
                if (this.WPFControl.IsVisible && this.WPFControl.IsEnabled)
                {
                    break;
                }
                this.WPFControl.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
                System.Threading.Thread.Sleep(20);
            }
            if (!this.WPFControl.IsVisible || !this.WPFControl.IsEnabled)
            {
                JournalWriter.WriteFatalError("WPF control:{0} is invisible or disable.", this.WPFControl.Name);
            }
        }
        #endregion

        #region Hookup Journal Control Handling

        private class RoutedEventHandlerThunk
        {
            private Type m_wpfJournalControlType;
            private string m_handlerName;

            internal RoutedEventHandlerThunk(Type wpfJournalControlType, string handlerName)
            {
                this.m_wpfJournalControlType = wpfJournalControlType;
                this.m_handlerName = handlerName;
            }

            /// <summary>
            /// Drops events from elements with no HwndSource, from windows without a visible
            /// border, and from controls whose journal handler is of another type. That last check
            /// matters because class handlers fire for every instance of the control type.
            /// </summary>
            internal void InvokeHandler(object sender, RoutedEventArgs routedEventArgs)
            {
                Control element = sender as Control;
                HwndSource hwndSource = PresentationSource.FromDependencyObject(element) as HwndSource;
                if (hwndSource == null) // No Source Present
                {
                    return;
                }
                Window window = hwndSource.RootVisual as Window;
                if (window == null || window.WindowStyle == WindowStyle.None || window.IsVisible == false)
                {
                    return;    // User never sees window        
                }
                WPFJournalControl journalHandler = WPFJournalManager.GetOrCreateJournalControl(element);
                if (journalHandler == null || journalHandler.GetType() != this.m_wpfJournalControlType)
                {
                    return;
                }
                ReflectionUtil.Invoke(journalHandler, this.m_handlerName, new object[] { sender, routedEventArgs });
            }
        }
        #endregion

    }
}
