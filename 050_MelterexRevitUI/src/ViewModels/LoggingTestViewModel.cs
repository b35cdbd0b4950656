/*
 * View model for a small logging dialog. It seeds the label, button and input text, and each
 * change to them raises a change notification through SetProperty. It exposes one command, which
 * writes the typed text to the shared logger and then raises CloseEvent so the owning view can
 * close.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Melterex.Revit.Core.Logging;
using System;
using System.Windows.Input;

namespace Melterex.Revit.UI.ViewModels
{
    public class LoggingTestViewModel : ObservableObject
    {
        private string _labelContent;
        public string LabelContent
        {
            get => _labelContent;
            set => SetProperty(ref _labelContent, value);
        }

        private string _buttonContent;
        public string ButtonContent
        {
            get => _buttonContent;
            set => SetProperty(ref _buttonContent, value);
        }

        private string _textInput;
        public string TextInput
        {
            get => _textInput;
            set => SetProperty(ref _textInput, value);
        }

        // Command properties
        public ICommand ButtonCommand { get; }

        public LoggingTestViewModel()
        {
            LabelContent = "Please input the text which will show up in the logs and press Apply to create a new log item.";
            ButtonContent = "Apply";
            TextInput = string.Empty;
            // The lambda reads TextInput when the command runs, not when it is built, so the text
            // typed by then is the text logged; logging happens before the close request.
            ButtonCommand = new RelayCommand(() => {
                Logger.Instance.Log(TextInput);
                this.CloseEvent(this, EventArgs.Empty);
            });
        }

        public event EventHandler CloseEvent;
    }
}
