/*
 * Flags for how spaces relate. The values are powers of two so they combine: Adjacent |
 * Ventilation is 5.
 */
using System;

namespace QUAVADOR.Models
{
    [Flags]
    public enum SpaceRelatedEnum
    {
       Adjacent =1,
       Crossing = 2,
       Ventilation = 4,
       Radiation = 8
    }

}
