using Xunit;

public class MaterialExplorerNativeEntryTests
{
    // Job: the host's function interface opens the floating explorer, reports it open and closes it.
    [Fact]
    public unsafe void HostEntryPointsOpenReportAndCloseFloatingExplorer()
    {
        try
        {
            Assert.True(Module1.OpenMaterialExplorerNative(null));
            Assert.True(Module1.IsMaterialExplorerOpenNative(null));
            Assert.Equal(0, Module1.IsViewportMaterialExplorerClosed(null));

            Assert.True(Module1.CloseMaterialExplorerNative(null));
            Assert.False(Module1.IsMaterialExplorerOpenNative(null));
            Assert.Equal(1, Module1.IsViewportMaterialExplorerClosed(null));
        }
        finally
        {
            MaterialExplorerView.MaterialExplorerManager.GetManager().CloseMaterialExplorer();
        }
    }
}
