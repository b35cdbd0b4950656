/*
 * Converts between a Windows Forms control and the text path that journal lines use to name it.
 * GetControlClass maps a control type to a journal class name. PathNameFromControl builds a form
 * segment and, for a non-form control, one control segment. ControlFromPathName reads such a path
 * back, finding the form by its caption and the control by name and index. The class names
 * produced here must match the ones the journal managers compare against, such as WinformWindow in
 * WinformJournalManager.Playback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WinformNamingHelper
    {
        //Get Class of JournalControl
        public static string GetControlClass(Type myType)
        {
            string cname = myType.Name;
            // Checks run top to bottom and the first assignable type wins, so subclasses take
            // their base's name. Order matters where listed types derive from each other:
            // CheckedListBox is tested before ListBox, and MenuStrip before ToolStrip. Any other
            // type gets a Winform prefix, e.g. Panel becomes WinformPanel.
            if (typeof(Form).IsAssignableFrom(myType))
            {
                cname = "WinformWindow";
            }
            else if (typeof(ComboBox).IsAssignableFrom(myType))
            {
                cname = "WinformComboBox";
            }
            else if (typeof(RadioButton).IsAssignableFrom(myType))
            {
                cname = "WinformRadioButton";
            }
            else if (typeof(Button).IsAssignableFrom(myType))
            {
                cname = "WinformButton";
            }
            else if (typeof(TextBox).IsAssignableFrom(myType))
            {
                cname = "WinformTextBox";
            }
            else if (typeof(CheckBox).IsAssignableFrom(myType))
            {
                cname = "WinformCheckBox";
            }
            else if (typeof(TreeView).IsAssignableFrom(myType))
            {
                cname = "WinformTreeView";
            }
            else if (typeof(CheckedListBox).IsAssignableFrom(myType))
            {
                cname = "WinformCheckedListBox";
            }
            else if (typeof(ListBox).IsAssignableFrom(myType))
            {
                cname = "WinformListBox";
            }
            else if (typeof(ListView).IsAssignableFrom(myType))
            {
                cname = "WinformListView";
            }
            else if (typeof(DataGridView).IsAssignableFrom(myType))
            {
                cname = "WinformDataGridView";
            }
            else if (typeof(PictureBox).IsAssignableFrom(myType))
            {
                cname = "WinformPictureBox";
            }
            else if (typeof(PropertyGrid).IsAssignableFrom(myType))
            {
                cname = "WinformPropertyGrid";
            }
            else if (typeof(MenuStrip).IsAssignableFrom(myType))
            {
                cname = "WinformMenuStrip";
            }
            else if (typeof(ToolStrip).IsAssignableFrom(myType))
            {
                cname = "WinformToolStrip";
            }
            else if (typeof(TabControl).IsAssignableFrom(myType))
            {
                cname = "WinformTabControl";
            }
            else
            {
                cname = "Winform" + cname;
            }
            return cname;
        }

        //Get the path from the control to form. Form->Group(index, name)-> Group(index, name)-> Control(index, name)
        public static string PathNameFromControl(Control control)
        {
            // A control not placed on a form yields an empty path and a comment instead of a
            // partial name.
            Form formControl = control.FindForm();
            if (formControl == null)
            {
                JournalWriter.WriteComment("Method PathNameFromControl, control.FindForm() return null", new object[]{ });
                return String.Empty;
            }
            if (control != formControl)
            {
                // The index is the control's position among all controls under the form with the
                // same name, searched recursively, e.g. 1 for the second okButton. An unnamed
                // control gets -1 because the empty array does not contain it.
                Control[] listControl = String.IsNullOrEmpty(control.Name) ? new Control[0] : formControl.Controls.Find(control.Name, true);
                int nIndex = System.Array.IndexOf(listControl, control);
                // Example result: WinformWindow(mainForm,Main).WinformButton(0,okButton). Nested
                // containers are not written, because name plus index identify the control. The
                // form name is written as is, while the form text and the control name go through
                // JournalParser.Encode.
                return String.Format("{0}({1},{2}).{3}({4},{5})", GetControlClass(formControl.GetType()), formControl.Name,
                    JournalParser.Encode(formControl.Text), GetControlClass(control.GetType()), nIndex,
                    JournalParser.Encode(control.Name));
            }
            return String.Format("{0}({1},{2})", GetControlClass(formControl.GetType()), formControl.Name,
                JournalParser.Encode(formControl.Text));
        }

        public static Control ControlFromPathName(string pathName)
        {
            try
            {
                IList<string> pathNames = JournalParser.SplitWithDot(pathName);
                IList<string> formParameters = JournalParser.GetMethodParameters(pathNames[0]);
                // Parameter 1 is decoded and used as the caption that finds the window by title.
                string sCaptionForm = formParameters[1];
                string sNameForm = formParameters[0];
                sCaptionForm = JournalParser.Decode(sCaptionForm);
                ThreadWindows threadWindows = new ThreadWindows();
                IntPtr fwnd = threadWindows.FindByName(sCaptionForm);
                if (IntPtr.Zero == fwnd)
                {
                    JournalWriter.WriteFatalError("Can't find window with title:" + sCaptionForm, new object[] { });
                    return null;
                }
                // Form.FromHandle yields null for a window not created by Windows Forms, and the
                // as cast yields null for a non-form control. A two-segment path then fails on
                // form.Controls, and the catch below reports the failure.
                Form form = Form.FromHandle(fwnd) as Form;
                // Any segment count other than two returns the form itself, which covers a
                // one-segment path naming only the window.
                if (pathNames.Count == 2)
                {
                    IList<string> listParameters = JournalParser.GetMethodParameters(pathNames[1]);
                    string sIndex = listParameters[0];
                    string sName = listParameters[1];
                    // The recursive search matches the one PathNameFromControl uses, so the
                    // recorded index picks the same control when the form's layout is unchanged.
                    Control[] findControl = form.Controls.Find(sName, true);
                    if (findControl.Length == 0)
                    {
                        JournalWriter.WriteFatalError("Can't find control with name:" + sName, new object[] { });
                        return null;
                    }
                    // An index beyond the matches, or -1 from an unnamed control, throws when
                    // indexing findControl and ends in the fatal-error catch with a null result.
                    int nIndex = Int32.Parse(sIndex);
                    Control control = findControl[nIndex];
                    string contrlClass = JournalParser.GetMethodName(pathNames[1]);
                    string t_contorlClass = GetControlClass(control.GetType());
                    // A class mismatch is only logged as FYI; the control found by name and index
                    // is still returned.
                    if (!contrlClass.Equals(t_contorlClass))
                    {
                        JournalWriter.WriteFYI("Get a control with mismatched type:" + t_contorlClass, new object[] { });
                    }
                    return control;
                }
                else
                {
                    return form;
                }
            }
            catch (Exception exception)
            {
                JournalWriter.WriteFatalError(exception.ToString(), new object[] { });
            }
            return null;
        }

    }
}
