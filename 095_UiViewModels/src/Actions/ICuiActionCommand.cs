using System.Windows.Input;

namespace UiViewModels.Actions
{
    /// <summary>
    /// An action item that runs a command when the user picks it from a menu, toolbar or shortcut.
    /// </summary>
    public interface ICuiActionCommand : ICuiAction, ICommand
    {
    }

    /// <summary>
    /// Names by which the host reaches an action class.
    /// </summary>
    public static class CuiActionAccessPoint
    {
        /// <summary>
        /// A public static parameterless method of this name hands out the single instance of an
        /// action class that has no static Instance property.
        /// </summary>
        public const string SingletonMethodAccessPoint = "GetInstance";
    }
}
