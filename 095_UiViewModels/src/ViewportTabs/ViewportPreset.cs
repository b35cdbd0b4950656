using System;
using System.Windows.Input;

namespace UiViewModels.ViewportTabs
{
    /// <summary>
    /// A saved viewport preset. Viewports keeps IsEditing equal to its IsEditingPresets.
    /// </summary>
    public class ViewportPreset : ViewModelBase
    {
        public static readonly string IsEditingPropertyName = "IsEditing";
        private bool mIsEditing;
        public bool IsEditing
        {
            get
            {
                return mIsEditing;
            }
            set
            {
                if (value == mIsEditing)
                {
                    return;
                }

                mIsEditing = value;
                RaisePropertyChanged(IsEditingPropertyName);
            }
        }
    }

    /// <summary>
    /// Opens the settings popup of the ViewportTab given as parameter by setting its
    /// IsEditingProperties, which its owning Viewports turns into IsTabSettingsPanelOpen.
    /// </summary>
    public class ShowEditingPopupCommand : ICommand
    {
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return parameter is ViewportTab;
        }

        public void Execute(object parameter)
        {
            ViewportTab tab = parameter as ViewportTab;
            if (tab != null)
            {
                tab.IsEditingProperties = true;
            }
        }
    }
}
