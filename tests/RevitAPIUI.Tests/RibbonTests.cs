using System.Linq;
using Autodesk.Revit.UI;
using Xunit;
using RevitArgumentException = Autodesk.Revit.Exceptions.ArgumentException;

namespace RevitAPIUI.Tests
{
    public class RibbonTests
    {
        private static readonly UIApplication App = new UIApplication(null);

        [Fact]
        public void AddInBuildsItsTabPanelAndButtons()
        {
            App.CreateRibbonTab("Tools");
            RibbonPanel panel = App.CreateRibbonPanel("Tools", "Export");
            var split = (SplitButton)panel.AddItem(new SplitButtonData("Modes", "Modes"));
            split.AddPushButton(new PushButtonData("A", "Mode A", @"C:\AddIn.dll", "AddIn.ModeA"));
            split.AddPushButton(new PushButtonData("B", "Mode B", @"C:\AddIn.dll", "AddIn.ModeB"));

            Assert.Same(panel, App.GetRibbonPanels("Tools").Single());
            Assert.Equal(RibbonItemType.SplitButton, split.ItemType);
            Assert.Equal(new[] { "Mode A", "Mode B" }, split.GetItems().Select(b => b.ItemText));
            // A button in a pulldown shows its text as the ribbon item's name.
            Assert.Equal(new[] { "Mode A", "Mode B" }, split.GetItems().Select(b => b.getRibbonItem().Name));
            Assert.Equal("Mode A", split.CurrentButton.ItemText);
        }

        [Fact]
        public void EnterInATextBoxRaisesEnterPressed()
        {
            var box = (TextBox)App.CreateRibbonPanel(Tab.Analyze, "Search").AddItem(new TextBoxData("Find"));
            int entered = 0;
            box.EnterPressed += (sender, e) => entered++;
            var ribbonBox = (Autodesk.Windows.RibbonTextBox)box.getRibbonItem();
            ribbonBox.CommandHandler.Execute(ribbonBox);
            Assert.Equal(1, entered);
        }

        [Fact]
        public void SplitButtonNotFollowingItsCurrentItemStaysOnTheFirst()
        {
            RibbonPanel panel = App.CreateRibbonPanel(Tab.Analyze, "Split modes");
            var split = (SplitButton)panel.AddItem(new SplitButtonData("Split", "Split"));
            PushButton first = split.AddPushButton(new PushButtonData("One", "One", "a.dll", "A.One"));
            PushButton second = split.AddPushButton(new PushButtonData("Two", "Two", "a.dll", "A.Two"));

            split.CurrentButton = second;
            Assert.Same(second, split.CurrentButton);

            split.IsSynchronizedWithCurrentItem = false;
            split.CurrentButton = first;
            split.CurrentButton = second;
            Assert.Same(first, split.CurrentButton);
        }

        [Fact]
        public void ButtonDataWithoutNameTextOrCommandIsRefused()
        {
            RibbonPanel panel = App.CreateRibbonPanel(Tab.Analyze, "Refusals");
            Assert.Throws<RevitArgumentException>(() => panel.AddItem(new SplitButtonData("Split", "")));
            Assert.Throws<RevitArgumentException>(() => new ToggleButtonData("Toggle", "Toggle", "a.dll", ""));
            Assert.Empty(panel.GetItems());
        }
    }
}
