/*
 * Pairs an inside colour with an outside colour. It can merge with another group, so that each
 * unset side takes the other group's colour.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElementColorGroup
    {
        public ElementColorGroup(ElementColor inside, ElementColor outside)
        {
            Inside = inside ?? throw new ArgumentNullException(nameof(inside));
            Outside = outside ?? throw new ArgumentNullException(nameof(outside));
        }

        public ElementColor Inside { get; }

        public ElementColor Outside { get; }

        /// <summary>
        /// Each side is resolved on its own through ElementColor.GetColorOrFallback, and the result
        /// is a new group, so this one is left unchanged. For example, an inside of type None with
        /// a set outside gives the fallback's inside and this group's outside.
        /// </summary>
        public ElementColorGroup GetColorGroupFallback(ElementColorGroup fallback)
        {
            if (fallback == null) throw new ArgumentNullException(nameof(fallback));
            var inside = Inside.GetColorOrFallback(fallback.Inside);
            var outside = Outside.GetColorOrFallback(fallback.Outside);
            return new ElementColorGroup(inside, outside);
        }

        public static ElementColorGroup CreateDummyColorGroup()
        {
            var inside = ElementColor.CreateDummyColor();
            var outside = ElementColor.CreateDummyColor();
            return new ElementColorGroup(inside, outside);
        }
    }
}
