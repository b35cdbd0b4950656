using System.Drawing;
using CreaseExplorerView;
using Xunit;

public class CreaseExplorerManagerTests
{
    // Job: the panel is closed and opened again with the layout it had when it was closed; a
    // reset forgets that layout.
    [Fact]
    public void ReopenKeepsClosingLayoutAndResetForgetsIt()
    {
        CreaseExplorerManager manager = CreaseExplorerManager.GetManager();
        try
        {
            Assert.True(manager.OpenCreaseExplorer());
            Assert.True(manager.IsCreaseExplorerOpen());
            Form.FromHandle(manager).Size = new Size(321, 234);

            manager.CloseCreaseExplorer();
            Assert.False(manager.IsCreaseExplorerOpen());
            manager.OpenCreaseExplorer();
            Assert.Equal(new Size(321, 234), Form.FromHandle(manager).Size);

            manager.ResetCreaseExplorer();
            manager.OpenCreaseExplorer();
            Assert.NotEqual(new Size(321, 234), Form.FromHandle(manager).Size);
        }
        finally
        {
            manager.CloseCreaseExplorer();
        }
    }

    private static class Form
    {
        public static unsafe System.Windows.Forms.Form FromHandle(CreaseExplorerManager manager)
        {
            return (System.Windows.Forms.Form)System.Windows.Forms.Control.FromHandle(new System.IntPtr(manager.GetCreaseExplorerHWND()));
        }
    }
}
