using System;
using RibbonItemChildType = Autodesk.Internal.Windows.RibbonItemChildType;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
 

namespace Autodesk.Revit.UI
{
    /// <summary> 
    ///   <para> This class encapsulates a base button used in ValteVio. This button can be PushButton, defined in the ribbon bar,
    /// or as part of one of the Revit menus.      </para> 
    /// </summary> 
    /// <remarks>
    /// A PushButton is a button that implements a two-tiered menu system in which the initial action 
    /// performs a specific task, and the flyout lists possible secondary commands to modify the 
    /// default action.
    /// </remarks>
    public partial class PushButton : RibbonButton
    {
        /// <summary>
        /// This returns null if the wrapped item is not an Autodesk.Windows.RibbonButton.
        /// </summary>
        internal Autodesk.Windows.RibbonButton getRibbonButton()
        {
            return getRibbonItem() as Autodesk.Windows.RibbonButton;
        }

        internal bool isInPulldown
        {
            // MarshalAs U1 marshals the bool as a single byte instead of the default four-byte
            // BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_isInPulldown; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_isInPulldown = value; }
        }

        protected override void setItemText(string text)
        {
            // this is because Revit Ribbon uses the tooltip(the name property) to be displayed
            // in the pulldown menu. The ItemText is used to be displayed out side of the pulldown menu
            // In Revit we intend to use the text to be shown out side of pulldown menu and tooltip to be 
            // displayed in pulldown menu. Therefore we need to change the name property if the object 
            // is in pulldown
            base.setItemText(text);
            // isInPulldown has to be set before the text is assigned, because text set earlier
            // never reaches Name.
            if (isInPulldown)
            {
                this.getRibbonItem().Name = text;
            }
        }
        private bool m_isInPulldown;
    }
    /// <summary> 
    ///   <para>This class is used to construct a SplitButton.      </para> 
    /// </summary> 
    /// <remarks>
    /// If an IExternalAppplication or IExternalCommand is assigned a SplitButtonData object by a ContextualHelp object 
    /// this object will be automatically associated with the SplitButton assigned the same data.
    /// 
    /// The conceptual difference between SplitButton and PullDownButton is that
    /// SplitButton has current item and the image and text of the button comes from the 
    /// current item. Therefore, SplitButton doesn't have image and text constructors like 
    /// PulldownButtonData.
    /// </remarks>
    public partial class SplitButtonData : PulldownButtonData
    {
        internal static SplitButton createSplitButton(SplitButtonData splitButtonData, string parentId)
        {
            // Null is rejected before any ribbon object is built, so bad input leaves nothing half
            // constructed.
            if (null == splitButtonData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonSplitButton.cpp", 92, "Autodesk::Revit::UI::SplitButtonData::createSplitButton"), "splitButtonData");

            // Name and Text must both be non-empty. A missing Image, LargeImage or ToolTip is
            // simply skipped.
            Autodesk.Revit.Utility.InputValidator.checkStringNotEmpty("splitButtonData.Name", splitButtonData.Name);
            Autodesk.Revit.Utility.InputValidator.checkStringNotEmpty("splitButtonData.Text", splitButtonData.Text);

            Autodesk.Windows.RibbonSplitButton ribbonSplitButton = new Autodesk.Windows.RibbonSplitButton();

            SplitButton splitButton = new SplitButton(ribbonSplitButton, parentId);
            splitButton.Name = splitButtonData.Name;
            splitButton.ItemText = splitButtonData.Text;

            if (splitButtonData.Image != null)
                 splitButton.Image = splitButtonData.Image;

            if (splitButtonData.LargeImage != null)
                 splitButton.LargeImage = splitButtonData.LargeImage;
            if (splitButtonData.ToolTip != null)
            {
                splitButton.ToolTip = splitButtonData.ToolTip;
            }
            // These layout settings are applied last and unconditionally, so every split button
            // built here is large and vertical and shows both text and image.
            ribbonSplitButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            ribbonSplitButton.Size = Autodesk.Windows.RibbonItemSize.Large;
            ribbonSplitButton.ShowText = true;
            ribbonSplitButton.ShowImage = true;
            return splitButton;
        }
    }
}
