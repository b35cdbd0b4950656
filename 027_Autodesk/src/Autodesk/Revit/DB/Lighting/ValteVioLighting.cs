/*
 * Enumerates light color presets, dimming color behavior, light distribution styles and emitter
 * shapes.
 */
namespace Autodesk.Revit.DB.Lighting {
    /// <summary>
    /// D65 is 0, so an unset ColorPreset is D65.
    /// </summary>
    public enum ColorPreset : int {
        D65 = 0,
        D50 = 1,
        Halogen = 2,
        Incandescent = 3,
        Xenon = 4,
        Quartz = 5,
        FluorescentWarm = 6,
        FluorescentCool = 7,
        FluorescentWhite = 8,
        FluorescentDayLight = 9,
        FluorescentLightWhite = 10,
        MetalHalide = 11,
        HighPressureSodium = 12,
        LowPressureSodium = 13,
        Mercury = 14,
        PhosphorMercury = 15,
    }

    /// <summary>
    /// Has only two values, and None (0) is the default.
    /// </summary>
    public enum LightDimmingColor : int {
        None = 0,
        Incandescent = 1,
    }

    public enum LightDistributionStyle : int {
        Spherical = 0,
        Hemispherical = 1,
        Spot = 2,
        PhotometricWeb = 3,
    }

    public enum LightShapeStyle : int {
        Point = 0,
        Line = 1,
        Rectangle = 2,
        Circle = 3,
    }

}
