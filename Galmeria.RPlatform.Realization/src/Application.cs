using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;

namespace Galmeria.RPlatform.Realization.Application
{
    /// <summary>The host application as the add-in sees it.</summary>
    public sealed class RevitApplication : IRevitApplication
    {
        public IBuiltInCategories BuiltInCategories { get; } = new BuiltInCategories();

        public IBuiltInParameters BuiltInParameters { get; } = new BuiltInParameters();

        public IBuiltInFailures BuiltInFailures => throw HostLacks("failure definitions");

        public IRevitDocument NewFamilyDocument(string templateFileName) => throw HostLacks("family documents");

        public void ShowTaskDialog(string title, string message) => TaskDialog.Show(title, message);

        internal static NotSupportedException HostLacks(string what)
        {
            return new NotSupportedException($"The host's API here has no {what}.");
        }
    }

    /// <summary>
    /// The host's built-in categories by the names the add-in uses (each is the host category
    /// OST_&lt;name&gt;); a category the host does not have is RevitElementId.Invalid.
    /// </summary>
    public sealed class BuiltInCategories : IBuiltInCategories
    {
        public RevitElementId DuctCurves => Get();
        public RevitElementId DuctInsulations => Get();
        public RevitElementId DuctLining => Get();
        public RevitElementId FlexDuctCurves => Get();
        public RevitElementId PipeCurves => Get();
        public RevitElementId PipeInsulations => Get();
        public RevitElementId FlexPipeCurves => Get();
        public RevitElementId CableTray => Get();
        public RevitElementId Conduit => Get();
        public RevitElementId Walls => Get();
        public RevitElementId Cornices => Get();
        public RevitElementId Floors => Get();
        public RevitElementId Roofs => Get();
        public RevitElementId RoofSoffit => Get();
        public RevitElementId Fascia => Get();
        public RevitElementId Gutter => Get();
        public RevitElementId Ceilings => Get();
        public RevitElementId SlabEdge => Get();
        public RevitElementId Ramps => Get();
        public RevitElementId Stairs => Get();
        public RevitElementId StairsRailing => Get();
        public RevitElementId StructuralFraming => Get();
        public RevitElementId StructuralFoundation => Get();
        public RevitElementId CurtaSystem => Get();
        public RevitElementId CurtainSystems => Get();
        public RevitElementId CurtainWallPanels => Get();
        public RevitElementId CurtainWallMullions => Get();
        public RevitElementId Topography => Get();
        public RevitElementId SecurityDevices => Get();
        public RevitElementId Mass => Get();
        public RevitElementId GenericModel => Get();
        public RevitElementId ReferenceLines => Get();
        public RevitElementId LightingFixtureSource => Get();

        private static readonly ConcurrentDictionary<string, RevitElementId> Cache =
            new ConcurrentDictionary<string, RevitElementId>();

        private static RevitElementId Get([CallerMemberName] string name = null)
        {
            return Cache.GetOrAdd(name, n => Enum.TryParse("OST_" + n, out BuiltInCategory category)
                ? new RevitElementId((int)category)
                : RevitElementId.Invalid);
        }
    }

    public sealed class BuiltInParameters : IBuiltInParameters
    {
        public RevitElementId MaterialId { get; } = new RevitElementId((int)BuiltInParameter.MATERIAL_ID_PARAM);

        public RevitElementId InstanceComments { get; } = new RevitElementId((int)BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);
    }

    /// <summary>
    /// Writes a failed command's exception to BugReports.log in the temp folder (the maker's bug
    /// tracker is not served), and shows it when asked.
    /// </summary>
    public sealed class BugSender : IBugSender
    {
        public void SendBug(Exception exception, bool showDialog)
        {
            Guard.ThrowIf.Argument.IsNull(exception, nameof(exception));

            File.AppendAllText(Path.Combine(Path.GetTempPath(), "BugReports.log"), $"{DateTime.Now:O} {exception}{Environment.NewLine}");
            if (showDialog)
            {
                TaskDialog.Show(exception.GetType().Name, exception.Message);
            }
        }
    }

