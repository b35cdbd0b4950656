using System.Collections.Generic;
using System.Linq;
using ZensaRix.VELTETEC.Resources.Common;

namespace ZensaRix.VELTETEC.UI.AddFamilies.Model
{
    /// <summary>
    /// The type filter's entries: for every VELTETEC model its fittings, then its mountings.
    /// </summary>
    public class VeltetecTypes : List<Item>
    {
        public VeltetecTypes()
        {
            var models = Models.All.ToList();
            AddRange(models.Select(model => new Item(model + " - фитинги", FamilyFileType.Fitting, model)));
            AddRange(models.Select(model => new Item(model + " - крепления", FamilyFileType.Mounting, model)));
        }
    }
}
