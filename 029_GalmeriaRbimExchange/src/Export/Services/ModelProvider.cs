/*
 * Reads a project document and turns it into a Model for export. GetModel takes a fresh builder
 * from the factory on each call. It converts the document's levels and the chosen kind of spatial
 * element through the injected factories. When the settings ask for it, it also gathers graphic
 * elements, their graphics and the materials those graphics use. The flushMessageQueue callback
 * and the token are passed on to the factories that do the converting. Each stage checks the
 * token, and a cancelled run returns null instead of a partial model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galmeria.Extensions;
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Factories.Interfaces;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting.Interfaces;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Types.Architecture;
using Galmeria.RBim.RPlatform.Types.Common;
using Galmeria.RBim.RPlatform.Types.Mechanical;

namespace Galmeria.RbimExchange.Export.Services;

public sealed class ModelProvider : IModelProvider
{
    private readonly IModelBuilderFactory _modelBuilderFactory;
    private readonly ILevelFactory _levelFactory;
    private readonly ISpatialElementFactory _spatialElementFactory;
    private readonly IGraphicsInfoFactory _graphicsInfoFactory;

    public ModelProvider(
        IModelBuilderFactory modelBuilderFactory,
        ILevelFactory levelFactory,
        ISpatialElementFactory spatialElementFactory,
        IGraphicsInfoFactory graphicsInfoFactory)
    {
        Guard.ThrowIf.Argument.IsNull(modelBuilderFactory, nameof(modelBuilderFactory));
        Guard.ThrowIf.Argument.IsNull(levelFactory, nameof(levelFactory));
        Guard.ThrowIf.Argument.IsNull(spatialElementFactory, nameof(spatialElementFactory));
        Guard.ThrowIf.Argument.IsNull(graphicsInfoFactory, nameof(graphicsInfoFactory));
        _modelBuilderFactory = modelBuilderFactory;
        _levelFactory = levelFactory;
        _spatialElementFactory = spatialElementFactory;
        _graphicsInfoFactory = graphicsInfoFactory;
    }

    public Model? GetModel(
        IRevitDocument document,
        IExtractModelSettings extractModelSettings,
        Action flushMessageQueue,
        CancellationToken token)
    {
        Guard.ThrowIf.Argument.IsNull(document, nameof(document));
        Guard.ThrowIf.Argument.IsNull(extractModelSettings, nameof(extractModelSettings));
        Guard.ThrowIf.Argument.IsNull(flushMessageQueue, nameof(flushMessageQueue));
        var modelBuilder = _modelBuilderFactory.Create();
        // Levels are sorted by elevation in millimetres, and this same ordered list is reused for
        // the graphics step.
        var revitLevels = document.Filter.Levels()
            .OrderBy(l => l.Elevation.GetValueInMm()!.Value).ToList();
        var levels = _levelFactory.Create(revitLevels, flushMessageQueue, token);
        if (token.IsCancellationRequested)
            return null;
        var spatialElements = _spatialElementFactory.Create(GetSpatialElements(document, extractModelSettings.SpatialElementType), flushMessageQueue, token);
        if (token.IsCancellationRequested)
            return null;
        modelBuilder.Add(levels);
        modelBuilder.Add(spatialElements);
        if (extractModelSettings.IncludeGraphicElements)
        {
            ExtractGraphicElements(document, extractModelSettings, revitLevels, modelBuilder, flushMessageQueue, token);
        }
        // Cancellation during graphic extraction is caught here, because ExtractGraphicElements
        // returns without signalling it.
        return token.IsCancellationRequested ? null : modelBuilder.Build();
    }

    private IReadOnlyCollection<ISpatialElement> GetSpatialElements(IRevitDocument document,
        SpatialElementType spatialElementType)
    {
        switch (spatialElementType)
        {
            case SpatialElementType.Room:
                // Only rooms or spaces that have a level and at least one boundary segment are
                // exported; the rest are dropped here.
                return document.Filter.Rooms().Where(r => r.RevitLevel != null && r.GetBoundarySegments().Any())
                    .ToList();
            case SpatialElementType.Space:
                return document.Filter.Spaces().Where(s => s.RevitLevel != null && s.GetBoundarySegments().Any())
                    .ToList();
            default:
                throw new ArgumentOutOfRangeException(nameof(spatialElementType), "Unknown spatial element type");
        }
    }

    private void ExtractGraphicElements(IRevitDocument document, IExtractModelSettings extractModelSettings, IReadOnlyList<IRevitLevel> revitLevels, IModelBuilder modelBuilder, Action flushMessageQueue, CancellationToken token)
    {
        // A hash set, so an element found both by category and as a family instance reaches the
        // graphics factory once.
        var outgoingElements = new HashSet<IRevitElement>();
        var revitElements = document.Filter.GetElements(extractModelSettings.GetCategories(document));
        if (token.IsCancellationRequested)
            return;
        // Keeps family instances whose category is in none of the excluded categories. The
        // excluded list is fetched from the settings again for each instance, because the call
        // sits inside the lambda. The query is lazy and runs only when added to the set below.
        var familyAnnotations = document.Filter.FamilyInstances().Where(i => extractModelSettings
            .GetExcludingFamilyInstanceCategories(document).All(categoryId => !Equals(categoryId, i.CategoryId)));
        if (token.IsCancellationRequested)
            return;
        outgoingElements.AddRange(familyAnnotations);
        outgoingElements.AddRange(revitElements);
        var materials = new List<int>();
        // With no elements, or when the factory reports failure, no graphics are added and the
        // material list stays empty. That empty list is still added to the builder.
        if (outgoingElements.Any() && _graphicsInfoFactory.TryCreate(outgoingElements, revitLevels, document, flushMessageQueue, token, out var graphicsInfo))
        {
            modelBuilder.Add(graphicsInfo!.GraphicElements);
            modelBuilder.Add(graphicsInfo.Graphics);
            materials.AddRange(graphicsInfo.Graphics.Values.Select(x => x.MaterialId));
        }
        // Several graphics can share one material, so ids are deduplicated before each one is
        // looked up once in the document.
        materials = materials.Distinct().ToList();
        var elementMaterials = materials.Select(x => ExtractMaterial(document, x)).ToList();
        modelBuilder.Add(elementMaterials);
    }

    private ElementMaterial ExtractMaterial(IRevitDocument document, int materialId)
    {
        var revitMaterial = document.GetMaterial(new RevitElementId(materialId));

        // A material id with no material in the document becomes grey (127, 127, 127) with
        // transparency 0, so every referenced id still gets an entry.
        if (revitMaterial == null)
            return new ElementMaterial(materialId, 127, 127, 127, 0);

        return new ElementMaterial(materialId, revitMaterial.Color.Red, revitMaterial.Color.Green,
            revitMaterial.Color.Blue, revitMaterial.Transparency);
    }
}
