/*
 * Declares option enums for the model: season, water system kind, how child elements relate to
 * each other, and plot view mode. The first three put a display label on each member through a
 * Description attribute.
 */
using QUAVADOR.Models.GplotElement;
using QUAVADOR.Models.Graphs;
using System.Windows;

namespace QUAVADOR.Models
{
    /// <summary>
    /// Each member has an explicit number, so stored values stay the same even if members are
    /// reordered.
    /// </summary>
    public enum CsSeasonType
    {
        [System.ComponentModel.Description("冬")]
        Winter =0,
        [System.ComponentModel.Description("夏")]
        Summer =1
    }

    public enum CsSystemType
    {
        [System.ComponentModel.Description("冷冻水")]
        ChilledWater = 0,
        [System.ComponentModel.Description("冷却水")]
        CoolingWater = 1
    }

    public enum ChildrenRelationType
    {
        [System.ComponentModel.Description("串联")]
        SeriesCon = 0,
        [System.ComponentModel.Description("并联")]
        ParallelCon = 1,
        [System.ComponentModel.Description("外挂支路")]
        AddOnSystem = 2,
    }

    public enum GplotShowType
    {
        Default = 0,
        VerticalPlan =1,
        ViewPlan =2,
        Other = 3,
    }
}
