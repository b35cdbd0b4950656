// Stands in for the CAD host's pull-down button (Autodesk.Revit.UI.PulldownButtonData) as add-ins add it
// to a panel: a list button that is not split, whose buttons open from its arrow.
namespace Autodesk.Revit.UI
{
    public partial class PulldownButtonData
    {
        internal static PulldownButton createPulldownButton(PulldownButtonData pulldownButtonData, string parentId)
        {
            if (null == pulldownButtonData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPulldownButton.cpp", 0, "Autodesk::Revit::UI::PulldownButtonData::createPulldownButton"), "pulldownButtonData");
            Autodesk.Revit.Utility.InputValidator.checkStringNotEmpty("pulldownButtonData.Name", pulldownButtonData.Name);
            Autodesk.Revit.Utility.InputValidator.checkStringNotEmpty("pulldownButtonData.Text", pulldownButtonData.Text);
            var ribbonButton = new Autodesk.Windows.RibbonSplitButton { IsSplit = false };
            var pulldownButton = new PulldownButton(ribbonButton, parentId);
            pulldownButton.applyItemData(pulldownButtonData);
            pulldownButton.ItemText = pulldownButtonData.Text;
            pulldownButton.Image = pulldownButtonData.Image;
            pulldownButton.LargeImage = pulldownButtonData.LargeImage;
            return pulldownButton;
        }
    }
}
