using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Xunit;
using ZensaRix.VELTETEC.Revit.AddIn;

namespace ZensaRix.VELTETEC.Revit.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void OnStartupBuildsTheTabWithItsSevenPanelsCommandsAndBoxes()
        {
            UIControlledApplication app = UIControlledApplication.createForHost();

            Assert.Equal(Result.Succeeded, new AddRibbons().OnStartup(app));

            List<RibbonPanel> panels = app.GetRibbonPanels("VELTETEC");
            Assert.Equal(new[] { "VELTETEC", "Создание лотков", "Инструменты", "Система крепления", "Вид", "Спецификация", "Справка" },
                panels.Select(panel => panel.Title));
            List<RibbonItem> items = panels.SelectMany(panel => panel.GetItems()).ToList();
            List<PushButton> buttons = items.OfType<PulldownButton>().SelectMany(pulldown => pulldown.GetItems())
                .Concat(items.OfType<PushButton>()).ToList();
            Assert.Equal(24, buttons.Count);
            Assert.Equal(14, items.Count(item => item is ComboBox || item is TextBox));
            // Every button runs a command class of the add-in's assembly, captioned from its resources.
            foreach (PushButton button in buttons)
            {
                Assert.Equal(typeof(AddRibbons).Assembly.Location, button.AssemblyName);
                Assert.True(typeof(IExternalCommand).IsAssignableFrom(typeof(AddRibbons).Assembly.GetType(button.ClassName, true)));
                Assert.False(string.IsNullOrEmpty(button.ItemText));
            }
        }
    }
}
