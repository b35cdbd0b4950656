/*
 * Keeps the mapping from WPF control types to the journal control types that record and replay
 * them, and routes both directions through it. The static constructor registers the built-in
 * pairs. Later Register calls, such as those from the add-in loader, replace the entry for the
 * same control type. Record hooks a WPF window's events on each call and, only on the first
 * successful call, also hooks the non-window journal controls. Playback parses a journal line,
 * resolves the control through WPFNamingHelper, takes its journal control from a weak-keyed cache
 * and invokes the named method on it by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WPFJournalManager
    {
        /// <summary>
        /// Keyed by exact control type; GetOrCreateJournalControl walks up base types to find the
        /// nearest registered entry.
        /// </summary>
        private static IDictionary<Type, Type> JournalControlTypesMap = new Dictionary<Type, Type>();
        /// <summary>
        /// Caches one journal control per WPF control. The keys are weak, so the cache does not
        /// keep controls alive, and the comparer matches keys by their target.
        /// </summary>
        private static IDictionary<WeakReference, WPFJournalControl> JournalControlsMap = new Dictionary<WeakReference, WPFJournalControl>(new WeakReferenceComparer());
        /// <summary>
        /// Set after the first successful Record, so the per-type journal controls below are
        /// created only once.
        /// </summary>
        private static Boolean m_bAlreadyRecorded = false;
        /// <summary>
        /// Adds or replaces, so the last registration for a control type wins.
        /// </summary>
        public static void Register(Type control, Type journalControl)
        {
            if (JournalControlTypesMap.ContainsKey(control))
            {
                JournalControlTypesMap[control] = journalControl;
            }
            else
            {
                JournalControlTypesMap.Add(control, journalControl);
            }
        }

        /// <summary>
        /// Runs before any outside Register call, so entries loaded later override these defaults.
        /// </summary>
        static WPFJournalManager()
        {
            Register(typeof(System.Windows.Controls.Button), typeof(WPFJournalButton));
            Register(typeof(System.Windows.Controls.CheckBox), typeof(WPFJournalCheckBox));
            Register(typeof(System.Windows.Controls.ComboBox), typeof(WPFJournalComboBox));
            Register(typeof(System.Windows.Controls.RadioButton), typeof(WPFJournalRadioButton));
            Register(typeof(System.Windows.Controls.TabControl), typeof(WPFJournalTabControl));
            Register(typeof(System.Windows.Controls.TextBox), typeof(WPFJournalTextBox));
            Register(typeof(System.Windows.Controls.TreeView), typeof(WPFJournalTreeView));
            Register(typeof(System.Windows.Window), typeof(WPFJournalWindow));
        }

        public static Boolean Record(IntPtr hwnd)
        {
            // Non-WPF handles return false, so the call can fall through to other recorders.
            if (!AddInJournalEngine.WindowUtil.IsWPF(hwnd))
            {
                return false;
            }

            // A new window journal control is created and hooked on every call, even after the
            // first.
            WPFJournalWindow journalControl = new WPFJournalWindow();
            journalControl.WPFControl = AddInJournalEngine.WindowUtil.GetWPFWindow(hwnd);
            journalControl.AddEventHandlers();

            if (m_bAlreadyRecorded)
            {
                return true;
            }

            foreach (var pairMap in JournalControlTypesMap)
            {
                // Window types are skipped because windows are hooked per handle above; each other
                // registered type gets one instance whose WPFControl is never set.
                if (!typeof(Window).IsAssignableFrom(pairMap.Key))
                {
                    WPFJournalControl journalControlB = (WPFJournalControl)Activator.CreateInstance(pairMap.Value);
                    journalControlB.AddEventHandlers();
                }
            }

            m_bAlreadyRecorded = true;
            return true;
        }

        public static WPFJournalControl GetOrCreateJournalControl(Control control)
        {
            // A fresh WeakReference is enough for the lookup because the comparer matches on the
            // target, not on the reference object.
            WeakReference weakCtl = new WeakReference(control);

            if (JournalControlsMap.ContainsKey(weakCtl))
            {
                return JournalControlsMap[weakCtl];
            }

            Type existingJournalControl = null;
            // Walks from the control's own type toward Control, so a subclass of Button resolves
            // to the entry for Button. The loop stops before Control itself, so Control is never
            // looked up.
            for (Type type = control.GetType(); !type.Equals(typeof(System.Windows.Controls.Control)); type = type.BaseType)
            {
                if (JournalControlTypesMap.ContainsKey(type))
                {
                    existingJournalControl = JournalControlTypesMap[type];
                    break;
                }
            }
            
            if (null == existingJournalControl)
            {
                // Control types with no registered entry get null and are not cached.
                return null;
            }

            // A dead key no longer hashes as it did when it was added, so Remove can't find it:
            // the map is rebuilt from its live entries instead.
            JournalControlsMap = JournalControlsMap.Where(pair => pair.Key.IsAlive).ToDictionary(pair => pair.Key, pair => pair.Value, new WeakReferenceComparer());

            WPFJournalControl journalControl = (WPFJournalControl)Activator.CreateInstance(existingJournalControl);
            // Cached before WPFControl is set; the next call for the same live control returns
            // this instance.
            JournalControlsMap.Add(weakCtl, journalControl);
            journalControl.WPFControl = control;

            return journalControl;
        }

        public static Boolean Playback(String journal)
        {
            // Example: a line such as WpfWindow(Main,T).WpfButton(0,ok).Click() splits into three
            // segments. The last names the method, and the leading ones joined by CombineWithDot
            // form the control path.
            System.Collections.Generic.IList<String> list = JournalParser.SplitWithDot(journal);

            String className = JournalParser.GetMethodName(list[0]);
            // This is the only place that returns false, so other playback handlers can try the
            // line. Every later outcome returns true, and failures are logged.
            if (!className.Equals("WpfWindow"))
            {
                //Not for me
                return false;
            }

            String controlName = JournalParser.CombineWithDot(list, 0, list.Count-2);

            System.Windows.Controls.Control wpfControl = WPFNamingHelper.ControlFromPathName(controlName);
            if (null == wpfControl)
            {
                JournalWriter.WriteFatalError("Can't find the control with name: {0}", controlName);
                return true;
            }

            WPFJournalControl journalControl = GetOrCreateJournalControl(wpfControl);
            if (null == journalControl)
            {
                JournalWriter.WriteFatalError("Can't find the Journal Control with name: {0}", controlName);
                return true;
            }

            String methodName = JournalParser.GetMethodName(list[list.Count-1]);
            System.Collections.Generic.IList<String> methodParameters = JournalParser.GetMethodParameters(list[list.Count - 1]);

            try
            {
                journalControl.WaitForPlaybackReady();
                journalControl.WPFControl.Focus();
                // A single empty parameter means the call had no arguments, so the method is
                // invoked without any.
                if (1 == methodParameters.Count && String.IsNullOrEmpty(methodParameters[0]))
                {
                    ReflectionUtil.Invoke(journalControl, methodName);
                }
                else
                {
                    String[] paras = new String[methodParameters.Count];
                    methodParameters.CopyTo(paras, 0);
                    ReflectionUtil.Invoke(journalControl, methodName, paras);
                }
            }
            catch (Exception e)
            {
                // Any failure in waiting, focusing or invoking is logged as fatal and still counts
                // as handled.
                JournalWriter.WriteFatalError(e.ToString());
            }
            return true;
        }

        //this comparer is to use weak reference as the key of a dictionary
        private class WeakReferenceComparer : IEqualityComparer<WeakReference>
        {
            #region IEqualityComparer<WeakReference> Members

            /// <summary>
            /// Two references are equal when they are the same object, or when both are alive and
            /// point at the same target. A dead reference equals only itself.
            /// </summary>
            public bool Equals(WeakReference x, WeakReference y)
            {
                if (Object.ReferenceEquals(x, y))
                {
                    return true;
                }
                if (!x.IsAlive || !y.IsAlive)
                {
                    return false;
                }
                return Object.ReferenceEquals(x.Target, y.Target);
            }

            public int GetHashCode(WeakReference obj)
            {
                // Hashes by the target, so separate WeakReference objects to one control land in
                // the same bucket; dead references hash to 0.
                if (obj.IsAlive)
                {
                    return obj.Target.GetHashCode();
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }
    }
}
