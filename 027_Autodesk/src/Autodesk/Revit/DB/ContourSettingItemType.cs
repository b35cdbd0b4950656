using System;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Type of a ContourSettingItem
    /// </summary>
    public enum ContourSettingItemType
    {
        /// <summary>
        /// A single predefined threshold value, see type <see cref="ContourSettingItemThresholdValue"/>
        /// </summary>
        Single,
        /// <summary>
        /// An unbounded range, see type <see cref="ContourSettingItemUnboundedRange"/>.
        /// </summary>
        UnboundedRange,
        /// <summary>
        /// A bounded range, see type <see cref="ContourSettingItemBoundedRange"/>
        /// </summary>
        BoundedRange,
    }
}
