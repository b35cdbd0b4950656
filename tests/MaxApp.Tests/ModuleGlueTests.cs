using System;
using System.Runtime.InteropServices;
using Autodesk.Windows;
using Xunit;

// The managed half's jobs that run without the host's native core: the application menu set-up,
// the recent-document list reached through its native holder, the module lock and the command
// index map.
public unsafe class ModuleGlueTests
{
    [Fact]
    public void ConfigureApplicationMenu_HidesTheDocumentLists()
    {
        ComponentManager.ApplicationMenu = new ApplicationMenu();

        Module1.ConfigureApplicationMenu(null);

        ApplicationMenu menu = ComponentManager.ApplicationMenu;
        Assert.False(menu.OpenDocumentsButton.IsVisible);
        Assert.False(menu.RecentDocumentsButton.IsVisible);
        Assert.False(menu.IsDocumentGroupByButtonVisible);
    }

    [Fact]
    public void RecentDocumentList_IsReachedThroughItsNativeHolderUntilDeleted()
    {
        var holder = (MaxApp.ApplicationRecentDocumentList*)Marshal.AllocHGlobal(8);
        try
        {
            var list = new MaxApp.RecentDocumentList { "a.max", "b.max" };
            Module1.AllocRecentDocumentListHandle((ab*)holder);
            Module1.SetRecentDocumentListTarget((ab*)holder, list);

            Assert.Equal(2, Module1.GetRecentDocumentCount(holder));

            // Without bit 0 only the handle goes; the memory stays the caller's.
            Module1.DeleteApplicationRecentDocumentList(holder, 0);
            Assert.Equal(0L, *(long*)holder);
        }
        finally
        {
            Marshal.FreeHGlobal((IntPtr)holder);
        }
    }

    [Fact]
    public void ModuleLock_LivesFromTheFirstReferenceToTheLast()
    {
        Assert.False(Module1.TryEnterLock());

        Assert.True(Module1.AcquireLockReference());
        Assert.True(Module1.AcquireLockReference());
        Assert.True(Module1.TryEnterLock());
        Assert.True(Module1.TryExitLock());

        Module1.ReleaseLock();
        Assert.True(Module1.IsLockInitialized());
        Module1.ReleaseLock();
        Assert.False(Module1.IsLockInitialized());
        Assert.False(Module1.TryExitLock());
    }

    [Theory]
    [InlineData(63446, 63243)]
    [InlineData(63447, 9)]
    public void GetCommandIndex_MapsBothCommandRangesOntoOneIndexSpace(int commandId, int index)
    {
        Assert.Equal(index, Module1.GetCommandIndex(null, commandId));
    }
}
