/*
 * Extracts two kinds of export data from platform elements: an installation point in millimetres,
 * and triangle meshes grouped by material id. For family instances both paths depend on
 * TryGetSymbolGeometry, so an instance without a geometry instance gets a zero point and no
 * meshes. GetMeshViews collects the top-level geometry objects and skips those styled as the
 * lighting fixture source. It walks nested geometry instances with a stack and merges triangles
 * into one MeshView per material id through the shared FillMeshViewsDictionary helpers.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Services;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.Geometry.Objects.Mesh;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RBim.RPlatform.General;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Galmeria.RbimExchange.Export.Extensions
{
    internal static class RevitElementExtensions
    {
        /// <summary>
        /// Picks the point by element kind. Family instances use their transform origin,
        /// point-located elements their position, and curve-located elements the curve point with
        /// the lowest Z. Anything else gets Point3D.Zero.
        /// </summary>
        internal static Point3D GetInstallationPoint(this IRevitElement revitElement)
        {
            ////https://www.valteviodocs.com/2018/4d340c50-b750-346c-3ad6-e13020a96a58.htm

            if (revitElement is IRevitFamilyInstance familyInstance)
            {
                if (familyInstance.TryGetSymbolGeometry(out var symbolGeometry))
                {
                    // An empty symbol geometry yields the zero point. In that case
                    // GetGeometryObjects takes the element's own geometry instead, and
                    // GraphicsInfoFactory likewise uses a default rotation.
                    return symbolGeometry.IsEmpty()
                        ? Point3D.Zero
                        : familyInstance.GetTransform().Origin.ToPointInMm();
                }

                return Point3D.Zero;
            }

            var location = revitElement.Location;

            if (location is IRevitLocationPoint locationPoint)
            {
                var point = locationPoint.Position;
                return new Point3D(point.X.GetValueInMm().Value, point.Y.GetValueInMm().Value,
                    point.Z.GetValueInMm().Value);
            }

            if (location is IRevitLocationCurve locationCurve)
            {
                // The curve point with the smallest Z in millimetres is taken, e.g. points at Z
                // 3000 and 500 give the one at 500; a null result falls back to zero.
                var position = locationCurve.Curve.GetPoints().ElementWithMin(p => p.Z.GetValueInMm().Value);
                return position == null
                    ? Point3D.Zero
                    : new Point3D(position.X.GetValueInMm().Value, position.Y.GetValueInMm().Value,
                        position.Z.GetValueInMm().Value);
            }

            return Point3D.Zero;
        }

        internal static IReadOnlyList<MeshView> GetMeshViews(this IRevitElement revitElement, IRevitDocument document)
        {
            // Keyed by material id so that triangles of one material from different geometry
            // objects end up in a single MeshView.
            var meshes = new Dictionary<int, MeshView>();
            var geometryObjects = GetGeometryObjects(revitElement);
            foreach (var geometryObject in geometryObjects)
            {
                var category = geometryObject.GetGraphicStyleCategory(document);
                // IsValid is checked first, so an invalid category is never compared against the
                // lighting fixture source category.
                if (category.IsValid && category.Equals(document.Application.BuiltInCategories.LightingFixtureSource))
                {
                    continue;
                }

                var currentMeshes = GetMeshViews(geometryObject);
                foreach (var mesh in currentMeshes)
                {
                    FillMeshViewsDictionary(meshes, mesh.MaterialId, mesh.Triangles);
                }
            }

            return meshes.Values.ToList();
        }

        /// <summary>
        /// A family instance uses its symbol geometry or, when that is empty, the element's
        /// geometry minus nested geometry instances. An instance with no geometry instance at all
        /// yields an empty list, and other elements return all their geometry.
        /// </summary>
        private static IEnumerable<IGeometryObject> GetGeometryObjects(IRevitElement revitElement)
        {
            var geometryObjects = new List<IGeometryObject>();
            if (revitElement is IRevitFamilyInstance familyInstance)
            {
                if (familyInstance.TryGetSymbolGeometry(out var symbolGeometry))
                {
                    geometryObjects.AddRange(symbolGeometry.IsEmpty()
                        ? revitElement.GetGeometry().Where(geometryObject => !(geometryObject is IGeometryInstance))
                        : symbolGeometry);
                }
                else
                {
                    return geometryObjects;
                }
            }
            else
            {
                geometryObjects = revitElement.GetGeometry().ToList();
            }

            return geometryObjects;
        }

        /// <summary>
        /// Depth-first walk with an explicit stack. Geometry instances are replaced by the objects
        /// of their symbol geometry, triangle-bearing objects add their triangles per material, and
        /// other objects are ignored.
        /// </summary>
        private static IEnumerable<MeshView> GetMeshViews(IGeometryObject geometryObject)
        {
            var meshes = new Dictionary<int, MeshView>();

            var stack = new Stack<IGeometryObject>();
            stack.Push(geometryObject);

            while (stack.Any())
            {
                geometryObject = stack.Pop();
                if (geometryObject is IGeometryInstance item)
                {
                    var geometryElement = item.GetSymbolGeometry();
                    if (geometryElement is null)
                    {
                        continue;
                    }

                    geometryElement.ForEach(stack.Push);
                }
                else if (geometryObject is IComposedOfTriangles composedGeometryObject)
                {
                    FillMeshViewsDictionary(meshes, composedGeometryObject.GetTrianglesWithMaterialId());
                }
            }

            return meshes.Values;
        }

        private static void FillMeshViewsDictionary(IDictionary<int, MeshView> meshes,
            IReadOnlyDictionary<int, ReadOnlyCollection<MeshTriangle>> trianglesWithMaterials)
        {
            foreach (var trianglesWithMaterial in trianglesWithMaterials)
            {
                var materialId = trianglesWithMaterial.Key;
                var triangles = trianglesWithMaterial.Value;
                FillMeshViewsDictionary(meshes, materialId, triangles);
            }
        }

        /// <summary>
        /// Empty triangle collections return early, so no MeshView is ever created for a material
        /// without triangles.
        /// </summary>
        private static void FillMeshViewsDictionary(IDictionary<int, MeshView> meshes, int materialId,
            IReadOnlyCollection<MeshTriangle> triangles)
        {
            if (triangles.IsEmpty())
            {
                return;
            }

            if (!meshes.TryGetValue(materialId, out var currentMeshView))
            {
                currentMeshView = new MeshView(materialId);
                meshes.Add(materialId, currentMeshView);
            }

            currentMeshView.AddTriangles(triangles);
        }
    }
}
