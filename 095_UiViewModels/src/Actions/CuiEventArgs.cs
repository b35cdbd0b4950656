using System;

namespace UiViewModels.Actions
{
    /// <summary>
    /// Passed when an IDynamicActionCreator has made a new action.
    /// </summary>
    public class ActionItemEventArgs : EventArgs
    {
        public ActionItemEventArgs(ICuiAction action)
        {
            Action = action;
        }

        public ICuiAction Action { get; private set; }
    }

    /// <summary>
    /// Passed when dockable content saves or loads its configuration: the file the host keeps it
    /// in.
    /// </summary>
    public class CuiDockableContentConfigEventArgs : EventArgs
    {
        public CuiDockableContentConfigEventArgs(string configFile)
        {
            ConfigFile = configFile;
        }

        public string ConfigFile { get; private set; }
    }
}
