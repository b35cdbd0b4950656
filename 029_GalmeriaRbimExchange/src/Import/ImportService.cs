/*
 * Imports a model's elements and connectors into a document. It keeps, for each model id, a cache
 * that maps every object's global id string to the document element ids created for it. Execute
 * runs these steps in order: load the link data, dissolve the previously built group, add the
 * version suffix to family names, find or create the families, make global ids unique, then create
 * or update the instances in one transaction. It then groups the results, deletes elements whose
 * ids no longer appear, saves the cache back and reports the families that failed. _failedElements
 * is per-instance state: CreateFamilies fills it, and Execute empties it after showing it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.IdConformity;
using Galmeria.RbimExchange.Import.FamilyFactory;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using OS;
using Galmeria.Utils;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ImportService
    {
        private readonly ElementCreator _elementCreator;
        private readonly ConnectorCreator _connectorCreator;
        private readonly IPointBasedFamilyFactory _pointBasedFamilyFactory;
        private readonly ICurveBasedFamilyFactory _curveBasedFamilyFactory;
        /// <summary>
        /// Added to each element family name and connector name in UpdateFamiliesNames, so "Pipe"
        /// with version "2020" becomes "Pipe_2020".
        /// </summary>
        private readonly string _revitVersion;

        /// <summary>
        /// Holds the first element of each family group whose family could not be found, loaded
        /// from file or created by the point-based factory. GenerateErrorMessage reads it.
        /// </summary>
        private readonly List<Element> _failedElements = new List<Element>();

        public ImportService(
            ElementCreator elementCreator,
            ConnectorCreator connectorCreator,
            IPointBasedFamilyFactory pointBasedFamilyFactory,
            ICurveBasedFamilyFactory curveBasedFamilyFactory,
            string revitVersion)
        {
            Guard.ThrowIf.Argument.IsNull(elementCreator, nameof(elementCreator));
            Guard.ThrowIf.Argument.IsNull(connectorCreator, nameof(connectorCreator));
            Guard.ThrowIf.Argument.IsNull(pointBasedFamilyFactory, nameof(pointBasedFamilyFactory));
            Guard.ThrowIf.Argument.IsNull(curveBasedFamilyFactory, nameof(curveBasedFamilyFactory));
            Guard.ThrowIf.Argument.IsNull(revitVersion, nameof(revitVersion));

            _elementCreator = elementCreator;
            _connectorCreator = connectorCreator;
            _pointBasedFamilyFactory = pointBasedFamilyFactory;
            _curveBasedFamilyFactory = curveBasedFamilyFactory;
            _revitVersion = revitVersion;
        }

        /// <summary>
        /// The token stops the family loops early and is passed on to both creators. Grouping,
        /// removal and saving still run afterwards.
        /// </summary>
        public void Execute(Model model, IRevitDocument document, ProgressWindowViewModel progressWindowViewModel, CancellationToken token, string familiesPath)
        {
            Guard.ThrowIf.Argument.IsNull(model, nameof(model));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(progressWindowViewModel, nameof(progressWindowViewModel));
            Guard.ThrowIf.Argument.IsNull(familiesPath, nameof(familiesPath));

            var psLinkService = new PsLinkService();
            var linkData = psLinkService.Load(document);
            // When the link data holds no caches yet, a new outer dictionary is used. It reaches
            // linkData only at the save step below.
            var idConformityCacheByModelId = linkData.IdConformityCaches ?? new Dictionary<string, Dictionary<string, List<RevitElementId>>>();
            // A missing per-model cache is added to the outer dictionary, so it is saved along
            // with the others.
            if (!idConformityCacheByModelId.TryGetValue(model.Id, out Dictionary<string, List<RevitElementId>> idConformityCache))
            {
                idConformityCache = new Dictionary<string, List<RevitElementId>>();
                idConformityCacheByModelId.Add(model.Id, idConformityCache);
            }

            // The earlier group is dissolved first so its members can be updated or deleted one by
            // one. GetGroup may return null for a stale id, and the transaction is committed
            // either way.
            if (linkData.GroupId != null)
            {
                var group = document.GetGroup(linkData.GroupId);

                using (var transaction = document.CreateTransaction(Strings.РазбитиеГруппы))
                {
                    transaction.Start();

                    if (group != null)
                    {
                        group.UngroupMembers();
                    }

                    transaction.Commit();
                }
            }

            // This mutates the model in place and must run before CreateFamilies, which looks
            // families up by the suffixed names. Passing the same Model object to Execute twice
            // appends the suffix twice.
            UpdateFamiliesNames(model);

            CreateFamilies(progressWindowViewModel, document, token, model, familiesPath);

            // The maximum is elements plus connectors, for the two creators that follow.
            RefreshProgressWindowViewModel(progressWindowViewModel, Strings.ИмпортИзИнженерногоBim_а, model.Elements.Count + model.Connectors.Count);

            // Must run before creation, because cache keys are built from GlobalId.ToString().
            CreateUniqueIds(model);

            var fullIds = new List<string>();

            using (var transaction = document.CreateTransaction(Strings.СозданиеЭлемента))
            {
                const bool dlgBoxesFlag = true;
                // The three built-in failure kinds are registered before Start so they are handled
                // during the bulk creation.
                transaction.AddDeleteWarningFailurePreprocesor(new IFailureDefinitionId[]
                    {
                        document.Application.BuiltInFailures.InaccurateCurveBasedFamily,
                        document.Application.BuiltInFailures.InaccurateReferencePlane,
                        document.Application.BuiltInFailures.DuplicateInstances
                    },
                    dlgBoxesFlag);
                transaction.Start();
                // Each creator writes into idConformityCache and returns the keys it handled.
                // fullIds therefore lists the objects present in this import.
                fullIds.AddRange(_elementCreator.Create(document, model, progressWindowViewModel, token, familiesPath, idConformityCache));
                fullIds.AddRange(_connectorCreator.Create(document, model, progressWindowViewModel, token, familiesPath, idConformityCache));
                transaction.Commit();
            }

            using (var transaction = document.CreateTransaction(Strings.ПостроениеГруппы))
            {
                transaction.Start();

                var ids = new List<RevitElementId>();
                foreach (var id in fullIds)
                {
                    // The indexer throws KeyNotFoundException if a returned key has no cache
                    // entry, so every key the creators return must be in the cache.
                    ids.AddRange(idConformityCache[id]);
                }

                // When nothing was created, no group is made and GroupId keeps its previous value.
                if (ids.Any())
                {
                    var group = document.Create.CreateGroup(ids);
                    linkData.GroupId = group.Id;
                }

                transaction.Commit();
            }

            // Runs after grouping, so only cache entries absent from this import are deleted.
            RemoveElements(document, fullIds, idConformityCache);

            using (var transaction = document.CreateTransaction(Strings.СохранениеСловаряСоответствийИдентификаторов))
            {
                transaction.Start();

                // Assigned back because the outer dictionary may have been created fresh at the
                // start of this method.
                linkData.IdConformityCaches = idConformityCacheByModelId;
                psLinkService.Save(document, linkData);

                transaction.Commit();
            }

            // The dialog is shown once and the list is then cleared, so a reused service does not
            // repeat old failures.
            if (!_failedElements.IsEmpty())
            {
                var message = GenerateErrorMessage();
                document.Application.ShowTaskDialog(Strings.Ошибка, message.ToString());
                _failedElements.Clear();
            }
        }

        /// <summary>
        /// The message is a header, a blank line, one line per failed element with its family name
        /// and position, another blank line and a closing explanation.
        /// </summary>
        private StringBuilder GenerateErrorMessage()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(Strings.НеБылиИмпортированыСледующиеЭлементы);
            stringBuilder.AppendLine();

            foreach (var failedElement in _failedElements)
            {
                stringBuilder.AppendLine(
                    string.Format(Strings.ИмяСемейства_0_ПозицияЭлемента_1,
                        failedElement.FamilyName, GetStringRepresentation(failedElement.Position)));
            }

            stringBuilder.AppendLine();
            stringBuilder.AppendLine(Strings.ИмпортМогБытьНеВыполненИзЗаВысокойСложностиГеометрииЭлементаЛибоВRevitБылПереданНеПолныйМассивГранейЭлемента);

            return stringBuilder;
        }

        /// <summary>
        /// Each coordinate is converted to millimetres with four decimals, for example "X:
        /// 1500.0000; Y: 0.0000; Z: 300.0000".
        /// </summary>
        private string GetStringRepresentation(Position3D position)
        {
            return $"X: {position.X.GetValueInMm().Value:F4}; Y: {position.Y.GetValueInMm().Value:F4}; Z: {position.Z.GetValueInMm().Value:F4}";
        }

        /// <summary>
        /// Deletes the cache keys minus fullIds. For example, cache keys {a, b, c} with fullIds {a,
        /// c} delete b's elements and drop b from the cache. The keys are copied into a set first
        /// because the dictionary is modified inside the loop.
        /// </summary>
        private static void RemoveElements(IRevitDocument document, IEnumerable<string> fullIds, Dictionary<string, List<RevitElementId>> idConformityCache)
        {
            var ids = new HashSet<string>();
            foreach (var id in idConformityCache.Keys)
            {
                ids.Add(id);
            }

            fullIds.ForEach(id => ids.Remove(id));

            using (var transaction = document.CreateTransaction(Strings.УдалениеОбъектов))
            {
                transaction.Start();

                foreach (var id in ids)
                {
                    // The ids come from the cache's own keys, so this lookup finds each one.
                    if (idConformityCache.TryGetValue(id, out var elementIds))
                    {
                        elementIds.ForEach(document.Delete);
                        idConformityCache.Remove(id);
                    }
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// Elements and connectors are grouped by family name, so each family is resolved once
        /// using the first member's geometry. Progress counts groups, not objects.
        /// </summary>
        private void CreateFamilies(ProgressWindowViewModel progressWindowViewModel, IRevitDocument document, CancellationToken token,
            Model model, string familiesPath)
        {
            var elementsByFamilyName = model.Elements.GroupBy(element => element.FamilyName).ToList();
            var connectorsByFamilyName = model.Connectors.GroupBy(element => element.Name).ToList();
            RefreshProgressWindowViewModel(progressWindowViewModel, Strings.СозданиеСемейств, elementsByFamilyName.Count + connectorsByFamilyName.Count);

            foreach (var elementsWithSameFamily in elementsByFamilyName)
            {
                // On cancellation the remaining groups are skipped, with no failure recorded for
                // them.
                if (token.IsCancellationRequested)
                {
                    break;
                }

                var element = elementsWithSameFamily.First();
                // Lazy selection by index into model.GraphicObjects. It is only materialised when
                // a family has to be created.
                var graphics = element.GraphicIndices.Select(index => model.GraphicObjects[index]);

                var family = GetOrLoadFamily(element.FamilyName, document, familiesPath);
                // Creation is tried only when the family is neither in the document nor loadable
                // from file. If TryCreateFamily returns false, the group's first element is
                // recorded, and the created family itself is discarded.
                if (family == null && !_pointBasedFamilyFactory.TryCreateFamily(document, graphics.ToList(), element, element.FamilyName, familiesPath, out IRevitFamily _))
                {
                    _failedElements.Add(element);
                }

                progressWindowViewModel.Value++;
            }

            foreach (var elementsWithSameFamily in connectorsByFamilyName)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                var element = elementsWithSameFamily.First();
                var profiles = element.ProfileIndices.Select(index => model.ProfileObjects[index]);

                var family = GetOrLoadFamily(element.Name, document, familiesPath);
                // CreateFamily reports no result, so a connector family that fails here is never
                // added to _failedElements.
                if (family == null)
                {
                    _curveBasedFamilyFactory.CreateFamily(document, profiles.ToList(), element, element.Name, familiesPath);
                }

                progressWindowViewModel.Value++;
            }
        }

        /// <summary>
        /// Looks in the document first, then loads "&lt;familyPath&gt;/&lt;familyName&gt;.rfa" if
        /// that file exists. Returns null if neither works; for example, "Pipe_2020" is looked up
        /// as "Pipe_2020.rfa".
        /// </summary>
        private static IRevitFamily GetOrLoadFamily(
            string familyName,
            IRevitDocument document,
            string familyPath)
        {
            var fullFamilyPath = PathCombiner.Combine(familyPath, familyName + ".rfa");
            var family = document.GetFamily(familyName);
            if (family == null && File.Exists(fullFamilyPath))
            {
                family = document.LoadFamily(fullFamilyPath);
            }

            return family;
        }

        /// <summary>
        /// Resets the progress bar for a new phase: range 0..maxValue, value 0, determinate.
        /// </summary>
        private static void RefreshProgressWindowViewModel(ProgressWindowViewModel progressWindowViewModel, string message, int maxValue)
        {
            progressWindowViewModel.Message = message;
            progressWindowViewModel.MinValue = 0;
            progressWindowViewModel.MaxValue = maxValue;
            progressWindowViewModel.Value = 0;
            progressWindowViewModel.IsIndeterminate = false;
        }

        private void UpdateFamiliesNames(Model model)
        {
            model.Elements.ForEach(element => element.FamilyName = element.FamilyName + "_" + _revitVersion);

            model.Connectors.ForEach(connector => connector.Name = connector.Name + "_" + _revitVersion);
        }

        /// <summary>
        /// The first occurrence of a global id keeps it, and each later duplicate gets new
        /// EBimGlobalId(original, n) with n = 1, 2, and so on. Connectors are processed before
        /// elements and share one dictionary. Three connectors with id G become G, (G,1), (G,2),
        /// and an element also carrying G then gets (G,3).
        /// </summary>
        private static void CreateUniqueIds(Model model)
        {
            var globalIds = new Dictionary<EBimGlobalId, int>();

            foreach (var connector in model.Connectors)
            {
                if (globalIds.TryGetValue(connector.GlobalId, out var count))
                {
                    ++count;

                    globalIds[connector.GlobalId] = count;

                    connector.GlobalId = new EBimGlobalId(connector.GlobalId, count);
                }
                else
                {
                    globalIds.Add(connector.GlobalId, 0);
                }
            }

            foreach (var element in model.Elements)
            {
                if (globalIds.TryGetValue(element.GlobalId, out var count))
                {
                    ++count;

                    globalIds[element.GlobalId] = count;

                    element.GlobalId = new EBimGlobalId(element.GlobalId, count);
                }
                else
                {
                    globalIds.Add(element.GlobalId, 0);
                }
            }
        }
    }
}
