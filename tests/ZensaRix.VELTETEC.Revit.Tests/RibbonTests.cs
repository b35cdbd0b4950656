using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Xunit;
using ZensaRix.VELTETEC.Revit.AddIn;

namespace ZensaRix.VELTETEC.Revit.Tests
{
    public class RibbonTests
    {
        // The host starts the add-in once a session and its tab can be made once: the tests share it.
        private static readonly UIControlledApplication app = UIControlledApplication.createForHost();
        private static readonly Result started = new AddRibbons().OnStartup(app);

        [Fact]
        public void OnStartupBuildsTheTabWithItsSevenPanelsCommandsAndBoxes()
        {
            Assert.Equal(Result.Succeeded, started);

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

        [Fact]
        public void ApplicationInitializedShowsTheTextsOfTheFiveBoxesThatNeedNoDocument()
        {
            Assert.Equal(Result.Succeeded, started);

            app.raiseApplicationInitialized();

            var shown = app.GetRibbonPanels("VELTETEC").SelectMany(panel => panel.GetItems()).OfType<ComboBox>()
                .ToDictionary(box => box.Name, box => box.GetItems().Where(member => member.Visible).Select(member => member.ItemText).ToList());
            Assert.Equal(new[] { "ComboBoxFitting", "ComboBoxMounting", "ComboBoxGroupingSet", "ComboBoxMoveToSupport", "ComboBoxUseDefaultCeilingHeight" },
                shown.Where(box => box.Value.Count > 0).Select(box => box.Key));
            Assert.Equal(new[] { "Группировать", "Не группировать" }, shown["ComboBoxGroupingSet"]);
        }
    }
}
