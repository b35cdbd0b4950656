/*
 * Two view filter enums, graphic presets and rule comparison modes, each numbered from 0 in
 * declaration order.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Views
{
    /// <summary>
    /// SolidGreenDark is 12; inserting a member before it would shift every later stored value.
    /// </summary>
    public enum FilterGraphicSettings
    {
        Default,
        Halftone,
        Invisible,
        LinesRed,
        SolidBlueLight,
        SolidGreen,
        SolidGreenLight,
        SolidOrange,
        SolidRed,
        SolidRedDark,
        SolidWhite,
        SolidYellow,
        SolidGreenDark
    }
    
    public enum FilterRuleMode
    {
        Contains,
        Equals,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        NotContains,
        NotEquals
    }
}
