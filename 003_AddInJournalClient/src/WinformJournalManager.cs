/*
 * Maps Windows Forms controls to journal wrapper objects and drives recording and playback for
 * them. A type map, filled by the static constructor, says which wrapper class handles which
 * control class, and an instance map holds the one wrapper created for each tracked control.
 * Recording starts from a form handle, hooks the form's whole control tree, follows controls added
 * or removed later, and unhooks everything when the form closes. Playback parses one journal line,
 * finds the control by its path and calls the named wrapper method by reflection with string
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
    static class WinformJournalManager
    {
        /// <summary>
        /// Maps a control class to its wrapper class. Lookups walk the base-class chain, so a
        /// registration also covers subclasses that have none of their own.
        /// </summary>
        static IDictionary<Type, Type> JournalControlTypesMap =
          new Dictionary<Type, Type>();

        /// <summary>
        /// Maps a tracked control to its wrapper. Removing an entry lets the next lookup build a
        /// fresh wrapper.
        /// </summary>
        static IDictionary<Control, WinformJournalControl> JournalControlsMap =
            new Dictionary<Control, WinformJournalControl>();

        static WinformJournalManager()
        {
            Register(typeof(Button), typeof(WinformJournalButton));
            Register(typeof(CheckBox), typeof(WinformJournalCheckBox));
            Register(typeof(CheckedListBox), typeof(WinformJournalCheckedListBox));
            Register(typeof(ComboBox), typeof(WinformJournalComboBox));
            Register(typeof(DataGridView), typeof(WinformJournalDataGridView));
            Register(typeof(Form), typeof(WinformJournalForm));
            Register(typeof(ListBox), typeof(WinformJournalListBox));
            Register(typeof(ListView), typeof(WinformJournalListView));
            Register(typeof(MenuStrip), typeof(WinformJournalMenuStrip));
            Register(typeof(NumericUpDown), typeof(WinformJournalNumericUpDown));
            Register(typeof(PictureBox), typeof(WinformJournalPictureBox));
            Register(typeof(PropertyGrid), typeof(WinformJournalPropertyGrid));
            Register(typeof(RadioButton), typeof(WinformJournalRadioButton));
            Register(typeof(TabControl), typeof(WinformJournalTabControl));
            Register(typeof(TextBox), typeof(WinformJournalTextBox));
            Register(typeof(ToolStrip), typeof(WinformJournalToolStrip));
            Register(typeof(TreeView), typeof(WinformJournalTreeView));

            // Runs after the built-in registrations, so any Register call it makes replaces the
            // built-in wrapper for the same control type.
            WinFormJournalControlsLoader.Load();
        }

        public static void Register(Type control, Type journalControl)
        {
            // A second registration for the same control type replaces the first instead of
            // throwing as Dictionary.Add would.
            if (JournalControlTypesMap.ContainsKey(control))
            {
                JournalControlTypesMap[control] = journalControl;
                return;
            }
            JournalControlTypesMap.Add(control, journalControl);
        }

        public static WinformJournalControl GetJournalControl(Control control)
        {
            if (JournalControlsMap.ContainsKey(control))
            {
                return JournalControlsMap[control];
            }
            return null;
        }

        public static WinformJournalControl GetOrCreateJournalControl(Control control, bool record = false)
        {
            try
            {
                if (JournalControlsMap.ContainsKey(control))
                {
                    return JournalControlsMap[control];
                }

                Type jounalControlType = null;
                Type _controlType;
                // Walks from the runtime type toward Control and stops at the nearest registered
                // type; e.g. a CheckedListBox matches its own entry before reaching ListBox.
                // Control itself is never checked, so a plain Control gets no wrapper.
                for (_controlType = control.GetType(); !_controlType.Equals(typeof(Control)); _controlType = _controlType.BaseType)
                {
                    if (JournalControlTypesMap.ContainsKey(_controlType))
                    {
                        jounalControlType = JournalControlTypesMap[_controlType];
                        break;
                    }
                }

                if (null == jounalControlType)
                {
                    return null;
                }

                WinformJournalControl newControl = (WinformJournalControl)Activator.CreateInstance(jounalControlType);
                JournalControlsMap.Add(control, newControl);
                newControl.Initialize(control);
                // Only recording callers pass true; playback lookups use the default and get a
                // wrapper without event handlers.
                if (record)
                {
                    newControl.AddEventHandlers();
                }
                return newControl;
            }
            catch (Exception exception)
            {
                JournalWriter.WriteComment(exception.ToString(), new object[] { });
                return null;
            }
        }

        static public bool Record(IntPtr hwnd)
        {
            // Control.FromHandle returns null for windows not created by Windows Forms, which lets
            // JournalManager fall through to the WPF and native managers.
            Control control = Control.FromHandle(hwnd);
            if (control != null)
            {
                Form form = control as Form;
                if (form != null)
                {
                    RecordForm(form);
                }
                // Any Windows Forms handle is claimed, but only forms get their control tree
                // hooked.
                return true;
            }
            return false;
        }

        static public bool Playback(string journal)
        {
            // Example line: WinformWindow(mainForm,Main).WinformButton(0,okButton).Click() splits
            // into three segments. The last segment names the method and its arguments, and the
            // segments before it form the control path.
            IList<string> pathNames = JournalParser.SplitWithDot(journal);
            string className = JournalParser.GetMethodName(pathNames[0]);
            // Lines from other frameworks are declined with false so the next manager can try
            // them.
            if (!className.Equals("WinformWindow"))
                return false;
            // Joins segments 0 through Count-2, dropping the trailing method segment.
            string ctrlName = JournalParser.CombineWithDot(pathNames, 0, pathNames.Count - 2);
            Control control = WinformNamingHelper.ControlFromPathName(ctrlName);
            if (control == null)
            {
                JournalWriter.WriteFatalError("Can't find the control with name: {0}", new object[] { ctrlName });
                // Returns true after a lookup failure because the line belongs to this manager;
                // returning false would pass it on to the other managers.
                return true;
            }
            WinformJournalControl wJournalCtrl = GetOrCreateJournalControl(control);
            if (wJournalCtrl == null)
            {
                JournalWriter.WriteFatalError("Can't find the Journal Control with name: {0}", new object[] { ctrlName });
                return true;
            }
            string funName = JournalParser.GetMethodName(pathNames[pathNames.Count - 1]);
            IList<string> listPara = JournalParser.GetMethodParameters(pathNames[pathNames.Count - 1]);
            try
            {
                wJournalCtrl.WaitForPlaybackReady();
                wJournalCtrl.SetFocus();
                // An empty argument list parses as one empty string, so "Click()" is invoked with
                // no arguments.
                if ((1 == listPara.Count) && string.IsNullOrEmpty(listPara[0]))
                {
                    ReflectionUtil.Invoke(wJournalCtrl, funName, new object[]{});
                }
                else
                {
                    // All arguments are passed as strings, so each wrapper's playback method
                    // parses its own. The reflection flags let that method be private.
                    string[] strArray = new String[listPara.Count];
                    listPara.CopyTo(strArray, 0);
                    ReflectionUtil.Invoke(wJournalCtrl, funName,strArray);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteFatalError(ex.ToString(), new object[] { });
            }
            return true;
        }

        //Record the event of the form and its child control
        private static void RecordForm(Form form)
        {
            try
            {
                // Closed is subscribed so that the whole tree is unhooked and dropped from the map
                // when the form goes away.
                form.Closed += OnFormClosed;
                AddEventHandlersRecursive(form);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        //When form closed, we remove all event handler
        private static void OnFormClosed(object sender, EventArgs e)
        {
            try
            {
                RemoveEventHandlersRecursive((Control)sender);
            }
            catch (Exception exception)
            {
                JournalWriter.WriteComment(exception.ToString(), new object[] { });
            }
        }

        //Remove all event handler recursivly
        private static void RemoveEventHandlersRecursive(Control control)
        {
            if (null == control)
            {
                return;
            }

            //We need remove this control if it support event handler
            if (JournalControlsMap.ContainsKey(control))
            {
                control.ControlAdded -= OnControlAdded;
                control.ControlRemoved -= OnControlRemoved;
                // The control is already in the map, so this returns its existing wrapper rather
                // than creating one.
                WinformJournalControl journalControl = GetOrCreateJournalControl(control);
                journalControl.RemoveEventHandlers();
                JournalControlsMap.Remove(control);
            }

            // Children are visited even when the parent is not tracked, since a tracked control
            // can sit inside an untracked container.
            foreach (Control subControl in control.Controls)
            {
                RemoveEventHandlersRecursive(subControl);
            }
        }

        //Recursive add event handler to all the child control
        private static void AddEventHandlersRecursive(Control control)
        {
            if (null == control)
            {
                return;
            }
            if (!JournalControlsMap.ContainsKey(control))
            {
                // Returns null for controls with no registered wrapper type. Those controls are
                // still watched for children added or removed below them.
                GetOrCreateJournalControl(control, true);
                control.ControlAdded += new ControlEventHandler(OnControlAdded);
                control.ControlRemoved += new ControlEventHandler(OnControlRemoved);
            }

            foreach (Control subControl in control.Controls)
            {
                AddEventHandlersRecursive(subControl);
            }
        }

        //Handle the event, if the control is added onto form dynamically
        private static void OnControlAdded(object sender, ControlEventArgs e)
        {
            // A control added at run time is hooked together with any children it already has.
            AddEventHandlersRecursive(e.Control);
        }

        //Handle the event, if the control is removed from form dynamically
        private static void OnControlRemoved(object sender, ControlEventArgs e)
        {
            RemoveEventHandlersRecursive(e.Control);
        }
    }
}
