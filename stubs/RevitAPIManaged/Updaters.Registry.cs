// Stands in for the CAD host's dynamic model update API (Autodesk.Revit.DB: UpdaterId,
// UpdaterData, UpdaterRegistry, ChangeType) that the cable-tray suite's updaters use: the registry keeps
// the registered updaters and their triggers; running them on a change is the host's native work.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class UpdaterId
    {
        private readonly Guid _guid;

        public UpdaterId(AddInId addInId, Guid updaterGuid)
        {
            _guid = updaterGuid;
        }

        public Guid GetGUID() => _guid;
    }

    public partial class UpdaterData
    {
        private Document _document;
        private readonly List<ElementId> _added = new List<ElementId>();
        private readonly List<ElementId> _modified = new List<ElementId>();
        private readonly List<ElementId> _deleted = new List<ElementId>();

        public Document GetDocument() => _document;

        public ICollection<ElementId> GetAddedElementIds() => new List<ElementId>(_added);

        public ICollection<ElementId> GetModifiedElementIds() => new List<ElementId>(_modified);

        public ICollection<ElementId> GetDeletedElementIds() => new List<ElementId>(_deleted);
    }

    public partial class ChangeType
    {
        internal ChangeType(string kind)
        {
            Kind = kind;
        }

        internal string Kind { get; }
    }

    public partial class Element
    {
        public static ChangeType GetChangeTypeAny() => new ChangeType("Any");

        public static ChangeType GetChangeTypeElementAddition() => new ChangeType("ElementAddition");

        public static ChangeType GetChangeTypeElementDeletion() => new ChangeType("ElementDeletion");
    }

    public partial class UpdaterRegistry
    {
        private static readonly Dictionary<Guid, IUpdater> Updaters = new Dictionary<Guid, IUpdater>();
        private static readonly Dictionary<Guid, List<KeyValuePair<ElementFilter, ChangeType>>> Triggers = new Dictionary<Guid, List<KeyValuePair<ElementFilter, ChangeType>>>();

        private static Autodesk.Revit.Exceptions.FunctionId Function(string name)
            => new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUpdaterRegistry.cpp", 0, "Autodesk::Revit::DB::UpdaterRegistry::" + name);

        public static void RegisterUpdater(IUpdater updater, bool isOptional)
        {
            if (updater == null)
                throw new System.ArgumentNullException(nameof(updater));
            Guid id = updater.GetUpdaterId().GetGUID();
            if (Updaters.ContainsKey(id))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(Function("RegisterUpdater"), "The updater " + updater.GetUpdaterName() + " is already registered.");
            Updaters[id] = updater;
            Triggers[id] = new List<KeyValuePair<ElementFilter, ChangeType>>();
        }

        public static bool IsUpdaterRegistered(UpdaterId id) => id != null && Updaters.ContainsKey(id.GetGUID());

        public static void AddTrigger(UpdaterId id, ElementFilter filter, ChangeType change)
        {
            if (!IsUpdaterRegistered(id))
                throw new Autodesk.Revit.Exceptions.ArgumentException(Function("AddTrigger"), "The updater is not registered.", nameof(id));
            Triggers[id.GetGUID()].Add(new KeyValuePair<ElementFilter, ChangeType>(filter, change));
        }

        public static void RemoveAllTriggers(UpdaterId id)
        {
            if (IsUpdaterRegistered(id))
                Triggers[id.GetGUID()].Clear();
        }

        public static void UnregisterUpdater(UpdaterId id)
        {
            if (!IsUpdaterRegistered(id))
                throw new Autodesk.Revit.Exceptions.ArgumentException(Function("UnregisterUpdater"), "The updater is not registered.", nameof(id));
            Updaters.Remove(id.GetGUID());
            Triggers.Remove(id.GetGUID());
        }
    }
}
