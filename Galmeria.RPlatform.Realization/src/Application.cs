using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RPlatform.Realization.Geometry;

namespace Galmeria.RPlatform.Realization.Application
{
    /// <summary>The host application as the add-in sees it; new family documents are the host's.</summary>
    public sealed class RevitApplication : IRevitApplication
    {
        public IBuiltInCategories BuiltInCategories { get; } = new BuiltInCategories();

        public IBuiltInParameters BuiltInParameters { get; } = new BuiltInParameters();

        private readonly Autodesk.Revit.ApplicationServices.Application _application;

        public RevitApplication(Autodesk.Revit.ApplicationServices.Application application)
        {
            _application = application;
        }

        public IBuiltInFailures BuiltInFailures { get; } = new RevitBuiltInFailures();

        public IRevitDocument NewFamilyDocument(string templateFileName)
        {
            var document = _application.NewFamilyDocument(templateFileName);
            return document == null ? null : new RevitDocument(document, this);
        }

        public void ShowTaskDialog(string title, string message) => TaskDialog.Show(title, message);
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

    /// <summary>The host's failure definitions that the import deletes as warnings.</summary>
    public sealed class RevitBuiltInFailures : IBuiltInFailures
    {
        public IFailureDefinitionId InaccurateCurveBasedFamily { get; } = new RevitFailureDefinitionId(Autodesk.Revit.DB.BuiltInFailures.InaccurateFailures.InaccurateCurveBasedFamily);

        public IFailureDefinitionId InaccurateReferencePlane { get; } = new RevitFailureDefinitionId(Autodesk.Revit.DB.BuiltInFailures.InaccurateFailures.InaccurateRefPlane);

        public IFailureDefinitionId DuplicateInstances { get; } = new RevitFailureDefinitionId(Autodesk.Revit.DB.BuiltInFailures.OverlapFailures.DuplicateInstances);

        private sealed class RevitFailureDefinitionId : IFailureDefinitionId
        {
            public RevitFailureDefinitionId(FailureDefinitionId id)
            {
                Guid = id.Guid;
            }

            public Guid Guid { get; }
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
    /// A named transaction of the host document (the host's Transaction). Warnings asked for are
    /// deleted by the transaction's failures preprocessor instead of stopping the commit.
    /// </summary>
    public sealed class RevitTransaction : IRevitTransaction
    {
        private readonly Transaction _transaction;

        public RevitTransaction(Document document, string name)
        {
            Guard.ThrowIf.Argument.IsNullOrEmpty(name, nameof(name));

            _transaction = new Transaction(document, name);
        }

        public void Start() => _transaction.Start();

        public void Commit() => _transaction.Commit();

        public void AddDeleteWarningFailurePreprocesor(IEnumerable<IFailureDefinitionId> failures, bool dlgBoxesFlag)
        {
            var options = _transaction.GetFailureHandlingOptions();
            options.SetFailuresPreprocessor(new DeleteWarningsPreprocessor(failures.Select(f => f.Guid)));
            options.SetForcedModalHandling(dlgBoxesFlag);
            _transaction.SetFailureHandlingOptions(options);
        }

        public void Dispose() => _transaction.Dispose();

        private sealed class DeleteWarningsPreprocessor : IFailuresPreprocessor
        {
            private readonly HashSet<Guid> _ids;

            public DeleteWarningsPreprocessor(IEnumerable<Guid> ids)
            {
                _ids = new HashSet<Guid>(ids);
            }

            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                foreach (var message in failuresAccessor.GetFailureMessages())
                {
                    if (message.GetSeverity() == FailureSeverity.Warning && _ids.Contains(message.GetFailureDefinitionId().Guid))
                    {
                        failuresAccessor.DeleteWarning(message);
                    }
                }

                return FailureProcessingResult.Continue;
            }
        }
    }

    /// <summary>
    /// A host document as the add-in sees it, over the host's document: its elements through the
    /// host's collectors, creation through its creation factories, transactions through the host's.
    /// The storage services' texts are kept with the document for the session.
    /// </summary>
    public sealed class RevitDocument : IRevitDocument, IProjectInformationStorage
    {
        private static readonly ConditionalWeakTable<Document, Dictionary<Guid, string>> Storages = new ConditionalWeakTable<Document, Dictionary<Guid, string>>();

        public RevitDocument(Document document, IRevitApplication application)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(application, nameof(application));

            HostDocument = document;
            Application = application;
        }

        internal Document HostDocument { get; }

        public string Title => HostDocument.Title;

        public IRevitApplication Application { get; }

        public string Read(Guid schemaId)
        {
            return Storages.GetOrCreateValue(HostDocument).TryGetValue(schemaId, out var data) ? data : null;
        }

        public void Write(Guid schemaId, string data)
        {
            Storages.GetOrCreateValue(HostDocument)[schemaId] = data;
        }

        public IRevitView ActiveView => HostDocument.ActiveView == null ? null : new RevitView(HostDocument.ActiveView);
        public IRevitFilter Filter => new RevitFilter(this);
        public IRevitCreate Create => new RevitCreate(this);
        public IRevitFamilyManager FamilyManager => new RevitFamilyManager(HostDocument.FamilyManager);
        public IRevitFamilyItemFactory FamilyItemFactory => new RevitFamilyItemFactory(HostDocument.FamilyCreate);
        public IRevitFamily OwnerFamily => HostDocument.OwnerFamily == null ? null : new RevitFamily(HostDocument.OwnerFamily, this);
        public IGeometryFactory GeometryFactory => new RevitGeometryFactory(this);
        public IRevitTransaction CreateTransaction(string name) => new RevitTransaction(HostDocument, name);
        public void Delete(RevitElementId id) => HostDocument.Delete(id.ToHost());
        public void SaveAs(string path, ISaveAsOptions options) => HostDocument.SaveAs(path, ((RevitSaveAsOptions)options).HostOptions);
        public void Close(bool saveModified) => HostDocument.Close(saveModified);

        public IRevitFamily GetFamily(string name)
        {
            var family = new FilteredElementCollector(HostDocument).OfClass(typeof(Family)).ToElements().FirstOrDefault(f => f.Name == name);
            return family == null ? null : new RevitFamily((Family)family, this);
        }

        public IRevitFamily LoadFamily(string path)
        {
            return HostDocument.LoadFamily(path, out Family family) ? new RevitFamily(family, this) : null;
        }

        public IRevitFamily LoadFamily(IRevitDocument project)
        {
            var target = (RevitDocument)project;
            var family = HostDocument.LoadFamily(target.HostDocument);
            return family == null ? null : new RevitFamily(family, target);
        }

        public IRevitFamilyInstance GetFamilyInstance(RevitElementId id) => Wrap<FamilyInstance, IRevitFamilyInstance>(id, e => new RevitFamilyInstance(e, this));
        public IRevitFamilySymbol GetFamilySymbol(RevitElementId id) => Wrap<FamilySymbol, IRevitFamilySymbol>(id, e => new RevitFamilySymbol(e, this));
        public IRevitGroup GetGroup(RevitElementId id) => Wrap<Group, IRevitGroup>(id, e => new RevitGroup(e, this));
        public IRevitMaterial GetMaterial(RevitElementId id) => Wrap<Material, IRevitMaterial>(id, e => new RevitMaterial(e, this));

        private TResult Wrap<THost, TResult>(RevitElementId id, Func<THost, TResult> wrap) where THost : Element where TResult : class
        {
            return HostDocument.GetElement(id.ToHost()) is THost element ? wrap(element) : null;
        }
    }
}
