using System;
using System.Windows;

namespace Telmelia.BIM.Revit.Dialogs.OptionsDialog.Views
{
    public partial class OptionsDialogView : Window
    {
        public OptionsDialogView()
        {
            InitializeComponent();
            DataContextChanged += (_, e) =>
            {
                // The view model is generic, so its Closing event and DialogResult are reached by reflection.
                if (e.NewValue == null) return;
                var closing = e.NewValue.GetType().GetEvent("Closing");
                closing?.AddEventHandler(e.NewValue, new EventHandler((sender, _) =>
                {
                    DialogResult = (bool?)sender.GetType().GetProperty("DialogResult").GetValue(sender);
                }));
            };
        }
    }
}
