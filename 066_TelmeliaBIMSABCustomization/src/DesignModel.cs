/*
 * Holds the named component colours, starting as an empty list rather than null.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.SAB.Customization
{
    public sealed class DesignModel
    {
        public List<ComponentColor> ComponentColors { get; set; } = new List<ComponentColor>();
    }
}
