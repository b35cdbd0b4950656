/*
 * Holds the numeric and on/off values of one wall-section template: overall strength, reference
 * and split flags, rebate distance, strength and side values for the interior and the exterior,
 * and sill ledge and sill profile values. ApplyFrom copies every value from another template,
 * which is how WallSectionSettings duplicates templates through Clone.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class WallSectionTemplateSettings : ISettings<WallSectionTemplateSettings>
    {
        /// <summary>
        /// Every property is an int or a bool, so a fresh template holds 0 and false throughout
        /// until set.
        /// </summary>
        public int OverallStrength { get; set; }
        public bool WallSplit { get; set; }
        public bool UseExteriorReference { get; set; }
        public bool UseFloorReference { get; set; }
        public bool UseCeilingReference { get; set; }
        public int RebateDistance { get; set; }
        /// <summary>
        /// The interior and exterior groups have the same shape: a strength and four side values,
        /// top, bottom, left and right.
        /// </summary>
        public int InteriorStrength { get; set; }
        public int InteriorTop { get; set; }
        public int InteriorBottom { get; set; }
        public int InteriorLeft { get; set; }
        public int InteriorRight { get; set; }
        public int ExteriorStrength { get; set; }
        public int ExteriorTop { get; set; }
        public int ExteriorBottom { get; set; }
        public int ExteriorLeft { get; set; }
        public int ExteriorRight { get; set; }
        /// <summary>
        /// Ledge tilt and depth, and profile depth and height, sit next to their availability
        /// flags, but the class itself does not link them.
        /// </summary>
        public bool SillLedgeAvailable { get; set; }
        public int SillLedgeTilt { get; set; }
        public int SillLedgeDepth { get; set; }
        public bool SillProfileAvailable { get; set; }
        public int SillProfileDepth { get; set; }
        public int SillProfileHeight { get; set; }

        /// <summary>
        /// Copies all 22 values one by one; for example, if a template with OverallStrength 300 is
        /// cloned and the clone is set to 250, the original stays at 300, since ints are copied by
        /// value.
        /// </summary>
        public void ApplyFrom(WallSectionTemplateSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            OverallStrength = fromSettings.OverallStrength;
            WallSplit = fromSettings.WallSplit;
            UseExteriorReference = fromSettings.UseExteriorReference;
            UseFloorReference = fromSettings.UseFloorReference;
            UseCeilingReference = fromSettings.UseCeilingReference;
            RebateDistance = fromSettings.RebateDistance;
            InteriorStrength = fromSettings.InteriorStrength;
            InteriorTop = fromSettings.InteriorTop;
            InteriorBottom = fromSettings.InteriorBottom;
            InteriorLeft = fromSettings.InteriorLeft;
            InteriorRight = fromSettings.InteriorRight;
            ExteriorStrength = fromSettings.ExteriorStrength;
            ExteriorTop = fromSettings.ExteriorTop;
            ExteriorBottom = fromSettings.ExteriorBottom;
            ExteriorLeft = fromSettings.ExteriorLeft;
            ExteriorRight = fromSettings.ExteriorRight;
            SillLedgeAvailable = fromSettings.SillLedgeAvailable;
            SillLedgeTilt = fromSettings.SillLedgeTilt;
            SillLedgeDepth = fromSettings.SillLedgeDepth;
            SillProfileAvailable = fromSettings.SillProfileAvailable;
            SillProfileDepth = fromSettings.SillProfileDepth;
            SillProfileHeight = fromSettings.SillProfileHeight;
        }
    }
}
