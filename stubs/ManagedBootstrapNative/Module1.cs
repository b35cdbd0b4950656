// Stands in for the 3D-content host's native core as ManagedBootstrap (051) calls it: the native
// string helpers, the action manager's tables, the CUI frame manager and the plug-in manager.
// Declarations only; the host module is absent here, so a call fails to find it.
using System;
using System.Runtime.InteropServices;
using ManagedBootstrap;

internal static unsafe partial class Module1
{
    private const string HostModule = "MaxNative";

    [DllImport(HostModule)]
    internal static extern void CopyWStr(WStr* dest, WStr* src);

    [DllImport(HostModule)]
    internal static extern void DestroyWStr(WStr* dest);

    [DllImport(HostModule, CharSet = CharSet.Unicode)]
    internal static extern ManagedBootstrapActionTable* CreateManagedActionTable(string internalCategory, string category);

    [DllImport(HostModule)]
    internal static extern void AppendManagedActionItem(ManagedBootstrapActionTable* table, IntPtr entry);

    [DllImport(HostModule)]
    internal static extern CUIFrameMgr* GetCUIFrameMgr();

    [DllImport(HostModule)]
    internal static extern void ResetFrameConfiguration(CUIFrameMgr* frameMgr);

    [DllImport(HostModule, CharSet = CharSet.Unicode)]
    internal static extern void SaveFrameConfiguration(CUIFrameMgr* frameMgr, string configFile);

    [DllImport(HostModule, CharSet = CharSet.Unicode)]
    internal static extern void LoadFrameConfiguration(CUIFrameMgr* frameMgr, string configFile);

    [DllImport(HostModule)]
    internal static extern void AddClassDesc(ClassDesc* classDesc);

    [DllImport(HostModule)]
    internal static extern void RemoveClassDesc(ClassDesc* classDesc);
}
