/*
 * Bit flags combined with bitwise OR; zero, Undefined, means no flag is set.
 */
using Autodesk.Revit.DB;
using System;

namespace Telmelia.BIM.Revit.Api
{
    [Flags]
    public enum ElementVisibilityFlags
    {
        Undefined = 0,
        /// <summary>
        /// Bit zero is unused, so Model has the value 2.
        /// </summary>
        Model = 1 << 1,
        PlanRcpCut = 1 << 2,
        TopBottom = 1 << 3,
        FrontBack = 1 << 4,
        LeftRight = 1 << 5,
        OnlyWhenCut = 1 << 6,
        Coarse = 1 << 13,
        Medium = 1 << 14,
        Fine = 1 << 15,
    }
}
