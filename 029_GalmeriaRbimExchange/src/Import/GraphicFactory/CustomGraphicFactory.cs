/*
 * Builds tessellated geometry from an EBimCustomGraphic made of shell entities, each with its own
 * mesh and color. Each shell gets a material named materialName_index. Its faces are read from a
 * flat encoded face list and offset by the graphic's center. They are rotated by a rotation
 * composed from the Z, Y and X angles, and faces with more than three vertices are split into
 * triangles. One shared builder is reused for every shell: it opens, fills, closes and builds a
 * face set, and the objects it yields are appended to a single result list.
 */
namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize.Shapes;
    using Galmeria.Geometry.Objects;

    /// <inheritdoc cref="IGraphicFactoryBase" />
    [GraphicFactory(typeof(EBimCustomGraphic))]
    public sealed class CustomGraphicFactory : GraphicFactory<EBimCustomGraphic>
    {
        /// <inheritdoc cref="GraphicFactory{T}.Create" />
        public override IReadOnlyList<IGeometryObject> Create(
            EBimCustomGraphic customGraphic, 
            IRevitDocument document, 
            string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(customGraphic, nameof(customGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var faceFactory = document.GeometryFactory.TessellatedFaceFactory;
            var builder = document.GeometryFactory.TessellatedShapeBuilder;
            var geometryObjectFactory = document.GeometryFactory.GeometryObjectFactory;
            var transformFactory = document.GeometryFactory.TransformFactory;

            // Composed as in the cone factory: Z first, then Y and X with negated angles.
            var rotationMatrix = transformFactory.CreateRotationAtPoint(
                Vector3D.ZAxis,
                customGraphic.RotationAngles.ZAxisRotationAngle,
                Position3D.Zero);
            rotationMatrix = rotationMatrix.Multiply(
                transformFactory.CreateRotationAtPoint(
                    Vector3D.YAxis,
                    -customGraphic.RotationAngles.YAxisRotationAngle,
                    Position3D.Zero));
            rotationMatrix = rotationMatrix.Multiply(
                transformFactory.CreateRotationAtPoint(
                    Vector3D.XAxis,
                    -customGraphic.RotationAngles.XAxisRotationAngle,
                    Position3D.Zero));
            var objects = new List<IGeometryObject>();
            
            for (var j = 0; j < customGraphic.ShellEntities.Count; j++)
            {
                var shellEntity = customGraphic.ShellEntities[j];
                // The index suffix keeps each shell's material name distinct, for example "Name_0"
                // and "Name_1".
                var color = CreateMaterial(
                    shellEntity.Color,
                    document,
                    $"{materialName}_{j}");
                // Every AddFace call for this shell must fall between OpenConnectedFaceSet and
                // CloseConnectedFaceSet. Build and GetGeometricalObjects follow the close.
                builder.OpenConnectedFaceSet(true);
                // Faces is a flat list in which each face is its vertex count followed by that
                // many vertex indices. For example, [3,0,1,2, 4,2,3,4,5] holds a triangle and a
                // quad.
                var facets = shellEntity.Mesh.Faces;
                for (var i = 0; i < facets.Count; i++)
                {
                    var faceLength = facets[i];
                    var face = new List<Position3D>();
                    for (var k = 1; k <= faceLength; k++)
                    {
                        // The center offset is added here. The rotation about the origin is
                        // applied later, when the face is created.
                        face.Add(shellEntity.Mesh.Vertices[facets[i + k]] + customGraphic.Center);
                    }
                    // Skips past this face's indices, so the loop's i++ lands on the next count.
                    // In the example above, i = 0 with count 3 becomes 3, then 4, where the quad's
                    // count 4 sits.
                    i += faceLength;
                    // Faces with fewer than three vertices are dropped.
                    if (face.Count < 3)
                    {
                        continue;
                    }

                    if (face.Count > 3)
                    {
                        var parts = Triangulate(face);
                        foreach (var part in parts)
                        {
                            var triangle = faceFactory.Create(
                                part.ConvertAll(p =>
                                    rotationMatrix.OfPosition(p).ToPoint()), color.Id);
                            builder.AddFace(triangle);
                        }
                    }
                    else
                    {
                        var face2 = faceFactory.Create(
                            face.ConvertAll(p => 
                                rotationMatrix.OfPosition(p).ToPoint()), color.Id);
                        builder.AddFace(face2);
                    }
                }
                // Closing and building here makes each shell its own face set. Its objects are
                // collected before the builder is reused for the next shell.
                builder.CloseConnectedFaceSet();
                builder.Build();
                objects.AddRange(builder.GetGeometricalObjects(geometryObjectFactory));
            }
            return objects;
        }
        
        /// <summary>
        /// Fan triangulation from the first vertex: n vertices give n - 2 triangles (0, i, i+1).
        /// For example, quad ABCD gives ABC and ACD.
        /// </summary>
        private static IEnumerable<List<Position3D>> Triangulate(IReadOnlyList<Position3D> face)
        {
            var parts = new List<List<Position3D>>();
            for (var i = 1; i < face.Count - 1; i++)
            {
                parts.Add(new List<Position3D> { face[0], face[i], face[i + 1] });
            }
            return parts;
        }
    }
}
