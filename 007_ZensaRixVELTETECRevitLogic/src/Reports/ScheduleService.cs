/*
 * Builds two multi-category Revit schedule views in the current document, each under a name that
 * does not clash with schedules already there. Each public Create method first derives the name
 * from existing schedules. Then, inside one transaction, it adds fields, sets headings and sheet
 * widths, hides helper fields, turns on count totals with a version-specific helper, and sets
 * filters, sort/group order and non-itemized mode. The cable tray variant first clears a shared
 * name parameter on matching cable tray types in a separate transaction, then merges paired
 * parameters into combined columns. CreateField throws if a shared parameter GUID is not loaded,
 * so both schedules depend on those parameters existing in the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.ValteVio2016;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
	public partial class ScheduleService
	{
		public const string DefaultName = "VELTETEC - Спецификация кабельных лотков и деталей";
		public const string CableTraysName = "VELTETEC - Спецификация кабельных лотков";

		public static void CreateDefaultSpecificationSchedule()
		{
			List<ViewSchedule> existScheduleList = FilterElementCollector.GetElementsOfClassIsNotElementType<ViewSchedule>()
				.Where(n => n.Name.StartsWith(DefaultName))
				.ToList();
			var name = DefaultName;
			// A numbered name is built only when a schedule with exactly the plain name exists; if
			// only numbered variants exist, the plain name is reused. The new suffix is the
			// LastInt of the schedule ordered last by EndInt, plus one.
			if (existScheduleList.Any(n => n.Name == DefaultName))
			{
				ViewSchedule lastViewSchedule = existScheduleList.OrderBy(n => n.Name.EndInt()).LastOrDefault();
				name = lastViewSchedule == null
					? $"{existScheduleList.LastOrDefault()?.Name ?? DefaultName} {2}"
					: $"{lastViewSchedule.Name.TextWithoutEndInt()} {lastViewSchedule.Name.LastInt() + 1}";
			}

			ProcessingDocument.ExecuteTransaction(
				delegate
				{
					// An ElementId built from BuiltInCategory.INVALID asks Revit for a
					// multi-category schedule, so the fields below are looked up across all
					// categories.
					ViewSchedule viewSchedule = ViewSchedule.CreateSchedule(ProcessingDocument.CurrentDocument, new ElementId(BuiltInCategory.INVALID));
					viewSchedule.Name = name;
					// Fields are appended in call order, so these lines fix the column order. A
					// missing shared parameter throws KeyNotFoundException from CreateField.
					ScheduleField groupingField = CreateField(viewSchedule, Guids.Adsk_Grouping);
					ScheduleField setField = CreateField(viewSchedule, Guids.Adsk_Set);
					ScheduleField floorField = CreateField(viewSchedule, Guids.Adsk_Floor);
					ScheduleField positionField = CreateField(viewSchedule, Guids.Adsk_Position);
					ScheduleField nameField = CreateField(viewSchedule, Guids.Adsk_Name);
					ScheduleField typeField = CreateField(viewSchedule, Guids.Adsk_Type);
					ScheduleField partNrField = CreateField(viewSchedule, Guids.Adsk_PartNr);
					ScheduleField manufacturerField = CreateField(viewSchedule, Guids.Adsk_Manufacturer);
					ScheduleField unitField = CreateField(viewSchedule, Guids.Adsk_Unit);
					ScheduleField countField = CreateField(viewSchedule, Guids.Adsk_Count);
					ScheduleField weightElementField = CreateField(viewSchedule, Guids.Adsk_WeightElement);
					ScheduleField commentsField = CreateField(viewSchedule, BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, true);

					positionField.ColumnHeading = "Поз.";
					nameField.ColumnHeading = "Наименование и техническая характеристика";
					typeField.ColumnHeading = "Тип, марка, обозначение документа, опросного листа";
					partNrField.ColumnHeading = "Код продукции";
					manufacturerField.ColumnHeading = "Поставщик";
					unitField.ColumnHeading = "Ед. измерения";
					countField.ColumnHeading = "Кол.";
					weightElementField.ColumnHeading = "Масса 1 ед., кг";
					commentsField.ColumnHeading = "Примечание";

					// SheetColumnWidth takes Revit internal units (feet), so millimetre widths are
					// converted; the visible columns add up to 395 mm.
					positionField.SheetColumnWidth = 20d.MmToFeet();
					nameField.SheetColumnWidth = 130d.MmToFeet();
					typeField.SheetColumnWidth = 60d.MmToFeet();
					partNrField.SheetColumnWidth = 35d.MmToFeet();
					manufacturerField.SheetColumnWidth = 45d.MmToFeet();
					unitField.SheetColumnWidth = 20d.MmToFeet();
					countField.SheetColumnWidth = 20d.MmToFeet();
					weightElementField.SheetColumnWidth = 25d.MmToFeet();
					commentsField.SheetColumnWidth = 40d.MmToFeet();

					// Hidden fields stay in the definition and can still filter or sort, but they
					// print no column.
					groupingField.IsHidden = true;
					setField.IsHidden = true;
					floorField.IsHidden = true;

					// The count total is set through a separate helper for versions below 2017,
					// because SetCountTotal2017 relies on DisplayType.
					if(ProcessingDocument.CurrentDocument.Application.VersionNumber.FirstInt() < 2017)
						SetCountTotal2016(countField);
					else
						SetCountTotal2017(countField);

					// Revit applies schedule filters together, so a row must have a non-empty name
					// and a manufacturer equal to the literal.
					viewSchedule.Definition.SetFilters(new List<ScheduleFilter>
					{
						new ScheduleFilter(nameField.FieldId, ScheduleFilterType.NotEqual, string.Empty),
						new ScheduleFilter(manufacturerField.FieldId, ScheduleFilterType.Equal, "VELTETEC"),
					});

					// With IsItemized false, rows that share manufacturer, type and name collapse
					// into one row, and the count column then shows their total.
					viewSchedule.Definition.SetSortGroupFields(new List<ScheduleSortGroupField>
					{
						new ScheduleSortGroupField(manufacturerField.FieldId, ScheduleSortOrder.Ascending),
						new ScheduleSortGroupField(typeField.FieldId, ScheduleSortOrder.Ascending),
						new ScheduleSortGroupField(nameField.FieldId, ScheduleSortOrder.Ascending),
					});

					viewSchedule.Definition.IsItemized = false;
				},
				TransactionNames.CreateSchedule);
		}

		public static void CreateSpecificationForAdskSchedule()
		{
			// Runs in its own transaction before the schedule transaction, so the type edits are
			// committed even if schedule creation later fails.
			RemoveAdskNameInCableTrayTypes();

			List<ViewSchedule> existScheduleList = FilterElementCollector.GetElementsOfClassIsNotElementType<ViewSchedule>()
				.Where(n => n.Name.StartsWith(CableTraysName))
				.ToList();
			var name = CableTraysName;
			if (existScheduleList.Any(n => n.Name == CableTraysName))
			{
				ViewSchedule lastViewSchedule = existScheduleList.OrderBy(n => n.Name.EndInt()).LastOrDefault();
				name = lastViewSchedule == null
					? $"{existScheduleList.LastOrDefault()?.Name ?? CableTraysName} {2}"
					: $"{lastViewSchedule.Name.TextWithoutEndInt()} {lastViewSchedule.Name.LastInt() + 1}";
			}

			ProcessingDocument.ExecuteTransaction(
				delegate
				{
					ViewSchedule viewSchedule = ViewSchedule.CreateSchedule(ProcessingDocument.CurrentDocument, new ElementId(BuiltInCategory.INVALID));
					viewSchedule.Name = name;
					ScheduleField groupingField = CreateField(viewSchedule, Guids.Adsk_Grouping);
					ScheduleField setField = CreateField(viewSchedule, Guids.Adsk_Set);
					ScheduleField floorField = CreateField(viewSchedule, Guids.Adsk_Floor);
					ScheduleField positionField = CreateField(viewSchedule, Guids.Adsk_Position);
					// Each combined field is inserted right after its two sources, which are then
					// hidden. The indices trace as: grouping 0, set 1, floor 2, position 3,
					// nameCableTray 4, name 5, combined 6; typeCableTray 7, type 8, combined 9;
					// partNrCableTray 10, partNr 11, combined 12.
					ScheduleField nameCableTrayField = CreateField(viewSchedule, Guids.NameCableTray);
					ScheduleField nameField = CreateField(viewSchedule, Guids.Adsk_Name);
					ScheduleField nameCombinedField = CreateCombinedField(viewSchedule, nameCableTrayField, nameField, 6);
					ScheduleField typeCableTrayField = CreateField(viewSchedule, Guids.TypeCableTray);
					ScheduleField typeField = CreateField(viewSchedule, Guids.Adsk_Type);
					ScheduleField typeCombinedField = CreateCombinedField(viewSchedule, typeCableTrayField, typeField, 9);
					ScheduleField partNrCableTrayField = CreateField(viewSchedule, Guids.PartNrCableTray);
					ScheduleField partNrField = CreateField(viewSchedule, Guids.Adsk_PartNr);
					ScheduleField partNrCombinedField = CreateCombinedField(viewSchedule, partNrCableTrayField, partNrField, 12);
					// Unlike the default schedule, the manufacturer here is the built-in type
					// parameter rather than a shared instance parameter, so the filter below tests
					// the type's value.
					ScheduleField manufacturerField = CreateField(viewSchedule, BuiltInParameter.ALL_MODEL_MANUFACTURER, false);
					ScheduleField unitField = CreateField(viewSchedule, Guids.Adsk_Unit);
					ScheduleField countField = CreateField(viewSchedule, Guids.Adsk_Count);
					ScheduleField weightElementField = CreateField(viewSchedule, Guids.Adsk_WeightElement);
					ScheduleField commentsField = CreateField(viewSchedule, BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, true);

					positionField.ColumnHeading = "Поз.";
					nameCombinedField.ColumnHeading = "Наименование и техническая характеристика";
					typeCombinedField.ColumnHeading = "Тип, марка, обозначение документа, опросного листа";
					partNrCombinedField.ColumnHeading = "Код продукции";
					manufacturerField.ColumnHeading = "Поставщик";
					unitField.ColumnHeading = "Ед. измерения";
					countField.ColumnHeading = "Кол.";
					weightElementField.ColumnHeading = "Масса 1 ед., кг";
					commentsField.ColumnHeading = "Примечание";

					positionField.SheetColumnWidth = 20d.MmToFeet();
					nameCombinedField.SheetColumnWidth = 130d.MmToFeet();
					typeCombinedField.SheetColumnWidth = 60d.MmToFeet();
					partNrCombinedField.SheetColumnWidth = 35d.MmToFeet();
					manufacturerField.SheetColumnWidth = 45d.MmToFeet();
					unitField.SheetColumnWidth = 20d.MmToFeet();
					countField.SheetColumnWidth = 20d.MmToFeet();
					weightElementField.SheetColumnWidth = 25d.MmToFeet();
					commentsField.SheetColumnWidth = 40d.MmToFeet();

					groupingField.IsHidden = true;
					setField.IsHidden = true;
					floorField.IsHidden = true;

					if(ProcessingDocument.CurrentDocument.Application.VersionNumber.FirstInt() < 2017)
						SetCountTotal2016(countField);
					else
						SetCountTotal2017(countField);

					// Rows without a unit value are dropped along with rows from other
					// manufacturers.
					viewSchedule.Definition.SetFilters(new List<ScheduleFilter>
					{
						new ScheduleFilter(manufacturerField.FieldId, ScheduleFilterType.Equal, "VELTETEC"),
						new ScheduleFilter(unitField.FieldId, ScheduleFilterType.NotEqual, string.Empty),
					});

					// Sorting uses the hidden source fields instead of the combined type column,
					// ordering first by the cable tray type value and then by the generic type
					// value.
					viewSchedule.Definition.SetSortGroupFields(new List<ScheduleSortGroupField>
					{
						new ScheduleSortGroupField(manufacturerField.FieldId, ScheduleSortOrder.Ascending),
						new ScheduleSortGroupField(typeCableTrayField.FieldId, ScheduleSortOrder.Ascending),
						new ScheduleSortGroupField(typeField.FieldId, ScheduleSortOrder.Ascending),
					});

					viewSchedule.Definition.IsItemized = false;
				},
				TransactionNames.CreateSchedule);
		}

		/// <summary>
		/// Selects cable tray types whose manufacturer equals the literal, ignoring case, and whose
		/// shared name parameter is not blank, then sets that name to an empty string. Because
		/// combined columns join values with no separator, these types then show only their cable
		/// tray name part. No transaction is opened when nothing matches.
		/// </summary>
		private static void RemoveAdskNameInCableTrayTypes()
		{
			List<CableTrayType> cableTrayTypes = FilterElementCollector.GetElementsOfClassIsElementType<CableTrayType>()
				.Where(n => n.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString()?.ToLower() == "veltetec"
							&& !string.IsNullOrWhiteSpace(n.get_Parameter(Guids.Adsk_Name)?.AsString()))
				.ToList();
			if(cableTrayTypes.Any())
			{
				ProcessingDocument.ExecuteTransaction(
					delegate
					{
						foreach (CableTrayType cableTrayType in cableTrayTypes)
						{
							cableTrayType.get_Parameter(Guids.Adsk_Name)?.Set(string.Empty);
						}
					},
					TransactionNames.ChangeType);
			}
		}

		/// <summary>
		/// Builds a column that concatenates the first field's value directly followed by the
		/// second's, with empty separators. The column is named from both field names joined by an
		/// underscore. It is inserted at the zero-based position given by index, and both source
		/// fields are hidden. The sources must already be in the definition, since their
		/// ParameterId values are read.
		/// </summary>
		private static ScheduleField CreateCombinedField(ViewSchedule viewSchedule, ScheduleField veltetecField, ScheduleField adskField, int index)
		{
			var paramData = TableCellCombinedParameterData.Create();
			paramData.ParamId = veltetecField.ParameterId;
			paramData.Separator = string.Empty;

			var paramData2 = TableCellCombinedParameterData.Create();
			paramData2.ParamId = adskField.ParameterId;
			paramData2.Separator = string.Empty;

			ScheduleField scheduleField = viewSchedule.Definition.InsertCombinedParameterField(
				new List<TableCellCombinedParameterData>
				{
					paramData,
					paramData2,
				},
				$"{veltetecField.GetName()}_{adskField.GetName()}",
				index);
			veltetecField.IsHidden = true;
			adskField.IsHidden = true;
			return scheduleField;
		}

		/// <summary>
		/// The 2016 total handling is done entirely by the Revit2016 helper.
		/// </summary>
		private static void SetCountTotal2016(ScheduleField scheduleField)
		{
			Revit2016.SetScheduleFieldTotal(scheduleField);
		}

		private static void SetCountTotal2017(ScheduleField scheduleField)
		{
			// Fields that cannot be totalled keep their current display type without any error.
			if(scheduleField.CanTotal())
				scheduleField.DisplayType = ScheduleFieldDisplayType.Totals;
		}

		/// <summary>
		/// Finds the first SharedParameterElement whose GUID matches and adds it as an instance
		/// field. A missing GUID raises KeyNotFoundException with the GUID in brackets in the
		/// message, and a null AddField result raises NullReferenceException.
		/// </summary>
		public static ScheduleField CreateField(ViewSchedule viewSchedule, Guid guid)
		{
			using(var fec = new FilteredElementCollector(viewSchedule.Document))
			{
				ElementId elementId = fec.OfClass(typeof(SharedParameterElement)).OfType<SharedParameterElement>().FirstOrDefault(n => n.GuidValue == guid)?.Id;
				if(elementId == null)
				{
					throw new KeyNotFoundException($"[{guid}]");
				}
				
				return viewSchedule.Definition.AddField(ScheduleFieldType.Instance, elementId) ??
					   throw new NullReferenceException(nameof(ScheduleField));
			}
		}

		public static ScheduleField CreateField(ViewSchedule viewSchedule, BuiltInParameter builtInParameter, bool isInstance)
		{
			var elementId = new ElementId(builtInParameter);
			// Returns null for a parameter that maps to the invalid id, and callers then receive
			// no field.
			if(elementId == ElementId.InvalidElementId) return null;

			// isInstance false reads the value from the element's type, as with the manufacturer
			// column.
			ScheduleFieldType scheduleFieldType = isInstance ? ScheduleFieldType.Instance : ScheduleFieldType.ElementType;
			return viewSchedule.Definition.AddField(scheduleFieldType, elementId);
		}

		public static void SetSorting(ViewSchedule viewSchedule, List<ScheduleField> fields)
		{
			// Null entries are skipped, and every field sorts ascending in list order. The call
			// replaces any sort/group fields already on the schedule.
			List<ScheduleSortGroupField> scheduleSortGroupFields = fields
				.Where(n => n != null)
				.Select(n => new ScheduleSortGroupField(n.FieldId, ScheduleSortOrder.Ascending))
				.ToList();
			viewSchedule.Definition.SetSortGroupFields(scheduleSortGroupFields);
		}
	}
}
