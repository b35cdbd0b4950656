// Stands in for the CAD host's view template id and view filters (Autodesk.Revit.DB.View): a view
// keeps the filters applied to it, each with its graphic overrides.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class View
    {
        private readonly Dictionary<ElementId, OverrideGraphicSettings> _filters = new Dictionary<ElementId, OverrideGraphicSettings>();

        public ElementId ViewTemplateId { get; set; } = ElementId.InvalidElementId;

        public ICollection<ElementId> GetFilters() => _filters.Keys.ToList();

        public bool IsFilterApplied(ElementId filterElementId) => _filters.ContainsKey(filterElementId);

        public void AddFilter(ElementId filterElementId)
        {
            if (!_filters.ContainsKey(filterElementId))
                _filters.Add(filterElementId, null);
        }

        public void RemoveFilter(ElementId filterElementId) => _filters.Remove(filterElementId);

        public OverrideGraphicSettings GetFilterOverrides(ElementId filterElementId) => _filters.TryGetValue(filterElementId, out var settings) ? settings : null;

        public void SetFilterOverrides(ElementId filterElementId, OverrideGraphicSettings overrides)
        {
            if (!_filters.ContainsKey(filterElementId))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The filter is not applied to the view.");
            _filters[filterElementId] = overrides;
        }
    }
}
