/*
 * Builds report sheets in ProcessingDocument's current document. It picks a symbol while keeping
 * the user's previous choice when still valid, creates the sheet and places report family
 * instances on it. It works out the usable sheet area in feet and walks rows downward from a start
 * point. Report parameters are found by their current-culture name first and then by every
 * supported culture's name. Each row instance is cross-linked with its source element through
 * OwnerId and a JSON list in ReportIds, and the class guards against deleting report sheets while
 * they are open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using Newtonsoft.Json;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Helpers
{
	public static class ReportHelper
	{
		/// <summary>
		/// Keeps the previous symbol if the list still contains it. Otherwise it takes the first
		/// entry, or null for an empty list.
		/// </summary>
		public static SymbolProxy GetValidSymbol(IList<SymbolProxy> symbols, SymbolProxy oldSymbol)
		{
			return oldSymbol != null && symbols.Contains(oldSymbol) ? oldSymbol : symbols.FirstOrDefault();
		}
		
		/// <summary>
		/// When the old symbol is unusable, the first symbol whose name matches any
		/// FirstA3FilterStrings entry (Or mode) is preferred, and only then the first symbol
		/// overall.
		/// </summary>
		public static SymbolProxy GetValidSheetSymbol(IList<SymbolProxy> sheetSymbols, SymbolProxy oldSymbol)
		{
			return (oldSymbol == null || !sheetSymbols.Contains(oldSymbol)) ?
				BimEdElementFilter<SymbolProxy>.FilterElementNames(sheetSymbols, FilterMode.Or, ReportDefinition.FirstA3FilterStrings).FirstOrDefault() ?? sheetSymbols.FirstOrDefault() : oldSymbol;
		}
		
		/// <summary>
		/// Throws if the sheet symbol id resolves to no element. ViewSheet.Create opens no
		/// transaction here, so the caller must already hold one. The owner id is written only when
		/// the sheet has an OwnerId parameter.
		/// </summary>
		public static ViewSheet CreateSheet(ElementId sheetSymbolId, ReportDefinition reportDefinition)
		{
			_ = ProcessingDocument.GetElement(sheetSymbolId) ?? throw new NullReferenceException($"Element [{sheetSymbolId.IntegerValue}] does not exist.");
			var viewSheet = ViewSheet.Create(ProcessingDocument.CurrentDocument, sheetSymbolId);
			viewSheet.get_Parameter(Guids.OwnerId)?.Set(reportDefinition.Owner.Id.ToString());
			viewSheet.Name = reportDefinition.Title.RemoveRevitProhibitedSymbols();

			return viewSheet;
		}
		
		/// <summary>
		/// Places the instance at point on the sheet view within
		/// ProcessingDocument.ExecuteTransaction, and throws when the symbol is null or no instance
		/// results.
		/// </summary>
		public static FamilyInstance CreateReportInstance(ViewSheet viewSheet, FamilySymbol familySymbol, XYZ point)
		{
			if (familySymbol == null) throw new NullReferenceException(nameof(familySymbol));

			FamilyInstance familyInstance = null;
			ProcessingDocument.ExecuteTransaction(() =>
			{
				familyInstance = ProcessingDocument.CurrentDocument.Create.NewFamilyInstance(point, familySymbol, viewSheet);
			}, "Create Family Instance");
			
			if (familyInstance == null) throw new NullReferenceException(nameof(familyInstance));

			return familyInstance;
		}
		
		/// <summary>
		/// Ids that no longer resolve to a FamilyInstance are dropped.
		/// </summary>
		public static List<FamilyInstance> GetAllFamilyInstances(Report report) => report.AllDataInstanceIds
			.Select(ProcessingDocument.GetElementAs<FamilyInstance>)
			.Where(n => n != null)
			.ToList();
		
		/// <summary>
		/// Coordinates run from zero, not from the outline's minimum corner. Start X is fields.Left
		/// and start Y is the height (Top − Bottom) less fields.Top. Finish X is the width less
		/// fields.Right and finish Y is fields.Bottom. For example, a height of 297 mm with
		/// fields.Top of 5 mm gives start Y = 292 mm, converted to feet.
		/// </summary>
		public static (XYZ sheetStartPoint, XYZ sheetFinishPoint) GetSheetPoints(ViewSheet viewSheet, Size fields)
		{
			var sheetSize = new Size(viewSheet.Outline.Min.U.FeetToMm(), viewSheet.Outline.Max.U.FeetToMm(), viewSheet.Outline.Max.V.FeetToMm(), viewSheet.Outline.Min.V.FeetToMm());
			var yStart = fields.Left.MmToFeet();
			var yBegin = sheetSize.Top.MmToFeet() - sheetSize.Bottom.MmToFeet() - fields.Top.MmToFeet();
			var sheetStartPoint = new XYZ(yStart, yBegin, 0);
			var yFinish = sheetSize.Right.MmToFeet() - sheetSize.Left.MmToFeet() - fields.Right.MmToFeet();
			var yEnd = fields.Bottom.MmToFeet();
			var sheetFinishPoint = new XYZ(yFinish, yEnd, 0);

			return (sheetStartPoint, sheetFinishPoint);
		}
		
		/// <summary>
		/// The limit is the finish point's Y, which is the bottom margin and the lowest Y in the
		/// usable area.
		/// </summary>
		public static double GetSheetLimit((XYZ sheetStartPoint, XYZ sheetFinishPoint) sheetPoints)
		{
			var (_, sheetFinishPoint) = sheetPoints;
			return sheetFinishPoint.Y;
		}
		
		/// <summary>
		/// Returns the height in Revit internal feet, falling back to 10 mm converted to feet when
		/// no height parameter exists.
		/// </summary>
		public static double GetReportItemSize(this FamilyInstance reportItemInstance) => GetHeightParameter(reportItemInstance)?.AsDouble() ?? 10.0.MmToFeet();

		/// <summary>
		/// Looks up the Adsk_Size_Height GUID, the annotated name and "Height" on the symbol or the
		/// instance, then tries each supported culture's localized Height name.
		/// </summary>
		private static Parameter GetHeightParameter(FamilyInstance reportItemInstance)
		{
			var result = ParameterUtils.GetSymbolOrInstanceParameter(reportItemInstance, Guids.Adsk_Size_Height, ParametersAnnotation.Height, "Height");
			if (result != null) return result;
			
			var names = ResourceManagerHelper.GetSupportedCulturesStrings(typeof(ParametersAnnotation), nameof(ParametersAnnotation.Height));
			foreach (var name in names)
			{
				result = ParameterUtils.GetSymbolOrInstanceParameter(reportItemInstance, name);
				if (result != null) return result;
			}
			return null;
		}

		/// <summary>
		/// Writes value into the data-height parameter found below, and does nothing when none
		/// exists.
		/// </summary>
		public static void SetReportItemDataWidth(this FamilyInstance reportItemInstance, double value)
		{
			var parameter =  GetInstanceDataHeightParameter(reportItemInstance);
			parameter?.Set(value);
		}
		
		/// <summary>
		/// Only instance parameters are searched, by the current-culture name and then by every
		/// supported culture's name.
		/// </summary>
		private static Parameter GetInstanceDataHeightParameter(FamilyInstance reportItemInstance)
		{
			var result = reportItemInstance.LookupParameter(ParametersAnnotation.DataHeight);
			if (result != null) return result;
			
			var names = ResourceManagerHelper.GetSupportedCulturesStrings(typeof(ParametersAnnotation), nameof(ParametersAnnotation.DataHeight));
			foreach (var name in names)
			{
				result = reportItemInstance.LookupParameter(name);
				if (result != null) return result;
			}
			return null;
		}

		/// <summary>
		/// Moves down by lowering Y, so (1, 5, 0) with an offset of 0.5 becomes (1, 4.5, 0).
		/// </summary>
		public static XYZ MovePoint(XYZ point, double offset) => point.Add(GetOffsetPoint(offset));
		
		private static XYZ GetOffsetPoint(double offset) => new XYZ(0, -offset, 0);
		
		/// <summary>
		/// Writes 1 for the last row and 0 otherwise, but only when the stored integer differs.
		/// </summary>
		public static void SetLastDataParameters(FamilyInstance dataInstance, bool isLast)
		{
			var parameter = GetLastRowParameter(dataInstance);
			if (parameter == null) return;
			
			var currentValue = parameter.AsInteger();
			var newValue = isLast ? 1 : 0;
			if (currentValue != newValue) parameter.Set(newValue);
		}
		
		/// <summary>
		/// The fallback search, unlike the first lookup, also checks the symbol. It returns null
		/// when no name matches.
		/// </summary>
		private static Parameter GetLastRowParameter(FamilyInstance dataInstance)
		{
			var result = dataInstance.LookupParameter(ParametersAnnotation.LastRow);
			if (result != null) return result;
			
			var names = ResourceManagerHelper.GetSupportedCulturesStrings(typeof(ParametersAnnotation), nameof(ParametersAnnotation.LastRow));
			foreach (var name in names)
			{
				result = ParameterUtils.GetSymbolOrInstanceParameter(dataInstance, name);
				if (result != null)
				{
					break;
				}
			}
			return result;
		}
		
		public static void BindReportItem(FamilyInstance dataInstance, BimEdElement reportSource)
		{
			BindItemToSource(dataInstance, reportSource);
			BindSourceToItem(dataInstance, reportSource);
		}
		
		/// <summary>
		/// The row stores its source's id as text in OwnerId.
		/// </summary>
		private static void BindItemToSource(FamilyInstance dataInstance, BimEdElement reportSource) => dataInstance.get_Parameter(Guids.OwnerId).Set(reportSource.Id.ToString());
		
		/// <summary>
		/// The source element must have a ReportIds parameter or this throws. The row id is
		/// appended to the JSON list held there.
		/// </summary>
		private static void BindSourceToItem(FamilyInstance dataInstance, BimEdElement reportSource)
		{
			var element = ProcessingDocument.GetElement(reportSource.Id);
			var parameter = element.get_Parameter(Guids.ReportIds) ?? throw new NullReferenceException($"[{element.Id}] {element.Name}, {nameof(Parameter)}: [{Guids.ReportIds}] {nameof(Guids.ReportIds)}");
			var reportsAsString = parameter.AsString();

			var reportItems = new List<ReportReference>();
			try
			{
				// Empty or whitespace text and a JSON null both become an empty list. Unparsable
				// text is logged and the list starts empty, so the old text is replaced when the
				// new list is saved.
				reportItems = string.IsNullOrWhiteSpace(reportsAsString) ? new List<ReportReference>() : JsonConvert.DeserializeObject<List<ReportReference>>(reportsAsString) ?? new List<ReportReference>();
			}
			catch (JsonReaderException)
			{
				//старый формат данных, без привязки к экземпляру в спецификации
				Logger.Warn($"Old data format. {nameof(reportsAsString)}: {reportsAsString}");
			}
			// If the list already holds an entry with this row's id, nothing is written.
			if (reportItems.Any(n => n.ReportItemId == dataInstance.Id.IntegerValue)) return;

			reportItems.Add(new ReportReference(dataInstance.Id.IntegerValue));
			var newValueParameter = JsonConvert.SerializeObject(reportItems);
			parameter.Set(newValueParameter);
		}
		
		/// <summary>
		/// Проверка на удаление спецификации
		/// </summary>
		public static bool CheckReportDelete(IEnumerable<UIView> openUiViews, IEnumerable<int> sheetInstanceIds)
		{
			// Returns false and shows an error only when the count of sheet ids found among open
			// views equals the open view count. For example, with 3 open views of which 2 are
			// listed sheets, 2 ≠ 3 gives true. With no open views, 0 = 0 gives false.
			var openUiViewIds = openUiViews.Select(n => n.ViewId.IntegerValue);
			if (sheetInstanceIds.Count(n => openUiViewIds.Contains(n)) != openUiViewIds.Count())
			{
				//ок
				return true;
			}
			
			MessageBox.Show(DialogTexts.ErrorReportDelete);
			return false;
		}
		
		/// <summary>
		/// Only ViewSheet elements are deleted. The ref parameters hand the new active view id and
		/// open view list back to the caller. doc.Delete needs the caller's open transaction.
		/// </summary>
		public static void DeleteSheetInstance(int id, ref ElementId activeViewId, ref IList<UIView> openUiViews)
		{
			var doc = ProcessingDocument.CurrentDocument;
			var uiDoc = ProcessingDocument.CurrentUIDocument;
			var elemId = new ElementId(id);
			var element = doc.GetElement(elemId);
			if (!(element is ViewSheet viewSheet)) return;
				
			if (activeViewId == elemId)
			{
				// The copy is needed because C# lambdas cannot capture ref parameters.
				var idActiveViewClone = activeViewId;
				var activeUiView = openUiViews.FirstOrDefault(n => n.ViewId == idActiveViewClone);
				activeUiView?.Close();
				// Once the sheet's view is closed, Revit has picked another active view, so the id
				// and the open view list are read again.
				activeViewId = uiDoc.ActiveView.Id;
				openUiViews = uiDoc.GetOpenUIViews();
			}
			doc.Delete(elemId);
		}
	}
}
