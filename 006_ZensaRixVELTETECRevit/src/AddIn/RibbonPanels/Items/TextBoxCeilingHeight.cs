/*
 * Connects a ribbon text box to the default ceiling height setting, shown in millimetres and
 * stored in internal units. Pressing Enter parses the text, rounds it, converts it and saves it.
 * SetValueCurrent goes the other way: it loads the stored value, converts it to millimetres and
 * shows it. A stored value of about zero is replaced with a 4000 mm default, which is also saved.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Properties;
using Properties_PromptTexts = ZensaRix.VELTETEC.Revit.Properties.PromptTexts;
using System;
using System.Globalization;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// Высота подвеса
    /// </summary>
    internal class TextBoxCeilingHeight
    {
        #region Private
        private readonly TextBox _textBox;
        /// <summary>
        /// A stored internal value whose absolute size is below this is treated as unset.
        /// </summary>
        private const double Tolerance = 0.001;
        private const double DefaultCeilingHeight = 4000;
        #endregion

        #region Internal
        /// <summary>
        /// Высота подвеса
        /// </summary>
        internal double Value { get; private set; }
        #endregion

        #region Constructors
        internal TextBoxCeilingHeight(TextBox textBox)
        {
            try
            {
                _textBox = textBox;
                SetParametersTextBox(textBox);
                textBox.EnterPressed += _textBox_EnterPressed;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion

        #region Private Methods
        private static void SetParametersTextBox(TextBox textBox)
        {
            try
            {
                textBox.PromptText = Properties_PromptTexts.CeilingHeight;
                textBox.ShowImageAsButton = true;
                // The width is in ribbon units; the prompt text shows when the box is empty.
                textBox.Width = 200;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        private void _textBox_EnterPressed(object sender, TextBoxEnterPressedEventArgs e)
        {
            try
            {
                var textBox = (TextBox) sender;
                var textBoxValue = textBox.Value.ToString();
                // The parsed number is rounded to one decimal place, so 3500.27 becomes 3500.3.
                // Only this handler updates Value; SetValueCurrent does not.
                Value = Math.Round(textBoxValue.FirstDouble(','), 1);
                // The settings hold internal units, so the millimetre value is converted before it
                // is saved.
                var valueFeet = UnitConverter.Convert(Value, ConvertMode.MillimetersToInternal);
                VeltetecSettings.Save(settings => settings.CeilingHeightDefault = valueFeet);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Свойства в соответствии с состоянием документа
        /// </summary>
        internal void SetValueCurrent()
        {
            try
            {
                var ceilingHeightFeet = VeltetecSettings.Load().CeilingHeightDefault;
                var value = UnitConverter.Convert(ceilingHeightFeet, ConvertMode.MillimetersFromInternal);
                // A value near zero means no height has been saved yet. In that case the 4000 mm
                // default is shown and also written to the settings, so later loads find a real
                // value.
                if (Math.Abs(ceilingHeightFeet) < Tolerance)
                {
                    ceilingHeightFeet = UnitConverter.Convert(DefaultCeilingHeight, ConvertMode.MillimetersToInternal);
                    _textBox.Value = Math.Round(DefaultCeilingHeight, 1);
                    VeltetecSettings.Save(settings => settings.CeilingHeightDefault = ceilingHeightFeet);
                }
                else
                {
                    // Invariant culture always formats the displayed number with a dot as the
                    // decimal separator, for example 3500.3.
                    _textBox.Value = Math.Round(value, 1).ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion
    }
}
