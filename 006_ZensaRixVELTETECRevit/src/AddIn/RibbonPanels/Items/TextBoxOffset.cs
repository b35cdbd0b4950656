/*
 * Wraps the ribbon offset text box. Pressing Enter turns the typed text into a number rounded to
 * one decimal and passes it to CableTrayOffset.SetValue. SetValueCurrent shows the offset stored
 * in the loaded VeltetecSettings.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Properties;
using ZensaRix.VELTETEC.Revit.Tools;
using IObserver = ZensaRix.VELTETEC.Logic.SDK.Observer.IObserver;
using TextBox = Autodesk.Revit.UI.TextBox;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// Смещение
    /// </summary>
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
    internal class TextBoxOffset
    {
        private readonly TextBox _textBox;

        /// <summary>
        /// Holds only the last value entered through this box, and nothing in this class reads it
        /// back.
        /// </summary>
        private double Value { get; set; }

        internal TextBoxOffset(TextBox textBox)
        {
            try
            {
                _textBox = textBox;
                SetParametersTextBox(textBox);
                textBox.EnterPressed += _textBox_EnterPressed;
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void SetParametersTextBox(TextBox textBox)
        {
            try
            {
                textBox.PromptText = PromptTexts.Offset;
                textBox.ShowImageAsButton = true;
                textBox.Width = 200;
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private void _textBox_EnterPressed(object sender, TextBoxEnterPressedEventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox) sender;
                Document doc = e.Application.ActiveUIDocument.Document;
                string number = textBox.Value.ToString();
                // Takes the double FirstDouble returns for the text and keeps one decimal, so
                // 12.34 is passed on as 12.3.
                Value = Math.Round(number.FirstDouble(), 1);
                CableTrayOffset.SetValue(Value);
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        internal void SetValueCurrent()
        {
            // Unlike the other members this method has no try/catch, so a failure while loading
            // the settings reaches the caller. The value is written with the invariant culture, so
            // 250.37 shows as "250.4".
            double offset = VeltetecSettings.Load().Offset;
            _textBox.Value = Math.Round(offset, 1).ToString(CultureInfo.InvariantCulture);
        }
    }
}
