using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using MiniExcelLibs;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Revit.Logic.Reports;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.ViewModel
{
    /// <summary>
    /// The bill of materials of the document's VELTETEC elements in three tables (cable trays,
    /// fittings and other parts, fasteners), counted by part number, and its export to an Excel
    /// workbook with one sheet per table.
    /// </summary>
    public class SpecificationViewModel : INotifyPropertyChanged
    {
        public const string SheetCableTrays = "Кабельные лотки";
        public const string SheetParts = "Детали";
        public const string SheetFasteners = "Крепёж";

        public SpecificationViewModel(Document doc)
        {
            SpecificationTools.Document = doc;
            var elements = new FilteredElementCollector(doc).WhereElementIsNotElementType().ToElements();
            CableTrays = Count(elements.OfType<CableTray>());
            Parts = Count(elements.OfType<FamilyInstance>().Where(IsFitting));
            Fasteners = Count(elements.OfType<FamilyInstance>().Where(n => !IsFitting(n)));
        }

        public List<Item> CableTrays { get; }

        public List<Item> Parts { get; }

        public List<Item> Fasteners { get; }

        public Action CloseAction { get; set; }

        public ICommand ExportToExcelCommand => new CommandHandler(() =>
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "VELTETEC.xlsx" };
            if (dialog.ShowDialog() != true) return;
            try
            {
                Export(dialog.FileName);
                CloseAction?.Invoke();
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        });

        public ICommand CloseCommand => new CommandHandler(() => CloseAction?.Invoke());

        /// <summary>
        /// Writes the three tables to the workbook, replacing it: one row per part number.
        /// </summary>
        public void Export(string path) => MiniExcel.SaveAs(path, new Dictionary<string, object>
        {
            [SheetCableTrays] = Rows(CableTrays),
            [SheetParts] = Rows(Parts),
            [SheetFasteners] = Rows(Fasteners)
        }, overwriteFile: true);

        private static bool IsFitting(FamilyInstance familyInstance)
            => familyInstance.Category?.Id.IntegerValue == (int)BuiltInCategory.OST_CableTrayFitting;

        private static List<Item> Count(IEnumerable<Element> elements)
            => SpecificationTools.GetCountedItems(SpecificationTools.GetItemInstances(elements));

        private static List<Dictionary<string, object>> Rows(IEnumerable<Item> items)
            => items.Select(item => new Dictionary<string, object>
            {
                ["Наименование"] = item.Name,
                ["Тип"] = item.Type,
                ["Артикул"] = item.PartNr,
                ["Производитель"] = item.Manufacturer,
                ["Ед. изм."] = item.Unit,
                ["Количество"] = item.CountResult,
                ["Масса"] = item.Weight,
                ["Упаковка"] = item.Packing
            }).ToList();

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
