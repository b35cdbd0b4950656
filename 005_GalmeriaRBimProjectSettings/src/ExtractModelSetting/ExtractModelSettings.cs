/*
 * Holds the options for model extraction: which spatial element kinds are offered, whether graphic
 * elements are included, and which Revit categories to extract. The spatial types and the graphics
 * flag come from the constructor. GetSpatialElementTypes turns each type into its resource string
 * through GetString. The two category methods read built-in category ids from the given document's
 * application, so they need a non-null document. Each call to these three methods builds a new
 * list.
 */
using System.Linq;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting.Interfaces;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RBim.ProjectSettings.ExtractModelSetting
{
	public sealed class ExtractModelSettings : IExtractModelSettings
	{
		/// <summary>
		/// Stored as passed in, with no null check or copy, so later changes to a mutable source
		/// list show through GetSpatialElementTypes.
		/// </summary>
		private readonly System.Collections.Generic.IReadOnlyList<SpatialElementType> _spatialElementTypes;

		/// <summary>
		/// The constructor does not set this, so it starts at Room, the enum's zero value.
		/// </summary>
		public SpatialElementType SpatialElementType { get; set; }

		public bool IncludeGraphicElements { get; set; }

		public ExtractModelSettings(System.Collections.Generic.IReadOnlyList<SpatialElementType> spatialElementTypes, bool includeGraphicElements)
		{
			IncludeGraphicElements = includeGraphicElements;
			_spatialElementTypes = spatialElementTypes;
		}

		public System.Collections.Generic.IReadOnlyCollection<string> GetSpatialElementTypes()
		{
			// Keeps the source order. For example, {Room, Space} yields the Room string and then
			// the Space string. A value outside the enum makes GetString throw
			// ArgumentOutOfRangeException.
			return _spatialElementTypes.Select(e => e.GetString()).ToList();
		}

		public System.Collections.Generic.IReadOnlyList<RevitElementId> GetCategories(IRevitDocument document)
		{
			Guard.ThrowIf.Argument.IsNull(document, nameof(document));

			// Twenty-nine categories in all, spanning duct, pipe, cable and conduit runs,
			// architectural and structural elements, curtain systems, topography and security
			// devices.
			return new System.Collections.Generic.List<RevitElementId>
			{
				document.Application.BuiltInCategories.DuctCurves,
				document.Application.BuiltInCategories.DuctInsulations,
				document.Application.BuiltInCategories.DuctLining,
				document.Application.BuiltInCategories.FlexDuctCurves,
				document.Application.BuiltInCategories.PipeCurves,
				document.Application.BuiltInCategories.PipeInsulations,
				document.Application.BuiltInCategories.FlexPipeCurves,
				document.Application.BuiltInCategories.CableTray,
				document.Application.BuiltInCategories.Conduit,
				document.Application.BuiltInCategories.Walls,
				document.Application.BuiltInCategories.Cornices,
				document.Application.BuiltInCategories.Floors,
				document.Application.BuiltInCategories.Roofs,
				document.Application.BuiltInCategories.RoofSoffit,
				document.Application.BuiltInCategories.Fascia,
				document.Application.BuiltInCategories.Gutter,
				document.Application.BuiltInCategories.Ceilings,
				document.Application.BuiltInCategories.SlabEdge,
				document.Application.BuiltInCategories.Ramps,
				document.Application.BuiltInCategories.Stairs,
				document.Application.BuiltInCategories.StairsRailing,
				document.Application.BuiltInCategories.StructuralFraming,
				document.Application.BuiltInCategories.StructuralFoundation,
				document.Application.BuiltInCategories.CurtaSystem,
				document.Application.BuiltInCategories.CurtainSystems,
				document.Application.BuiltInCategories.CurtainWallPanels,
				document.Application.BuiltInCategories.CurtainWallMullions,
				document.Application.BuiltInCategories.Topography,
				document.Application.BuiltInCategories.SecurityDevices,
			};
		}

		/// <summary>
		/// Returns only the Mass category, in a separate list from the main category set.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<RevitElementId> GetExcludingFamilyInstanceCategories(IRevitDocument document)
		{
			Guard.ThrowIf.Argument.IsNull(document, nameof(document));

			return new System.Collections.Generic.List<RevitElementId>
			{
				document.Application.BuiltInCategories.Mass,
			};
		}
	}
}
