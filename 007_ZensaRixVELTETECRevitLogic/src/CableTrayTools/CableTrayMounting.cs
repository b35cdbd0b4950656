/*
 * Keeps cable trays and their mounting family instances linked, and copies tray data onto those
 * mountings. Each tray stores its mountings as a comma- or semicolon-separated id list in a shared
 * parameter. The tray-side writers (SetIdMountingElements, AddIdsMountingElements) fill that list,
 * and GetIdsMountings parses it back. SetMountingParameters walks the list for each tray and
 * chooses ceiling or floor handling from codes on the mounting's type. Ceiling mountings also
 * receive a ceiling height, which GetCeilingHeight derives from the tray's reference level, the
 * level above it and the slab on that level. GetPointsOnLine spaces placement points along a
 * curve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.ElementCollector;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
#pragma warning disable 1591

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
	/// <summary>
	/// Each member catches and logs its own exceptions, so a failing tray or mounting never stops
	/// the caller; it returns an empty result, null or a default instead.
	/// </summary>
	public static class CableTrayMounting
	{
		private const double Tolerance = 0.001;

		/// <summary>
		/// Lower bound for the spacing in GetPointsOnLine, converted from normal units to internal
		/// units before it is compared.
		/// </summary>
		private const double MinInterval = 100;
		
		/// <summary>
		/// Fallback ceiling height used only when GetCeilingHeight throws; it is converted to
		/// internal units first.
		/// </summary>
		private const double DefaultCeilingHeight = 4000;

		/// <summary>
		/// A mounting whose type lists this code is treated as ceiling-hung; if both codes are
		/// present, this one wins.
		/// </summary>
		private const string CodeFunctionMountingCeiling = "MC";

		private const string CodeFunctionMountingFloor = "MF";

		internal static ICollection<ElementId> GetIdsMountings(IList<CableTray> cableTrays)
		{
			try
			{
				// Trays with a blank or missing id list are filtered out first, and the ids of the
				// rest are concatenated into one flat list.
				return cableTrays
					.Where(n => !string.IsNullOrWhiteSpace(n.get_Parameter(Parameters.Guids.MountingId)?.AsString())).
					SelectMany(GetIdsMountings).ToList();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return new List<ElementId>();
			}
		}

		internal static ICollection<ElementId> GetIdsMountings(this CableTray cableTray)
		{
			try
			{
				var parameter = cableTray.get_Parameter(Parameters.Guids.MountingId);
				if (parameter is not { HasValue: true } || string.IsNullOrWhiteSpace(parameter.AsString()))
				{
					return new List<ElementId>();
				}

				// Splitting on both separators and trimming accepts the ", " format the writers
				// below produce, as well as ";"-separated input.
				var ids = parameter.AsString()
					.Split(new[] { ',', ';' })
					.Select(n => n.Trim());
				return ids.Select(n => new ElementId(n.FirstInt())).ToList();
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return new List<ElementId>();
			}
		}

		internal static List<XYZ> GetPointsOnLine(this Curve curve, double interval, double offset = -1)
		{
			try
			{
				var startPoint = curve.GetEndPoint(0);
				var endPoint = curve.GetEndPoint(1);

				var minInterval = UnitConverter.Convert(MinInterval,ConvertMode.NormalToInternal);
				if (interval < minInterval)
					interval = minInterval;

				// A curve shorter than one interval gets a single point at its midpoint, because
				// the loop below runs only once from length/2.
				if (curve.Length < interval)
					offset = curve.Length / 2;
				else
				{
					if (offset < 0)
						offset = (curve.Length - (Math.Floor(curve.Length / interval)) * interval) / 2;
					// An offset under a quarter interval is pushed inward by half an interval, and
					// this applies to a caller-supplied offset too; the example above becomes 200,
					// giving points at 200, 500 and 800.
					if (offset < interval / 4)
						offset += interval / 2;
				}
				
				var points = new List<XYZ>();
				// Each point is interpolated on the straight segment between the two end points,
				// at fraction i / length.
				for (var i = offset; i < curve.Length; i += interval)
					points.Add(startPoint + (endPoint - startPoint).Multiply(i / curve.Length));
				return points;
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return new List<XYZ>();
			}
		}

		
		internal static void SetIdMountingElements(CableTray cableTray, IEnumerable<ElementId> idMountingElements)
		{
			try
			{
				// Replaces the whole list rather than appending; use AddIdsMountingElements to
				// keep existing ids.
				var ids = string.Join(", ", idMountingElements.Select(n => $"{n}"));
				cableTray.get_Parameter(Parameters.Guids.MountingId)?.Set(ids);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Добавить список ID крепежей 
		/// в соответствующие кабельные лотки
		/// </summary>
		internal static void AddIdsMountingElements(ICollection<CableTray> cableTraysInSegment, 
			Dictionary<ElementId,CableTray> mountingOfCableTray,Wall wall = null)
		{
			try
			{
				foreach (var cableTrayInSegment in cableTraysInSegment)
				{
					var parameter = cableTrayInSegment.get_Parameter(Parameters.Guids.MountingId);
					// break ends the whole loop, so this tray and every later tray in the
					// collection are left unchanged.
					if (parameter == null)
						break;

					// The dictionary maps mounting id to owning tray, so the keys whose tray
					// matches this one are the new ids.
					var newValue= string.Join(
							", ", mountingOfCableTray
								.Where(n => n.Value.Id == cableTrayInSegment.Id)
								.Select(n => $"{n.Key}"));
					
					if (parameter.HasValue)
					{
						var value = parameter.AsString();
						// Appends after the stored list, adding a separator only when the stored
						// text is non-empty.
						value = $"{value}{(value.Length > 0 ? ", " : string.Empty)}{newValue}";
						parameter.Set(value);
					}
					else
					{
						parameter.Set(newValue);
					}

					if (wall != null) 
						cableTrayInSegment.get_Parameter(Parameters.Guids.IdWall)?.Set($"{wall.Id}");
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Установить параметры крепежей
		/// </summary>
		public static void SetMountingParameters(Document doc, ICollection<ElementId> idsCableTrays)
		{
			try
			{
				// Settings are loaded once and shared by all trays in the call.
				var veltetecSettings = VeltetecSettings.Load();
				var ceilingHeightMode = veltetecSettings.CeilingHeightMode;
				var defaultCeilingHeight = veltetecSettings.CeilingHeightDefault;

				foreach (var id in idsCableTrays)
				{
					// Ids that no longer resolve to a cable tray are skipped silently.
					if (doc.GetElement(id) is not CableTray cableTray)
					{
						continue;
					}

					SetMountingParametersCableTray(cableTray, ceilingHeightMode, defaultCeilingHeight);
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Установить параметры крепежей для кабельного лотка
		/// </summary>
		internal static void SetMountingParametersCableTray(CableTray cableTray, 
			CeilingHeightMode ceilingHeightMode, double defaultCeilingHeight)
		{
			try
			{
				var doc = cableTray.Document;
				var idsMountings = GetIdsMountings(cableTray);
				foreach (var idMounting in idsMountings)
				{
					var elem = doc.GetElement(idMounting);
					// Only family instances whose type carries a non-empty function code are
					// updated; anything else in the id list is ignored.
					if (elem is not FamilyInstance fiMounting)
					{
						continue;
					}
					var pCodeFunction = fiMounting.Symbol.get_Parameter(Parameters.Guids.CodeFunction);
					if (pCodeFunction == null || !pCodeFunction.HasValue)
						continue;
					SetMountingParameters(fiMounting, cableTray, pCodeFunction, ceilingHeightMode, defaultCeilingHeight);
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}
		
		/// <summary>
		/// Установить параметры крепежа
		/// </summary>
		private static void SetMountingParameters(FamilyInstance fiMounting, CableTray cableTray, 
			Parameter pCodeFunction,
			CeilingHeightMode ceilingHeightMode, double defaultCeilingHeight)
		{
			try
			{
				// Spaces are removed before splitting, so "MF; MC" yields ["MF", "MC"] and selects
				// ceiling handling.
				var codes = pCodeFunction.AsString().Replace(" ", string.Empty)
					.Split(new[] { ',', ';' });

				if (codes.Contains(CodeFunctionMountingCeiling))
				{
					SetMountingCeilingParameters(fiMounting, cableTray, ceilingHeightMode, defaultCeilingHeight);
   				}
				else if (codes.Contains(CodeFunctionMountingFloor))
				{
					SetMountingFloorParameters(fiMounting, cableTray);
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}
		
		/// <summary>
		/// Установить параметры крепежа
		/// </summary>
		internal static void SetMountingParameters(FamilyInstance familyInstance, CableTray cableTray)
		{
			try
			{
				if (familyInstance == null || cableTray == null)
					return;
				
				//установить уровень кабельного лотка
				var pLevel = familyInstance.get_Parameter(BuiltInParameter.FAMILY_LEVEL_PARAM);
				// The level is written only when the parameter is editable; otherwise the mounting
				// keeps its current level.
				if (pLevel is { IsReadOnly: false })
					pLevel.Set(cableTray.ReferenceLevel.Id);

				//установить ID кабельного лотка
				familyInstance.get_Parameter(Parameters.Guids.IdCableTray)?.Set($"{cableTray.Id}");
				
				// Width and height go into both the current and the "Old" parameters, so both hold
				// the same snapshot of the tray after this call.
				familyInstance.get_Parameter(Parameters.Guids.CableTrayWidth)?.Set(cableTray.Width);
				familyInstance.get_Parameter(Parameters.Guids.CableTrayHeight)?.Set(cableTray.Height);
				familyInstance.get_Parameter(Parameters.Guids.CableTrayWidthOld)?.Set(cableTray.Width);
				familyInstance.get_Parameter(Parameters.Guids.CableTrayHeightOld)?.Set(cableTray.Height);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Установить параметры потолочного крепежа
		/// </summary>
		internal static void SetMountingCeilingParameters(this FamilyInstance familyInstance, 
			CableTray cableTray, 
			CeilingHeightMode ceilingHeightMode, double defaultCeilingHeight)
		{
			try
			{
				if (familyInstance == null || cableTray == null)
					return;
				
				// The shared tray data is written first, so it is kept even if the ceiling-height
				// lookup below fails.
				SetMountingParameters(familyInstance, cableTray);
				
				// The height comes from the tray's reference level, not from the mounting's own
				// level.
				var ceilingHeight = cableTray.ReferenceLevel.GetCeilingHeight(ceilingHeightMode, defaultCeilingHeight);
				familyInstance.get_Parameter(Parameters.Guids.CeilingHeight)?.Set(ceilingHeight);
				familyInstance.get_Parameter(Parameters.Guids.Offset)?.Set(cableTray.LevelOffset);
				familyInstance.get_Parameter(Parameters.Guids.OffsetOld)?.Set(cableTray.LevelOffset);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}
		
		/// <summary>
		/// Установить параметры напольного крепежа
		/// </summary>
		internal static void SetMountingFloorParameters(this FamilyInstance familyInstance, CableTray cableTray)
		{
			try
			{
				if (familyInstance == null || cableTray == null)
					return;

				SetMountingParameters(familyInstance, cableTray);
				// This call has no null check, so a missing elevation parameter throws and is
				// logged, after the shared parameters are already written.
				familyInstance.get_Parameter(BuiltInParameter.INSTANCE_ELEVATION_PARAM).Set(cableTray.LevelOffset);
				familyInstance.get_Parameter(Parameters.Guids.Offset)?.Set(cableTray.LevelOffset);
				familyInstance.get_Parameter(Parameters.Guids.OffsetOld)?.Set(cableTray.LevelOffset);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Установить параметры крепежа на стенах
		/// </summary>
		internal static void SetMountingWallParameters(this FamilyInstance familyInstance,
			CableTray cableTray, Wall wall, double z)
		{
			try
			{
				if (familyInstance == null || cableTray == null)
					return;
				
				SetMountingParameters(familyInstance, cableTray);
				// Elevation uses the caller's z, while Offset still mirrors the tray's level
				// offset.
				familyInstance.get_Parameter(BuiltInParameter.INSTANCE_ELEVATION_PARAM).Set(z);
				familyInstance.get_Parameter(Parameters.Guids.Offset)?.Set(cableTray.LevelOffset);
				familyInstance.get_Parameter(Parameters.Guids.OffsetOld)?.Set(cableTray.LevelOffset);
				if (wall != null) 
					familyInstance.get_Parameter(Parameters.Guids.IdWall)?.Set($"{wall.Id}");
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// Получить высоту потолка, равную расстоянию 
		/// от уровня до следующего уровня минус толщина перекрытия
		/// </summary>
		internal static double GetCeilingHeight(this Level level, CeilingHeightMode ceilingHeightMode, 
			double defaultCeilingHeight)
		{
			try
			{
				// In Default mode the configured value is returned unchanged, with no unit
				// conversion.
				if (ceilingHeightMode == CeilingHeightMode.Default)
					return defaultCeilingHeight;
				
				var doc = level.Document;
				var levels = ElementGetter.GetLevels(doc);
				var namesLevels = levels.Select(n => n.Name).ToList();
				
				Level levelAbove = null;
				// An explicit "up to level" reference takes priority; otherwise the next entry in
				// ElementGetter.GetLevels' order, found by name, is used.
				if (level.get_Parameter(BuiltInParameter.LEVEL_UP_TO_LEVEL)
					    .AsElementId() != ElementId.InvalidElementId)
				{
					levelAbove = (Level)doc.GetElement(level.get_Parameter(BuiltInParameter.LEVEL_UP_TO_LEVEL).AsElementId());
				}
				else if (namesLevels.IndexOf(level.Name) < levels.Count - 1)
				{
					levelAbove = levels[namesLevels.IndexOf(level.Name) + 1];
				}

				// The top level in the list has no level above, so the default is returned.
				if (levelAbove is null)
					return defaultCeilingHeight;

				// Example: levels at elevations 0 and 3.5 with a 0.25-thick slab on the upper
				// level give 3.25.
				var ceilingHeight = levelAbove.Elevation - level.Elevation;
				var floor = doc.GetFloor(levelAbove.Id);
				// With no slab found, the thickness counts as zero and the full level-to-level
				// distance is returned.
				var thickness = floor?.get_Parameter(BuiltInParameter.FLOOR_ATTR_THICKNESS_PARAM).AsDouble() ?? 0;
				return ceilingHeight - thickness;
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return UnitConverter.Convert(DefaultCeilingHeight, ConvertMode.NormalToInternal);
			}
		}

		/// <summary>
		/// Получить перекрытие для данного уровня
		/// </summary>
		private static Floor GetFloor(this Document doc, ElementId idLevel)
		{
			try
			{
				// The first floor hosted on the level wins; structural foundations of type Floor
				// are searched only when no ordinary floor matches.
				return new FilteredElementCollector(doc)
						   .OfCategory(BuiltInCategory.OST_Floors)
						   .WhereElementIsNotElementType()
						   .OfType<Floor>()
						   .FirstOrDefault(n => n.LevelId == idLevel)
					   ?? new FilteredElementCollector(doc)
						   .OfCategory(BuiltInCategory.OST_StructuralFoundation)
						   .WhereElementIsNotElementType()
						   .OfType<Floor>()
						   .FirstOrDefault(n => n.LevelId == idLevel);
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return null;
			}
		}
	}
}
