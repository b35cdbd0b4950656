// Stands in for the CAD host's schedules (Autodesk.Revit.DB.ViewSchedule, ScheduleDefinition,
// ScheduleField, ScheduleSortGroupField, ScheduleFilter, TableData, TableSectionData,
// TableCellCombinedParameterData): a schedule's table, sorting, filters and typed fields live in the
// host's native schedule (creating a schedule and its schedulable fields: Views.Telmelia.cs); the parts
// a caller sets on a field, sort or filter are kept.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class ViewSchedule
    {
        private static Exception Native() => new NotSupportedException("Schedules live in the host's native document.");

        public string KeyScheduleParameterName { get; set; }

        public static ViewSchedule CreateKeySchedule(Document document, ElementId categoryId) => throw Native();

        public TableData GetTableData() => throw Native();

        public string GetCellText(SectionType sectionType, int row, int column) => throw Native();
    }

    public partial class ScheduleDefinition
    {
        private static Exception Native() => new NotSupportedException("Schedules live in the host's native document.");

        public bool IsItemized { get; set; } = true;

        public bool IsKeySchedule { get; internal set; }

        public ElementId CategoryId { get; internal set; }

        public ScheduleField AddField(ScheduleFieldType fieldType, ElementId parameterId) => throw Native();

        public ScheduleField InsertCombinedParameterField(IList<TableCellCombinedParameterData> data, string name, int index) => throw Native();

        public void SetFilters(IList<ScheduleFilter> filters) => throw Native();

        public void SetSortGroupFields(IList<ScheduleSortGroupField> fields) => throw Native();
    }

    public partial class ScheduleField
    {
        public string ColumnHeading { get; set; }

        public double SheetColumnWidth { get; set; }

        public bool IsHidden { get; set; }

        public ScheduleFieldId FieldId { get; internal set; }

        public ElementId ParameterId { get; internal set; }

        internal string Name { get; set; }

        public string GetName() => Name;
    }

    public partial class ScheduleSortGroupField
    {
        public ScheduleSortGroupField(ScheduleFieldId fieldId, ScheduleSortOrder sortOrder)
        {
            FieldId = fieldId;
            SortOrder = sortOrder;
        }

        public ScheduleFieldId FieldId { get; set; }

        public ScheduleSortOrder SortOrder { get; set; }
    }

    public partial class ScheduleFilter
    {
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, string value)
        {
            FieldId = fieldId;
            FilterType = filterType;
            Value = value;
        }

        public ScheduleFieldId FieldId { get; set; }

        public ScheduleFilterType FilterType { get; set; }

        public string Value { get; internal set; }
    }

    public partial class TableData
    {
        private readonly Dictionary<SectionType, TableSectionData> _sections = new Dictionary<SectionType, TableSectionData>();

        public TableSectionData GetSectionData(SectionType sectionType) =>
            _sections.TryGetValue(sectionType, out var section) ? section : _sections[sectionType] = new TableSectionData();
    }

    public partial class TableSectionData
    {
        internal TableSectionData()
        {
        }

        public int NumberOfRows { get; internal set; }

        public int NumberOfColumns { get; internal set; }
    }

    public partial class TableCellCombinedParameterData
    {
        private TableCellCombinedParameterData()
        {
        }

        public static TableCellCombinedParameterData Create() => new TableCellCombinedParameterData();

        public ElementId ParamId { get; set; }

        public string Separator { get; set; }
    }
}
