// Stands in for the CAD host's views that the facade add-ins create (Autodesk.Revit.DB.ViewSchedule,
// ScheduleDefinition, SchedulableField, ViewSection.CreateReferenceCallout) and for element
// geometry and references they read (Element.get_BoundingBox, Reference(Element),
// FilteredElementCollector.ToElementIds): a new schedule offers a field per parameter of the
// category's elements, keeps the fields added and the grouped headers; a callout is a new section
// view of the plan referring to the other view.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class ViewSchedule
    {
        internal ScheduleDefinition m_definition;
        internal readonly List<(int top, int left, int bottom, int right, string caption)> m_groupHeaders = new List<(int, int, int, int, string)>();

        public unsafe static ViewSchedule CreateSchedule(Document document, ElementId categoryId)
        {
            var schedule = new ViewSchedule((global::DBViewSchedule*)null) { Name = "Schedule" };
            var parameterIds = document.m_elements.Values.Where(element => element.Category?.Id?.IntegerValue == categoryId.IntegerValue)
                .SelectMany(element => element.Parameters.Cast<Parameter>().Concat(document.GetElement(element.GetTypeId()) is Element type ? type.Parameters.Cast<Parameter>() : Enumerable.Empty<Parameter>()))
                .Where(parameter => parameter.Id != null).Select(parameter => parameter.Id).GroupBy(id => id.IntegerValue).Select(group => group.First());
            schedule.m_definition = new ScheduleDefinition((global::ScheduleSchema*)null, true);
            schedule.m_definition.m_schedulable.AddRange(parameterIds.Select(id => new SchedulableField { ParameterId = id }));
            document.AddNewElement(schedule);
            return schedule;
        }

        public ScheduleDefinition Definition
        {
            get { return m_definition; }
        }

        public void GroupHeaders(int top, int left, int bottom, int right, string caption)
        {
            m_groupHeaders.Add((top, left, bottom, right, caption));
        }
    }

    public partial class ScheduleDefinition
    {
        internal readonly List<SchedulableField> m_schedulable = new List<SchedulableField>();
        internal readonly List<SchedulableField> m_fields = new List<SchedulableField>();

        public IList<SchedulableField> GetSchedulableFields()
        {
            return new List<SchedulableField>(m_schedulable);
        }

        public void AddField(SchedulableField field)
        {
            m_fields.Add(field);
        }
    }

    public partial class SchedulableField
    {
        public ElementId ParameterId { get; internal set; }
    }

    public partial class ViewSection : View
    {
        public ElementId ReferencedViewId { get; internal set; }

        public static void CreateReferenceCallout(Document document, ElementId parentViewId, ElementId viewIdToReference, XYZ point1, XYZ point2)
        {
            var callout = new ViewSection { ReferencedViewId = viewIdToReference, OwnerViewId = parentViewId, ViewType = ViewType.Section };
            document.AddNewElement(callout);
        }
    }

    public partial class Reference
    {
        public unsafe Reference(Element element)
            : this((global::Pick*)null, null, null)
        {
            ElementId = element.Id;
        }
    }
}