    /// <summary>
    /// A named transaction of the document. The host's API here keeps no undo history, so it only
    /// keeps the order: started once, then committed once.
    /// </summary>
    public sealed class RevitTransaction : IRevitTransaction
    {
        private bool _started;
        private bool _committed;

        public RevitTransaction(string name)
        {
            Guard.ThrowIf.Argument.IsNullOrEmpty(name, nameof(name));

            Name = name;
        }

        public string Name { get; }

        public void Start()
        {
            if (_started)
            {
                throw new InvalidOperationException($"Transaction '{Name}' has already started.");
            }

            _started = true;
        }

        public void Commit()
        {
            if (!_started || _committed)
            {
                throw new InvalidOperationException($"Transaction '{Name}' is not running.");
            }

            _committed = true;
        }

        public void AddDeleteWarningFailurePreprocesor(IEnumerable<IFailureDefinitionId> failures, bool dlgBoxesFlag)
        {
            // The host here raises no warnings to delete.
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A host document as the add-in sees it. The host's API here holds only the document's title,
    /// kind and application: the members that need its elements, geometry or creation
    /// throw NotSupportedException. The storage services' texts are kept with the document for the
    /// session.
    /// </summary>
    public sealed class RevitDocument : IRevitDocument, IProjectInformationStorage
    {
        private static readonly ConditionalWeakTable<Document, Dictionary<Guid, string>> Storages = new ConditionalWeakTable<Document, Dictionary<Guid, string>>();

        private readonly Document _document;

        public RevitDocument(Document document, IRevitApplication application)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(application, nameof(application));

            _document = document;
            Application = application;
        }

        public string Title => _document.Title;

        public IRevitApplication Application { get; }

        public string Read(Guid schemaId)
        {
            return Storages.GetOrCreateValue(_document).TryGetValue(schemaId, out var data) ? data : null;
        }

        public void Write(Guid schemaId, string data)
        {
            Storages.GetOrCreateValue(_document)[schemaId] = data;
        }

        public IRevitView ActiveView => throw RevitApplication.HostLacks("views");
        public IRevitFilter Filter => throw RevitApplication.HostLacks("element collectors");
        public IRevitCreate Create => throw RevitApplication.HostLacks("element creation");
        public IRevitFamilyManager FamilyManager => throw RevitApplication.HostLacks("family manager");
        public IRevitFamilyItemFactory FamilyItemFactory => throw RevitApplication.HostLacks("family item factory");
        public IRevitFamily OwnerFamily => throw RevitApplication.HostLacks("owner family");
        public IGeometryFactory GeometryFactory => throw RevitApplication.HostLacks("geometry creation");
        public IRevitTransaction CreateTransaction(string name) => new RevitTransaction(name);
        public void Delete(RevitElementId id) => throw RevitApplication.HostLacks("element deletion");
        public void SaveAs(string path, ISaveAsOptions options) => throw RevitApplication.HostLacks("document saving");
        public void Close(bool saveModified) => throw RevitApplication.HostLacks("document closing");
        public IRevitFamily GetFamily(string name) => throw RevitApplication.HostLacks("families");
        public IRevitFamily LoadFamily(string path) => throw RevitApplication.HostLacks("family loading");
        public IRevitFamily LoadFamily(IRevitDocument project) => throw RevitApplication.HostLacks("family loading");
        public IRevitFamilyInstance GetFamilyInstance(RevitElementId id) => throw RevitApplication.HostLacks("family instances");
        public IRevitFamilySymbol GetFamilySymbol(RevitElementId id) => throw RevitApplication.HostLacks("family symbols");
        public IRevitGroup GetGroup(RevitElementId id) => throw RevitApplication.HostLacks("groups");
        public IRevitMaterial GetMaterial(RevitElementId id) => throw RevitApplication.HostLacks("materials");
    }
}
