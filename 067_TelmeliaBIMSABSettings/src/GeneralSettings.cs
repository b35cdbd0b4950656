/*
 * Holds general preferences for views, theme, language, rendering, cross sections and heat
 * transfer calculation, with defaults set by initializers, and copies all nine values from another
 * instance.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class GeneralSettings : ISettings<GeneralSettings>
    {
        /// <summary>
        /// A fresh instance starts with both view values at -1, a step size of 100 millimetres,
        /// cross-section line and heat transfer calculation on, and Theme and Language null.
        /// </summary>
        public int PerspectiveView { get; set; } = -1;
        public int OpeningSymbolView { get; set; } = -1;
        public int DefaultStepSizeInMillimeter { get; set; } = 100;
        public string Theme { get; set; }
        public string Language { get; set; }
        public bool UseGpuRendering { get; set; }
        public bool CrossSectionLine { get; set; } = true;
        public bool CrossSectionGlassComplete { get; set; }
        public bool HeatTransferCalculation { get; set; } = true;

        /// <summary>
        /// The order of the assignments has no effect, because each one is independent of the
        /// others.
        /// </summary>
        public void ApplyFrom(GeneralSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            Theme = fromSettings.Theme;
            Language = fromSettings.Language;
            UseGpuRendering = fromSettings.UseGpuRendering;
            PerspectiveView = fromSettings.PerspectiveView;
            OpeningSymbolView = fromSettings.OpeningSymbolView;
            CrossSectionGlassComplete = fromSettings.CrossSectionGlassComplete;
            DefaultStepSizeInMillimeter = fromSettings.DefaultStepSizeInMillimeter;
            CrossSectionLine = fromSettings.CrossSectionLine;
            HeatTransferCalculation = fromSettings.HeatTransferCalculation;
        }
    }
}
