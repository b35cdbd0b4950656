/*
 * Revit command that builds a multi-category specification schedule for cable trays and parts
 * inside a transaction group. CreateDefaultSpecificationSchedule chooses a view name that is not
 * yet taken and adds shared-parameter columns by GUID plus the built-in comments column. It then
 * sets headings and widths, hides three columns and totals the count column in the way the running
 * Revit version supports. Finally it filters and sorts the rows and turns itemizing off. A missing
 * shared parameter makes CreateField throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.ValteVio2016;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Schedule
{
	[Transaction(TransactionMode.Manual)]
	internal class CreateSchedule : IExternalCommand
	{
		internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(MethodBase.GetCurrentMethod()?.DeclaringType);

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				var document = commandData.Application.ActiveUIDocument.Document;
				CheckSharedParameters.Check(document);

				ProcessingDocument.CurrentDocument = document;

				// The return sits inside the using block but after Assimilate, so the group is
				// closed before Succeeded is returned; an exception disposes the group
				// unassimilated.
				using (var transactionGroup = new TransactionGroup(document, TransactionNames.CableTrayType))
				{
					transactionGroup.Start();
					CreateDefaultSpecificationSchedule(document);
					transactionGroup.Assimilate();

					return Result.Succeeded;
				}
			}
			catch (Exception exception)
			{
				Logger.Error(exception);
				return Result.Failed;
			}
		}


		/// <summary>
		/// The whole body is handed to the document.Transaction helper together with the
		/// CreateSchedule name.
		/// </summary>
		public void CreateDefaultSpecificationSchedule(Document document) => document.Transaction(() =>
		{
			// An invalid category id makes Revit create a multi-category schedule, not one tied to
			// a single category.
			var viewSchedule = ViewSchedule.CreateSchedule(document, new ElementId(BuiltInCategory.INVALID));
			var scheduleName = "VELTETEC - Спецификация кабельных лотков и деталей";
			using (var viewCollector = new FilteredElementCollector(document))
			{
				var viewNames = new HashSet<string>(viewCollector.OfClass(typeof(Autodesk.Revit.DB.View)).Select(n => n.Name));
				// The set of view names is collected once before this loop runs. If the base name
				// and its "(2)" form are both taken, index 2 fails, index 3 is tried, and the
				// "(3)" name is used.
				for (var index = 2; viewNames.Contains(scheduleName); index++)
					scheduleName = $"VELTETEC - Спецификация кабельных лотков и деталей ({index})";
			}
			viewSchedule.Name = scheduleName;

			// Columns appear in the order AddField is called, so these calls fix the column order.
			// Each CreateField call throws KeyNotFoundException if its GUID has no shared
			// parameter element.
			var fieldGouping = CreateField(viewSchedule, Guids.Adsk_Grouping);
			var fieldSet = CreateField(viewSchedule, Guids.Adsk_Set);
			var fieldFloor = CreateField(viewSchedule, Guids.Adsk_Floor);

			var fieldPosition = CreateField(viewSchedule, Guids.Adsk_Position);
			var fieldName = CreateField(viewSchedule, Guids.Adsk_Name);
			var fieldType = CreateField(viewSchedule, Guids.Adsk_Type);
			var fieldPartNr = CreateField(viewSchedule, Guids.Adsk_PartNr);
			var fieldManufacturer = CreateField(viewSchedule, Guids.Adsk_Manufacturer);
			var fieldUnit = CreateField(viewSchedule, Guids.Adsk_Unit);
			var fieldCount = CreateField(viewSchedule, Guids.Adsk_Count);
			var fieldWeightElement = CreateField(viewSchedule, Guids.Adsk_WeightElement);

			var fieldComments = CreateField(viewSchedule, BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, true);

			fieldPosition.ColumnHeading = "Поз.";
			fieldName.ColumnHeading = "Наименование и техническая характеристика";
			fieldType.ColumnHeading = "Тип, марка, обозначение документа, опросного листа";
			fieldPartNr.ColumnHeading = "Код продукции";
			fieldManufacturer.ColumnHeading = "Поставщик";
			fieldUnit.ColumnHeading = "Ед. измерения";
			fieldCount.ColumnHeading = "Кол.";
			fieldWeightElement.ColumnHeading = "Масса 1 ед., кг";
			fieldComments.ColumnHeading = "Примечание";

			// Widths are given in millimetres and converted to feet, Revit's internal length unit;
			// the nine columns add up to 395 mm.
			fieldPosition.SheetColumnWidth = 20d.MmToFeet();
			fieldName.SheetColumnWidth = 130d.MmToFeet();
			fieldType.SheetColumnWidth = 60d.MmToFeet();
			fieldPartNr.SheetColumnWidth = 35d.MmToFeet();
			fieldManufacturer.SheetColumnWidth = 45d.MmToFeet();
			fieldUnit.SheetColumnWidth = 20d.MmToFeet();
			fieldCount.SheetColumnWidth = 20d.MmToFeet();
			fieldWeightElement.SheetColumnWidth = 25d.MmToFeet();
			fieldComments.SheetColumnWidth = 40d.MmToFeet();

			// Hidden fields stay in the schedule definition but show no column.
			fieldGouping.IsHidden = true;
			fieldSet.IsHidden = true;
			fieldFloor.IsHidden = true;

			// For a version string such as "2016", the first number is below 2017, so the
			// Revit2016 helper sets the total; newer versions use the field's DisplayType.
			if (document.Application.VersionNumber.FirstInt() < 2017)
				SetCountTotal2016(fieldCount);
			else
				SetCountTotal2017(fieldCount);

			// GreaterThan against an empty string drops rows with an empty name. Only rows whose
			// manufacturer equals "VELTETEC" remain.
			viewSchedule.Definition.SetFilters(new List<ScheduleFilter>
			{
				new ScheduleFilter(fieldName.FieldId, ScheduleFilterType.GreaterThan, string.Empty),
				new ScheduleFilter(fieldManufacturer.FieldId, ScheduleFilterType.Equal, "VELTETEC")
			});

			// Rows are sorted ascending by manufacturer, then type, then name. With itemizing off,
			// elements whose sort values are equal are merged into one row, and the count column
			// shows their total.
			viewSchedule.Definition.SetSortGroupFields(new List<ScheduleSortGroupField>
			{
				new ScheduleSortGroupField(fieldManufacturer.FieldId, ScheduleSortOrder.Ascending),
				new ScheduleSortGroupField(fieldType.FieldId, ScheduleSortOrder.Ascending),
				new ScheduleSortGroupField(fieldName.FieldId, ScheduleSortOrder.Ascending),
			});

			viewSchedule.Definition.IsItemized = false;
		}, TransactionNames.CreateSchedule);

		private static void SetCountTotal2016(ScheduleField scheduleField) => Revit2016.SetScheduleFieldTotal(scheduleField);

		private static void SetCountTotal2017(ScheduleField scheduleField)
		{
			// If the field cannot be totalled, its display type is left unchanged.
			if (scheduleField.CanTotal())
				scheduleField.DisplayType = ScheduleFieldDisplayType.Totals;
		}

		/// <summary>The method finds the GUID parameter and adds it to the view schedule</summary>
		/// <param name="viewSchedule">View schedule</param>
		/// <param name="guid">GUID parameter</param>
		public ScheduleField CreateField(ViewSchedule viewSchedule, Guid guid)
		{
			// Scans the document's shared parameter elements and takes the first one whose GUID
			// matches; the KeyNotFoundException message puts the GUID in brackets.
			using (var collector = new FilteredElementCollector(viewSchedule.Document))
			{
				var elementId = collector
					.OfClass(typeof(SharedParameterElement))
					.OfType<SharedParameterElement>()
					.FirstOrDefault(n => n.GuidValue == guid)?.Id;

				if (elementId == null)
				{
					throw new KeyNotFoundException($"[{guid}]");
				}

				var parameterId = elementId;

				// Always added as an instance field, whatever the parameter is bound to.
				var scheduleField = viewSchedule.Definition.AddField(ScheduleFieldType.Instance, parameterId);

				if (scheduleField == null)
					throw new NullReferenceException(nameof(ScheduleField));

				return scheduleField;
			}
		}

		/// <summary>The method finds the BUILT-IN parameter and adds it to the view schedule</summary>
		/// <param name="viewSchedule">View schedule</param>
		/// <param name="builtInParameter">BUILT-IN parameter</param>
		/// <param name="isInstance">true - parameter in instance else in type</param>
		public ScheduleField CreateField(ViewSchedule viewSchedule, BuiltInParameter builtInParameter, bool isInstance)
		{
			// Unlike the GUID overload, an invalid id gives null here and no exception.
			var parameterId = new ElementId(builtInParameter);
			if (parameterId == ElementId.InvalidElementId)
				return null;

			var type = isInstance
				? ScheduleFieldType.Instance
				: ScheduleFieldType.ElementType;

			return viewSchedule.Definition.AddField(type, parameterId);
		}


		/// <summary>Method for setting sorting in a view schedule</summary>
		/// <param name="viewSchedule">View schedule</param>
		/// <param name="fields">List columns</param>
		public void SetSorting(ViewSchedule viewSchedule, List<ScheduleField> fields)
		{
			// Null fields are dropped, and the rest become ascending sort keys in list order;
			// SetSortGroupFields replaces whatever sorting the schedule already has.
			var groupFields = fields
				.Where(n => n != null)
				.Select(n => new ScheduleSortGroupField(n.FieldId, ScheduleSortOrder.Ascending))
				.ToList();

			viewSchedule.Definition.SetSortGroupFields(groupFields);
		}
	}
}
