using UiViewModels.Actions;

namespace ManagedServices.Internal
{
    /// <summary>
    /// Managed access to the native CUIFrameMgr, which holds the frames of dockable content.
    /// </summary>
    internal static class ManagedCUIFrameMgr
    {
        /// <summary>
        /// Has the frame manager reset, save and load the frame layout when the content asks.
        /// </summary>
        public static unsafe void RegisterHandlers(ICuiDockableContent content)
        {
            content.ResettingConfiguration += (sender, e) => Module1.ResetFrameConfiguration(Module1.GetCUIFrameMgr());
            content.SavingConfiguration += (sender, e) => Module1.SaveFrameConfiguration(Module1.GetCUIFrameMgr(), e.ConfigFile);
            content.LoadingConfiguration += (sender, e) => Module1.LoadFrameConfiguration(Module1.GetCUIFrameMgr(), e.ConfigFile);
        }
    }
}
