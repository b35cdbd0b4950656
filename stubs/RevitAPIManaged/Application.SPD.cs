// Stands in for the CAD host's application, failure handling and export entry points as a program
// without the host's window drives them (Autodesk.Revit.ApplicationServices.Application, the failure
// API, OpenOptions, Options, FilteredElementCollector, CustomExporter, UnitUtils, the light groups):
// values are kept as set; what needs the host's engine (opening a model file, walking a view's
// geometry) is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        private static readonly List<global::Autodesk.Revit.DB.IFailuresProcessor> s_failuresProcessors = new List<global::Autodesk.Revit.DB.IFailuresProcessor>();
        private readonly List<string> m_journal = new List<string>();

        public event EventHandler<global::Autodesk.Revit.DB.Events.ProgressChangedEventArgs> ProgressChanged;

        public static void RegisterFailuresProcessor(global::Autodesk.Revit.DB.IFailuresProcessor processor)
        {
            s_failuresProcessors.Add(processor);
        }

        public void WriteJournalComment(string comment, bool timeStamp)
        {
            m_journal.Add(timeStamp ? DateTime.Now.ToString("s") + " " + comment : comment);
        }

        /// <summary>Opening a model file needs the host's engine, which is not here.</summary>
        public global::Autodesk.Revit.DB.Document OpenDocumentFile(global::Autodesk.Revit.DB.ModelPath modelPath, global::Autodesk.Revit.DB.OpenOptions openOptions)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException("The CAD host's engine is not installed on this machine.");
        }
    }
}

namespace Autodesk.Revit.DB.Events
{
    public partial class ProgressChangedEventArgs
    {
        internal ProgressChangedEventArgs(ProgressStage stage, bool cancellable)
        {
            Stage = stage;
            Cancellable = cancellable;
        }

        public ProgressStage Stage { get; }

        public bool Cancellable { get; }

        public bool IsCancelled { get; private set; }

        public void Cancel()
        {
            IsCancelled = true;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class FailuresAccessor
    {
        internal List<FailureMessageAccessor> Messages { get; } = new List<FailureMessageAccessor>();
        internal Dictionary<FailureMessageAccessor, IList<FailureResolutionType>> Attempts { get; } = new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>>();
        internal FailureSeverity Severity { get; set; }

        public FailureSeverity GetSeverity() { return Severity; }

        public IList<FailureMessageAccessor> GetFailureMessages() { return Messages.ToList(); }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        {
            IList<FailureResolutionType> attempts;
            return Attempts.TryGetValue(failure, out attempts) ? attempts : new List<FailureResolutionType>();
        }

        public void DeleteAllWarnings()
        {
            Messages.RemoveAll(m => m.Severity == FailureSeverity.Warning);
        }
    }

    public partial class FailureMessageAccessor
    {
        internal string DescriptionText { get; set; }
        internal FailureSeverity Severity { get; set; }
        internal ICollection<ElementId> FailingElementIds { get; } = new List<ElementId>();

        public string GetDescriptionText() { return DescriptionText; }

        public ICollection<ElementId> GetFailingElementIds() { return FailingElementIds; }
    }

    public partial class OpenOptions
    {
        public OpenOptions() { }

        public DetachFromCentralOption DetachFromCentralOption { get; set; }
    }

    public partial class CustomExporter
    {
        public CustomExporter(Document document, IExportContext context)
        {
        }

        public bool IncludeFaces { get; set; } = true;

        /// <summary>Walking a view's geometry needs the host's engine, which is not here.</summary>
        public void Export(View3D view)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException("The CAD host's engine is not here to walk the view.");
        }

        /// <summary>Walking views' geometry needs the host's engine, which is not here.</summary>
        public void Export(IList<ElementId> viewIds)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException("The CAD host's engine is not here to walk the views.");
        }
    }

    public static class UnitUtils
    {
        /// <summary>Converts a value between length units: feet, inches (decimal or fractional), metres, centimetres, millimetres.</summary>
        public static double Convert(double value, DisplayUnitType from, DisplayUnitType to)
        {
            return value * FeetPer(from) / FeetPer(to);
        }

        private static double FeetPer(DisplayUnitType unit)
        {
            switch (unit)
            {
                case DisplayUnitType.DUT_DECIMAL_FEET: return 1.0;
                case DisplayUnitType.DUT_DECIMAL_INCHES:
                case DisplayUnitType.DUT_FRACTIONAL_INCHES: return 1.0 / 12.0;
                case DisplayUnitType.DUT_METERS: return 1.0 / 0.3048;
                case DisplayUnitType.DUT_CENTIMETERS: return 1.0 / 30.48;
                case DisplayUnitType.DUT_MILLIMETERS: return 1.0 / 304.8;
                default: throw new Autodesk.Revit.Exceptions.ArgumentException("Not a length unit: " + unit);
            }
        }
    }
}

namespace Autodesk.Revit.DB.Lighting
{
    public partial class LightGroup
    {
        internal LightGroup(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }

        internal ICollection<ElementId> Lights { get; } = new List<ElementId>();

        public ICollection<ElementId> GetLights() { return Lights; }
    }

    public partial class LightGroupManager
    {
        private static readonly Dictionary<Document, LightGroupManager> s_managers = new Dictionary<Document, LightGroupManager>();
        internal List<LightGroup> Groups { get; } = new List<LightGroup>();

        /// <summary>Dimmers by "viewId/lightId"; lights not listed are at 1.</summary>
        internal Dictionary<string, double> Dimmers { get; } = new Dictionary<string, double>();

        /// <summary>Lights and groups switched off, by "viewId/id".</summary>
        internal HashSet<string> Off { get; } = new HashSet<string>();

        private LightGroupManager() { }

        public static LightGroupManager GetLightGroupManager(Document document)
        {
            LightGroupManager manager;
            if (!s_managers.TryGetValue(document, out manager))
            {
                manager = new LightGroupManager();
                s_managers.Add(document, manager);
            }
            return manager;
        }

        public LightGroup[] GetGroups() { return Groups.ToArray(); }

        /// <summary>The dimmer of a light in a view; 1 unless set.</summary>
        public double GetLightDimmer(ElementId viewId, ElementId lightId)
        {
            double dimmer;
            return Dimmers.TryGetValue(Key(viewId, lightId), out dimmer) ? dimmer : 1.0;
        }

        public bool IsLightOn(ElementId viewId, ElementId lightId) { return !Off.Contains(Key(viewId, lightId)); }

        public bool IsLightGroupOn(ElementId viewId, ElementId groupId) { return !Off.Contains(Key(viewId, groupId)); }

        internal static string Key(ElementId viewId, ElementId id) { return viewId.IntegerValue + "/" + id.IntegerValue; }
    }
}
