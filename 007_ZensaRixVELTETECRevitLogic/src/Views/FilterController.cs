/*
 * Builds and applies view filter graphics on a Revit document: it finds or creates parameter
 * filters, line patterns and fill patterns by name, then writes pattern ids and colours into
 * OverrideGraphicSettings. Calls that set the surface foreground pattern branch on the Revit
 * version read in the constructor, using Revit2016 helpers below 2019. ClearFilters and
 * AddExistFilters share a snapshot dictionary, so ClearFilters must run first on a view for
 * AddExistFilters to restore that view's other filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.ValteVio2016;
using ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions;
using Color = Autodesk.Revit.DB.Color;

namespace ZensaRix.VELTETEC.Revit.Logic.Views
{
    public class FilterController
    {
        #region Constructor
        public FilterController(Document document)
        { 
            Document = document;
            // The version number comes from FirstInt on the application version name and is read
            // once here; every version-dependent branch below compares it with 2019.
            _revitVersion = Document.Application.VersionName.FirstInt();
        }
        #endregion

        #region Fields
        /// <summary>
        /// Filters whose names start with this tag are the ones ClearFilters deletes from a view
        /// rather than saving and restoring.
        /// </summary>
        public const string VeltetecFilterTag = "# VELTETEC #";
        public readonly Document Document;
        private readonly int _revitVersion;
        private const string _1mm1mmLinePattern = "VELTETEC - 1 мм / 1 мм";
        private const string _1mmx1mmCrossFillPattern = "VELTETEC - 1 мм x 1 мм";
        #endregion

        public ParameterFilterElement GetFilter(string name, IList<ElementId> idsCategories,
            IList<FilterRule> rules)
        {
            // A filter found by exact name is returned as is, so idsCategories and rules are used
            // only when no filter has that name; a same-named filter with other rules is not
            // updated.
            return new FilteredElementCollector(Document)
                       .OfClass(typeof(ParameterFilterElement))
                       .OfType<ParameterFilterElement>()
                       .FirstOrDefault(n => n.Name == name)
                   ?? RevitVersionResolver.ParameterFilterElement
                       .Create(Document, name, idsCategories, rules);
        }

        
        private ParameterFilterElement CreateParameterFilterElement(string name, 
            ICollection<ElementId> idsCategories, IList<FilterRule> rules)
        {
            return ParameterFilterElement.Create(Document, name, idsCategories, 
                new ElementParameterFilter(rules));
        }

        public LinePatternElement Get1mmDashedLinePatternElement()
        {
            var allPatternElements = new FilteredElementCollector(Document)
                .OfClass(typeof(LinePatternElement))
                .OfType<LinePatternElement>()
                .ToList();

            // Only an exact name match is reused; otherwise a new pattern element is created under
            // this name, so later calls find it instead of making a duplicate.
            var solidPattern = allPatternElements
                .FirstOrDefault(n => n.Name == _1mm1mmLinePattern);

            if (solidPattern != null) return solidPattern;

            // One dash and one space, each passed through MmToFeet from 1, repeat along the line.
            var segments = new List<LinePatternSegment>
            {
                new LinePatternSegment(LinePatternSegmentType.Dash, 1d.MmToFeet()),
                new LinePatternSegment(LinePatternSegmentType.Space, 1d.MmToFeet()),
            }; 

            var pattern = new LinePattern(_1mm1mmLinePattern);
            pattern.SetSegments(segments);

            return LinePatternElement.Create(Document, pattern);
        }
        
        public void SetSolidGraphicSettings(OverrideGraphicSettings graphicSettings, Color color)
        {
            var allPatternElements = new FilteredElementCollector(Document)
                .OfClass(typeof(FillPatternElement))
                .OfType<FillPatternElement>()
                .ToList();

            // The null-conditional chain skips elements without a readable pattern, and the first
            // element reporting a solid fill is used; if none does, solidPattern stays null.
            var solidPattern = allPatternElements
                .FirstOrDefault(n => n?.GetFillPattern()?.IsSolidFill == true);

            SetProjectionFill(graphicSettings, solidPattern, color);
        }

        public void Set1mmCrossedGraphicSettings(OverrideGraphicSettings graphicSettings, 
            Color color)
        {
            const string name = _1mmx1mmCrossFillPattern;
            var allPatternElements = new FilteredElementCollector(Document)
                .OfClass(typeof(FillPatternElement))
                .OfType<FillPatternElement>()
                .ToList();

            var solidPattern = allPatternElements
                .FirstOrDefault(n => n.Name == name);

            if (solidPattern == null)
            {
                // A drafting pattern aligned as text, with angle 0 and both spacing values from
                // 1d.MmToFeet(), is created only when no pattern with this name exists yet.
                var fillPattern = new FillPattern(name, FillPatternTarget.Drafting, 
                    FillPatternHostOrientation.AsText, 0,
                    1d.MmToFeet(), 1d.MmToFeet());

                solidPattern = FillPatternElement.Create(Document, fillPattern);
            }

            SetProjectionFill(graphicSettings, solidPattern, color);
        }

        private void SetProjectionFill(OverrideGraphicSettings graphicSettings, 
            FillPatternElement solidPattern, Color color)
        {
            // With no pattern, only the projection line colour is set; the foreground pattern
            // colour below is set in both cases.
            if (solidPattern != null)
                SetSurfaceForegroundPatternIdResolver(graphicSettings, solidPattern);
            else
                graphicSettings.SetProjectionLineColor(color);

                
            SetSurfaceForegroundPatternColorResolver(graphicSettings, color);
        }

        public void SetSurfaceForegroundPatternIdResolver(OverrideGraphicSettings graphicSettings, 
            FillPatternElement solidPattern)
        {
            // For example, a version of 2018 goes through the Revit2016 helper with the pattern's
            // id, while 2019 or later calls the settings method directly.
            if (_revitVersion < 2019)
                Revit2016.OverrideGraphicSettings
                    .SetSurfaceForegroundPatternId(graphicSettings, solidPattern.Id);
            else 
                SetSurfaceForegroundPatternId(graphicSettings, solidPattern);
        }

        public void SetSurfaceForegroundPatternId(OverrideGraphicSettings graphicSettings,
            FillPatternElement solidPattern)
        {
            graphicSettings.SetSurfaceForegroundPatternId(solidPattern.Id);
        }

        public void SetSurfaceForegroundPatternColorResolver(OverrideGraphicSettings graphicSettings,
            Color color)
        {
            // Same version split as the pattern id: below 2019 the Revit2016 helper sets the
            // colour, otherwise the settings method is called directly.
            if (_revitVersion < 2019)
                Revit2016.OverrideGraphicSettings
                    .SetSurfaceForegroundPatternColor(graphicSettings, color);
            else 
                SetSurfaceForegroundPatternColor(graphicSettings, color);
        }

        public void SetSurfaceForegroundPatternColor(OverrideGraphicSettings graphicSettings,
            Color color)
        {
            graphicSettings.SetSurfaceForegroundPatternColor(color);
        }

        /// <summary>
        /// Null until ClearFilters first runs; it holds each removed filter id with its override
        /// settings for AddExistFilters.
        /// </summary>
        private Dictionary<ElementId, OverrideGraphicSettings> _existFilterGraphicSettings;

        public void ClearFilters(View view)
        {
            var needRemove = new FilteredElementCollector(Document)
                .OfClass(typeof(ParameterFilterElement))
                .OfType<ParameterFilterElement>()
                .Where(n => n.Name.StartsWith(VeltetecFilterTag))
                .Select(n => n.Id)
                .ToList();

            // Only tagged filters actually applied to this view are removed; tagged filter
            // elements stay in the document.
            needRemove.Where(view.IsFilterApplied)
                .ToList()
                .ForEach(view.RemoveFilter);
            
            // The snapshot is taken after tagged filters are gone, so it holds only the other
            // filters, each with its current overrides, before they too are removed.
            _existFilterGraphicSettings = view.GetFilters().ToDictionary(n => n, view.GetFilterOverrides);

            _existFilterGraphicSettings.Keys.ToList().ForEach(view.RemoveFilter);
        }

        public void AddExistFilters(View view)
        {
            // Without a prior ClearFilters nothing was saved, so nothing is restored.
            if (_existFilterGraphicSettings == null) return;

            foreach (var pair in _existFilterGraphicSettings)
            {
                var id = pair.Key;

                view.AddFilter(id);
                // Overrides are reapplied right after each AddFilter, bringing back the settings
                // captured by ClearFilters.
                view.SetFilterOverrides(id, pair.Value);
            }

            // Emptying the snapshot means a second call adds nothing until ClearFilters runs
            // again.
            _existFilterGraphicSettings = new Dictionary<ElementId, OverrideGraphicSettings>();
        }
    }
}
