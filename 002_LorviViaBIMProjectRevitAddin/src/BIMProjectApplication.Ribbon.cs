using System;
using System.Windows.Media.Imaging;
using Autodesk.Revit.UI;

namespace LorviVia.BIMProject.RevitAddin
{
    public sealed partial class BIMProjectApplication
    {
        /// <summary>
        /// Adds the add-in's panel to the host's add-ins tab with the BIMReview export button,
        /// enabled only where LorviViaCommandAvailability allows it.
        /// </summary>
        private void CreateRibbonPanel(UIControlledApplication application)
        {
            RibbonPanel panel = application.CreateRibbonPanel(AddinStrings.LorviViaAddinCaption);

            var exportData = new PushButtonData("BIMReviewExport", AddinStrings.ExportBIMReviewButtonCaption,
                AddInPath, typeof(ExportCommand).FullName)
            {
                ToolTip = AddinStrings.ExportBIMReviewTooltipCaption,
                AvailabilityClassName = typeof(LorviViaCommandAvailability).FullName,
                Image = new BitmapImage(new Uri(System.IO.Path.Combine(ImagePath, "BIMReviewExport16.png"))),
                LargeImage = new BitmapImage(new Uri(System.IO.Path.Combine(ImagePath, "BIMReviewExport32.png"))),
            };
            panel.AddItem(exportData);
        }
    }
}
