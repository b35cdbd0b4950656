/*
 * Shows and edits the mounting interval of the selected cable tray type in a ribbon text box. As
 * an observer of the type and mounting boxes, Update reads the interval parameter picked by type
 * and mounting and shows it in millimetres. Pressing Enter parses the typed number, converts it to
 * internal units and writes it to that parameter in its own transaction. For accessories mounting
 * the box is blanked instead.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Autodesk.Revit.DB;
using TransactionNames = ZensaRix.VELTETEC.Revit.Logic.SDK.Properties.TransactionNames;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Revit.Properties;
using TextBox = Autodesk.Revit.UI.TextBox;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// Интервал
    /// </summary>
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
    internal class TextBoxInterval : IObserver
    {
        private readonly TextBox _textBox;
        private readonly ComboBoxType _comboBoxType;
        private readonly ComboBoxMounting _comboBoxMounting;

        internal TextBoxInterval(TextBox textBox, ComboBoxType comboBoxType, ComboBoxMounting comboBoxMounting)
        {
            try
            {
                _textBox = textBox;
                SetParametersTextBox(_textBox);
                _textBox.EnterPressed += _textBox_EnterPressed;

                _comboBoxType = comboBoxType;
                _comboBoxMounting = comboBoxMounting;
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
                textBox.PromptText = PromptTexts.Interval;
                textBox.ShowImageAsButton = true;
                textBox.SelectTextOnFocus = true;
                textBox.ToolTip = $"{PromptTexts.Interval}" +
                                  $"\n\nШаг размещения элементов монтажной системы.";
                textBox.ToolTipImage = ToolTipImages.Interval.Bitmap2BitmapImage();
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
                SetMountingInterval();
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        private void SetMountingInterval()
        {
            try
            {
                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;
                if(cableTrayType == null) return;

                BuiltInMounting builtInMounting = _comboBoxMounting.SelectedMounting;
                Parameter mountingIntervalParameter =  
                    CableTrayTypeParameters.GetMountingIntervalParameter(cableTrayType, builtInMounting);

                // The text is reduced to the double FirstDouble returns and rounded to one
                // decimal, so 1500.46 becomes 1500.5 mm. That value is then converted from
                // millimetres to internal units before it is stored.
                double val = Math.Round(_textBox.Value.ToString().FirstDouble(), 1);
                double valueFeet = UnitConverter.Convert(val, ConvertMode.MillimetersToInternal);

                Document doc = cableTrayType.Document;
                // Setting a parameter needs an open transaction, so the handler starts and commits
                // its own. Update is not called afterwards, so the box keeps the typed text rather
                // than the rounded value.
                using (Transaction transaction = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    transaction.Start();
                    mountingIntervalParameter.Set(valueFeet);
                    transaction.Commit();
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        public void Update()
        {
            try
            {
                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;
                // With no type selected, the box keeps whatever it showed before.
                if (cableTrayType == null) return;

                BuiltInMounting builtInMounting = _comboBoxMounting.SelectedMounting;

                // Accessories get no interval: the prompt and value are blanked and no parameter
                // is read.
                if (builtInMounting == BuiltInMounting.Accessories)
                {
                    _textBox.PromptText = PromptTexts.None;
                    _textBox.Value = string.Empty;
                    return;
                }

                _textBox.PromptText = PromptTexts.Interval;

                Parameter mountingIntervalParameter =
                    CableTrayTypeParameters.GetMountingIntervalParameter(cableTrayType, builtInMounting);
                // A missing parameter leaves the box empty. The invariant culture keeps a point as
                // the decimal separator, so 1500.5 shows as "1500.5" even under a culture that
                // uses a comma.
                _textBox.Value = mountingIntervalParameter?.AsDouble().FeetToMm()
                    .ToString(CultureInfo.InvariantCulture) ?? string.Empty;
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }
    }
}
