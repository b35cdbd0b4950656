using System;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.UI
{
    /// <summary> 
    ///   <para>This class encapsulates a Split Button in the Ribbon. 
    ///  Split Button is a combination of a button and a list of commands.
    ///  To the user the Split Button looks like a <see cref="Autodesk.Revit.UI.PushButton"/> concatenated with a <see cref="Autodesk.Revit.UI.PulldownButton"/>.
    /// The pushbutton can be used to drive a command like a normal <see cref="Autodesk.Revit.UI.PushButton"/> while the PulldownButton 
    /// can be used to setup a mode.
    /// Users can switch the mode by pulldown the list or left-clicking the item in the list. However left-clicking the item doesn't change
    /// the command associated with the pushbutton part as pulldown command does. 
    /// </para> 
    /// </summary> 
    public partial class SplitButton : PulldownButton
    {
        /// <summary>
        /// The flag and IsSynchronizedWithCurrentItem start out true together, so the list button
        /// follows the current item from the moment it is built.
        /// </summary>
        internal SplitButton(Autodesk.Windows.RibbonSplitButton item, string parentId)
            : base(item, parentId)
        {
            // default we always synchronize with current item
            m_isSynchronizedWithCurrentItem = true;

            // we hide the arrow to give the split button look
            (getPulldownButton() as Autodesk.Windows.RibbonListButton).IsSplit = true;
            // sync with its selected
            (getPulldownButton() as Autodesk.Windows.RibbonListButton).IsSynchronizedWithCurrentItem = true;
            (getPulldownButton() as Autodesk.Windows.RibbonListButton).CurrentChanged 
                += new EventHandler<Autodesk.Windows.RibbonPropertyChangedEventArgs>(onCurrentChanged);
            m_ItemType = RibbonItemType.SplitButton;
        }

        /// <summary>
        /// When synchronisation is on, the handler does nothing, because the list button already
        /// follows the current item.
        /// </summary>
        private void onCurrentChanged(object sender, Autodesk.Windows.RibbonPropertyChangedEventArgs e)
        {
            // we need to sync the pulldown of split button with the itself
            // whenever the current time changes. If not, the icon of the pulldown list button
            // won't change.
            // If we synchronize with current, we also set the current item when we add the item.
            if (!m_isSynchronizedWithCurrentItem)
            {
                // When synchronisation is off, Current is pinned to the first member, if there is
                // one. An empty list leaves Current unchanged.
                if (GetItems().Count > 0)
                {
                    (getPulldownButton() as Autodesk.Windows.RibbonListButton).Current
                        = GetItems()[0].getRibbonItem();
                }
            }
        }

        private bool m_isSynchronizedWithCurrentItem;
    }
}
