using System.Collections.Generic;
using System.Collections.ObjectModel;
using UiViewModels.ViewportTabs;
using UiViewModels.Workspaces;
using Xunit;

namespace UiViewModels.Tests
{
    public class ViewportsTests
    {
        [Fact]
        public void EditingPopupOfATabOpensTheSettingsPanelUntilNoTabEdits()
        {
            var viewports = new Viewports();
            var first = new ViewportTab { OwningViewportsViewModel = viewports };
            var second = new ViewportTab { OwningViewportsViewModel = viewports };
            viewports.Views.Add(first);
            viewports.Views.Add(second);
            var raised = new List<string>();
            viewports.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            Assert.True(first.ShowEditingPopupCommand.CanExecute(first));
            first.ShowEditingPopupCommand.Execute(first);
            second.ShowEditingPopupCommand.Execute(second);
            Assert.True(viewports.IsTabSettingsPanelOpen);

            first.IsEditingProperties = false;
            Assert.True(viewports.IsTabSettingsPanelOpen);
            second.IsEditingProperties = false;
            Assert.False(viewports.IsTabSettingsPanelOpen);
            Assert.Equal(new[] { "IsTabSettingsPanelOpen", "IsTabSettingsPanelOpen" }, raised);
        }

        [Fact]
        public void PresetsFollowIsEditingPresetsAndLeavingAddingEndsEditing()
        {
            var viewports = new Viewports();
            var old = new ObservableCollection<ViewportPreset> { new ViewportPreset() };
            viewports.Presets = old;
            viewports.IsInAdding = true;
            viewports.IsEditingPresets = true;
            Assert.True(old[0].IsEditing);

            // A new collection is brought into line, and items added later follow too.
            var fresh = new ObservableCollection<ViewportPreset> { new ViewportPreset() };
            viewports.Presets = fresh;
            Assert.True(fresh[0].IsEditing);
            fresh.Add(new ViewportPreset());
            Assert.True(fresh[1].IsEditing);

            viewports.IsInAdding = false;
            Assert.False(viewports.IsEditingPresets);
            Assert.All(fresh, p => Assert.False(p.IsEditing));
            // The replaced collection is no longer driven.
            Assert.True(old[0].IsEditing);
        }

        [Fact]
        public void WorkspaceItemsAreEqualByNameAndIdentifierOnly()
        {
            var a = new WorkspaceLoaderItem { Name = "Default", Identifier = null, FullPath = "a" };
            var b = new WorkspaceLoaderItem { Name = "Default", Identifier = null, FullPath = "b" };
            Assert.True(a.Equals(b));
            b.Identifier = "x";
            Assert.False(a.Equals(b));
            Assert.False(a.Equals(null));
        }
    }
}
