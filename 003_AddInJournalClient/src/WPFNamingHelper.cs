/*
 * Builds the textual path that names a WPF control in a journal and resolves such a path back to a
 * live control. GetControlClass turns a control type into the class word used in paths.
 * PathNameFromControl writes at most two segments, the window and then the child.
 * ControlFromPathName parses those segments, finds the window handle through ThreadWindows and
 * looks the child up by name in the window's logical tree. Failures are written through
 * JournalWriter and give an empty path or null rather than an exception.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WPFNamingHelper
    {
        public static String GetControlClass(Type wpfControlType)
        {
            String controlClass = wpfControlType.Name;
            // The tests run in order and the first type the control derives from wins. Types that
            // match none get Wpf plus their own name; for example, a MySlider class becomes
            // WpfMySlider.
            if (typeof(Window).IsAssignableFrom(wpfControlType))
            {
                // WPFJournalManager.Playback accepts only lines whose first segment carries this
                // class word.
                controlClass = "WpfWindow";
            }
            else if (typeof(Button).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfButton";
            }
            else if (typeof(ComboBox).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfComboBox";
            }
            else if (typeof(RadioButton).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfRadioButton";
            }
            else if (typeof(TextBox).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfTextBox";
            }
            else if (typeof(CheckBox).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfCheckBox";
            }
            else if (typeof(TreeView).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfTreeView";
            }
            else if (typeof(ListBox).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfListBox";
            }
            else if (typeof(ListView).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfListView";
            }
            else if (typeof(Menu).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfMenu";
            }
            else if (typeof(ToolBar).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfToolBar";
            }
            else if (typeof(TabControl).IsAssignableFrom(wpfControlType))
            {
                controlClass = "WpfTabControl";
            }
            else
            {
                controlClass = "Wpf" + wpfControlType.Name;
            }

            return controlClass;
        }

        public static String PathNameFromControl(Control control)
        {
            Window parent = Window.GetWindow(control);
            if (null == parent)
            {
                JournalWriter.WriteComment("Method PathNameFromControl, Window.GetWindow return null");
                return String.Empty;
            }

            // A child gives two segments, window then child; the window itself gives only the
            // first segment.
            if (control != parent)
            {
                // Example: a Button named ok in a Window named Main gives
                // WpfWindow(Main,T').WpfButton(0,ok'), where T' and ok' are the title and name
                // after JournalParser.Encode.
                String path = String.Format("{0}({1},{2}).{3}({4},{5})",
                    GetControlClass(parent.GetType()),
                    parent.Name, JournalParser.Encode(parent.Title),
                    GetControlClass(control.GetType()),
                    0, JournalParser.Encode(control.Name));//WPF object doesn't have index
                return path;
            }
            else
            {
                return String.Format("{0}({1},{2})",
                    GetControlClass(parent.GetType()),
                    parent.Name, JournalParser.Encode(parent.Title));
            }
        }

        public static Control ControlFromPathName(String pathName)
        {
            try
            {
                System.Collections.Generic.IList<String> list = JournalParser.SplitWithDot(pathName);
                System.Collections.Generic.IList<String> paras = JournalParser.GetMethodParameters(list[0]);
                // Index 0 of the first segment holds the window name, which is decoded before the
                // handle search.
                String parentName = paras[0];
                String instanceIndex = paras[1];

                parentName = JournalParser.Decode(parentName);

                ThreadWindows threadWindows = new ThreadWindows();
                IntPtr hwnd = threadWindows.FindWPFWindow(parentName);
                if (IntPtr.Zero == hwnd)
                {
                    JournalWriter.WriteFatalError("Can't find WPF Window Handle with name:" + parentName);
                    return null;
                }
                // The Window object is reached through the handle's HwndSource and its root
                // visual.
                System.Windows.Interop.HwndSource rootWpfHwndSrc = System.Windows.Interop.HwndSource.FromHwnd(hwnd);
                Window parentWindow = Window.GetWindow(rootWpfHwndSrc.RootVisual);
                if (null == parentWindow)
                {
                    JournalWriter.WriteFatalError("Can't find WPF Window with name:" + parentName);
                    return null;
                }

                // Exactly two segments mean a child control; any other count returns the window
                // itself.
                if (list.Count == 2)
                {
                    System.Collections.Generic.IList<String> childParams = JournalParser.GetMethodParameters(list[1]);
                    instanceIndex = childParams[0];
                    String childName = childParams[1];

                    // FindLogicalNode searches the window's logical tree by element name. When
                    // nothing matches, dpO is null, the GetType call below throws and the catch
                    // returns null.
                    System.Windows.DependencyObject dpO = LogicalTreeHelper.FindLogicalNode(parentWindow, childName);
                    String type = JournalParser.GetMethodName(list[1]);
                    String type2 = GetControlClass(dpO.GetType());
                    // A class mismatch is only logged; the control that was found is still
                    // returned.
                    if (!type.Equals(type2))
                    {
                        JournalWriter.WriteFYI("Get a control with mismatched type:" + type2);
                    }
                    // Yields null when the element found is not a Control.
                    return dpO as Control;
                }
                else
                {
                    return parentWindow;
                }
            }
            catch (Exception e)
            {
                // Exceptions from parsing, window lookup or a missing child are logged as fatal
                // and turn into a null result.
                JournalWriter.WriteFatalError(e.ToString());
            }
            return null;
        }
    }
}
