using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    /// <summary>
    /// Builds the suite's panels and buttons on its ribbon tab from the commands' definitions.
    /// </summary>
    public static class RibbonExtension
    {
        /// <summary> Adds a panel titled <paramref name="panelName"/> to the suite's tab. </summary>
        public static RibbonPanel AddRibbonPanel(string panelName, RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            return ribbonParameters.Application.CreateRibbonPanel(ribbonParameters.RibbonName, panelName);
        }

        /// <summary>
        /// Adds a button to the item's panel that runs the item's command from the suite's
        /// assembly, captioned, described and pictured by the command's definition.
        /// </summary>
        public static PushButton AddPushButton(RibbonItemParameters ribbonItemParameters, RibbonVisible ribbonVisible)
        {
            return (PushButton)ribbonItemParameters.RibbonPanel.AddItem(CreatePushButtonData(ribbonItemParameters));
        }

        /// <summary>
        /// Adds a pull-down to the first item's panel holding a button for each item, in order. The
        /// pull-down shows <paramref name="pulldownDefinition"/>, or the first item's definition
        /// when none is given.
        /// </summary>
        public static PulldownButton AddPulldownButton(IList<RibbonItemParameters> ribbonItemParameters, IExternalCommandDefinition pulldownDefinition, RibbonVisible ribbonVisible)
        {
            var first = ribbonItemParameters.First();
            var definition = pulldownDefinition ?? first.Definition;
            var pulldownButtonData = new PulldownButtonData(definition.Name + "Pulldown", definition.Caption ?? definition.Name)
            {
                ToolTip = definition.ToolTipText,
                LongDescription = definition.LongDescription,
                Image = definition.Image.Bitmap2BitmapImage(),
                LargeImage = definition.LargeImage.Bitmap2BitmapImage(),
            };

            var pulldownButton = (PulldownButton)first.RibbonPanel.AddItem(pulldownButtonData);
            foreach (var itemParameters in ribbonItemParameters)
                pulldownButton.AddPushButton(CreatePushButtonData(itemParameters));
            return pulldownButton;
        }

        private static PushButtonData CreatePushButtonData(RibbonItemParameters ribbonItemParameters)
        {
            var definition = ribbonItemParameters.Definition;
            return new PushButtonData(definition.Name, definition.Caption ?? definition.Name,
                ribbonItemParameters.RibbonParameters.Assembly, ribbonItemParameters.ExternalCommand.GetType().FullName)
            {
                ToolTip = definition.ToolTipText,
                LongDescription = definition.LongDescription,
                Image = definition.Image.Bitmap2BitmapImage(),
                LargeImage = definition.LargeImage.Bitmap2BitmapImage(),
                ToolTipImage = definition.ToolTipImage.Bitmap2BitmapImage(),
            };
        }
    }
}
