/*
 * Turns serialized connectors into Revit family instances, one per consecutive pair of connector
 * points, and reconciles previously imported instances with changed connector data. Create groups
 * connectors by name, resolves one family per group and hands each connector to the inherited
 * CreateOrUpdate. The CreateElement override builds instances for a connector, and the
 * ReplaceIfNeeded override reuses, rebuilds, adds or deletes existing ones. Both paths place each
 * instance through CreateFamilyInstance, which hosts it on a temporary reference plane through the
 * segment ends and a third point from GetYVector, sets its length and then deletes the plane.
 * ConnectorValidator applies the same 1 mm minimum segment length on both paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using Galmeria.ValueObjects.Common;
using JetBrains.Annotations;

namespace Galmeria.RbimExchange.Import
{
    /// <summary>
    /// Класс, который создает коннекторы
    /// на основе сериализуемой модели коннекторов
    /// </summary>
    public sealed class ConnectorCreator : ObjectCreator<Connector>
    {
        /// <summary>
        /// Distance within which an existing instance's insertion point counts as sitting at a
        /// segment start in ReplaceIfNeeded. A point 0.05 mm off still matches; one 0.2 mm off does
        /// not.
        /// </summary>
        private const double ConnectorPointsEpsilonInMm = 0.1;

        /// <summary>
        /// Shared tolerance for comparing hand orientation with the unit segment direction, for
        /// comparing the length parameter in feet, and for treating a direction component as zero
        /// in GetYVector.
        /// </summary>
        private const double Tolerance = 1e-05;

        /// <summary>
        /// Создает и загружает в переданный документ Revit коннекторы
        /// </summary>
        /// <param name="document">Интерфейс документа Revit</param>
        /// <param name="model">Модель, в которой содержатся коннекторы</param>
        /// <param name="progressWindowViewModel">ViewModel созданного дополнительного окна с индикатором
        /// статуса</param>
        /// <param name="token">Используется для проверки события отмены для создания вложенных элементов</param>
        /// <param name="familiesPath">Путь к папке в которой создаются семейства коннекторов</param>
        /// <param name="idConformityCache">Кэш идентификаторов</param>
        /// <returns>Массив Id созданных и переданных в документ Revit элементов</returns>
        [NotNull]
        public IEnumerable<string> Create([NotNull] IRevitDocument document,
                                          [NotNull] Model model,
                                          [NotNull] ProgressWindowViewModel progressWindowViewModel,
                                          CancellationToken token,
                                          [NotNull] string familiesPath,
                                          [NotNull] Dictionary<string, List<RevitElementId>> idConformityCache)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(progressWindowViewModel, nameof(progressWindowViewModel));
            Guard.ThrowIf.Argument.IsNull(model, nameof(model));
            Guard.ThrowIf.Argument.IsNull(familiesPath, nameof(familiesPath));
            Guard.ThrowIf.Argument.IsNull(idConformityCache, nameof(idConformityCache));

            // Collects one result per processed connector. On cancellation the partial list is
            // returned, so callers see only what finished before the token fired.
            var elements = new List<string>();

            // Grouping by name lets each family be looked up once per group rather than once per
            // connector. The group key and First().Name are the same name.
            foreach (var connectorGroup in model.Connectors.GroupBy(connector => connector.Name))
            {
                if (token.IsCancellationRequested)
                {
                    return elements;
                }

                IRevitFamily revitFamily = document.GetFamily(connectorGroup.First().Name);

                // A missing family aborts the whole import with an exception rather than skipping
                // the group. Results already collected for earlier groups are not returned in that
                // case.
                if (revitFamily is null)
                {
                    throw new Exception(Strings.СемействоНеНайдено);
                }

                foreach (Connector connector in connectorGroup)
                {
                    // Checked again for each connector, so a long group can be cancelled partway
                    // through.
                    if (token.IsCancellationRequested)
                    {
                        return elements;
                    }

                    elements.Add(CreateOrUpdate(connector, document, revitFamily, idConformityCache));
                    // Progress advances once per connector, not once per created segment instance.
                    progressWindowViewModel.Value++;
                }
            }

            return elements;
        }

        [NotNull]
        protected override List<RevitElementId> CreateElement([NotNull] IRevitDocument document,
                                                              [NotNull] Connector connector,
                                                              [CanBeNull] IRevitFamily family)
        {
            var elements = new List<RevitElementId>();

            // Each consecutive point pair is one segment and one instance. Three points give up to
            // two instances, and zero or one point gives an empty list.
            var pointsList = connector.Points.ToList();

            for (var i = 0; i < pointsList.Count - 1; i++)
            {
                var firstPoint = pointsList[i];
                var secondPoint = pointsList[i + 1];

                // Segments under 1 mm are skipped silently, so the returned list can hold fewer
                // ids than there are segments.
                if (ConnectorValidator.IsInvalid(pointsList[i], pointsList[i + 1]))
                {
                    continue;
                }

                IRevitFamilyInstance familyInstance = CreateFamilyInstance(document,
                                                                           connector,
                                                                           family,
                                                                           firstPoint,
                                                                           secondPoint);
                elements.Add(familyInstance.Id);
            }

            return elements;
        }

        private static IRevitFamilyInstance CreateFamilyInstance([NotNull] IRevitDocument document,
                                                                 [NotNull] Connector connector,
                                                                 [NotNull] IRevitFamily family,
                                                                 Position3D firstPoint,
                                                                 Position3D secondPoint)
        {
            // The family's first type is always used, and it is activated before NewFamilyInstance
            // places it.
            IRevitFamilySymbol familySymbol = document.GetFamilySymbol(family.FamilySymbols.First().Id);
            familySymbol.Activate();

            // Built from the connector's transformation axes with its origin at zero. It is used
            // only to re-express the perpendicular offset vector below.
            var oldCoordinateSystem = new CoordinateSystem3D(Position3D.Zero,
                                                             connector.Transformation.AxisX,
                                                             connector.Transformation.AxisY,
                                                             connector.Transformation.AxisZ);

            // GetYVector gives a vector perpendicular to the segment, and firstPoint plus its
            // transformed form supplies the third point of the placement plane. For segment
            // direction (3,4,5) it returns (4,-3,0).
            Vector3D yVector = GetYVector((secondPoint - firstPoint).ToVector());
            var hostVector = yVector.ToPosition().ToNewCoordinateSystem(oldCoordinateSystem) + firstPoint;

            // The reference plane serves only as a host for the instance and is deleted at the end
            // of this method, so no plane stays in the document.
            IRevitReferencePlane referencePlane =
                document.Create.CreateReferencePlaneByThreePoints(secondPoint,
                                                                  firstPoint,
                                                                  hostVector,
                                                                  document.ActiveView);

            IRevitFamilyInstance familyInstance
                = document.Create.NewFamilyInstance(referencePlane.Reference,
                                                    firstPoint,
                                                    Vector3D.Zero,
                                                    familySymbol);

            // Length is converted to feet before it is set, so a 304.8 mm segment sets 1.0. If the
            // family has no parameter with this name, the null-conditional skips the write.
            familyInstance.GetParameter(Strings.Длина)?.Set(firstPoint.DistanceTo(secondPoint).GetValueInFt().Value);

            // Only instance-level properties are written to the new instance.
            SetParameters(familyInstance, connector.Properties.Where(p => p.IsInstanceProperty));

            document.Delete(referencePlane.Id);

            return familyInstance;
        }

        [NotNull]
        [ItemNotNull]
        protected override List<IRevitFamilyInstance> ReplaceIfNeeded([NotNull]
                                                                      [ItemNotNull]
                                                                      List<IRevitFamilyInstance> familyInstances,
                                                                      [NotNull] Connector connector,
                                                                      [CanBeNull] IRevitFamily family)
        {
            // Holds the instance matched or created for each valid segment, in segment order.
            var result = new List<IRevitFamilyInstance>();

            // Working pool from which matched instances are removed. Whatever is left after the
            // loop matches no segment and is deleted.
            var currentFamilyInstances = new List<IRevitFamilyInstance>(familyInstances);
            // Requires at least one existing instance. Its document is used for new instances and
            // for deletions.
            IRevitFamilyInstance firstFamilyInstance = familyInstances.First();

            for (int i = 0; i < connector.Points.Count - 1; i++)
            {
                // Uses the same 1 mm rule as CreateElement, so a skipped segment neither matches
                // nor creates an instance. Any instance sitting on such a segment is deleted at
                // the end.
                if (ConnectorValidator.IsInvalid(connector.Points[i + 1], connector.Points[i]))
                {
                    continue;
                }

                var isReplaced = false;

                foreach (IRevitFamilyInstance familyInstance in currentFamilyInstances)
                {
                    // An instance matches a segment when it has a point location within 0.1 mm of
                    // the segment start. The first such instance in the pool wins.
                    if (!(familyInstance.Location is IRevitLocationPoint
                              location
                          && location.Position.Equals(connector.Points[i],
                                                      Distance.FromMm(ConnectorPointsEpsilonInMm))))
                    {
                        continue;
                    }

                    Vector3D existingHandOrientation = familyInstance.HandOrientation;
                    // The instance is replaced when its hand orientation differs from the unit
                    // segment direction or its family name differs from the connector name. A
                    // segment from (0,0,0) to (2,0,0) expects hand orientation (1,0,0).
                    var needToReplace = !existingHandOrientation.Equals((connector.Points[i + 1] - connector.Points[i]).ToVector().GetNormalized(), Tolerance)
                                        ||
                                        !familyInstance.Symbol.Family.Name.Equals(connector.Name);

                    if (needToReplace)
                    {
                        result.Add(ReplaceFamilyInstance(
                                       familyInstance,
                                       connector,
                                       connector.Points[i],
                                       connector.Points[i + 1],
                                       family));
                    }
                    else
                    {
                        // A matching instance is kept, and its length is rewritten only when it
                        // differs by more than the tolerance.
                        IRevitElementParameter lengthParameter = familyInstance.GetParameter(Strings.Длина);
                        var newLength = connector.Points[i].DistanceTo(connector.Points[i + 1]).GetValueInFt();

                        if (lengthParameter != null
                            && !lengthParameter.AsDouble().EqualsWithEpsilon(newLength.Value, Tolerance))
                        {
                            lengthParameter.Set(newLength.Value);
                        }

                        result.Add(familyInstance);
                    }

                    isReplaced = true;
                    // Removing from the list being enumerated works only because the loop breaks
                    // right after. Continuing the enumeration would make the List enumerator
                    // throw.
                    currentFamilyInstances.Remove(familyInstance);

                    break;
                }

                // No existing instance sits at this segment start, so a new one is created in the
                // same document.
                if (!isReplaced)
                {
                    result.Add(CreateFamilyInstance(
                                   firstFamilyInstance.Document,
                                   connector,
                                   family,
                                   connector.Points[i],
                                   connector.Points[i + 1]));
                }
            }

            IRevitDocument revitDocument = firstFamilyInstance.Document;
            // Leftover instances match no current segment and are removed. For example, with old
            // instances at A, B and D and new points A, B, C, the instances at A and B are matched
            // and the one at D is deleted.
            currentFamilyInstances.ForEach(instance => revitDocument.Delete(instance.Id));

            return result;
        }

        /// <summary>
        /// Rebuilds an instance for the segment, carries over the old instance's writable non-RBim
        /// parameter values, then deletes the old instance.
        /// </summary>
        [NotNull]
        private static IRevitFamilyInstance ReplaceFamilyInstance(
            [NotNull] IRevitElement familyInstance,
            [NotNull] Connector connector,
            Position3D firstPoint,
            Position3D secondPoint,
            [NotNull] IRevitFamily family)
        {
            // Get not readonly exist parameters,
            // We can't replace readonly parameters,
            // And we don't need to replace RBim parameters,
            // because they will be load later.
            IEnumerable<IRevitElementParameter> parameters =
                familyInstance.GetOrderedParameters()
                              .Where(p => !p.IsReadOnly && !p.Name.StartsWith(Strings.RBim));

            // parameters is a lazy query that is enumerated in the loop below while the old
            // instance still exists. That is why deletion comes last.
            IRevitFamilyInstance newFamilyInstance = CreateFamilyInstance(familyInstance.Document,
                                                                          connector,
                                                                          family,
                                                                          firstPoint,
                                                                          secondPoint);

            foreach (IRevitElementParameter parameter in parameters)
            {
                IRevitElementParameter newParameter = newFamilyInstance.GetParameter(parameter.Name);
                CopyParameterValue(parameter, newParameter);
            }

            // ReSharper disable once PossibleNullReferenceException
            familyInstance.Document.Delete(familyInstance.Id);

            return newFamilyInstance;
        }

        /// <summary>
        /// Returns a vector perpendicular to zAxis, choosing the branch by which components are
        /// zero within Tolerance. Each branch's result has a zero dot product with the input. A
        /// zero input falls through to the last branch and yields the zero vector.
        /// </summary>
        [NotNull]
        private static Vector3D GetYVector([NotNull] Vector3D zAxis)
        {
            // f(x,y,z) == 0
            // Vector must not be Zero
            //
            // None of the parameters is 0
            if (!zAxis.X.IsZero(Tolerance)
                && !zAxis.Y.IsZero(Tolerance)
                && !zAxis.Z.IsZero(Tolerance))
            {
                // (y,-x,0)·(x,y,z) = xy - yx = 0, so for example (3,4,5) gives (4,-3,0).
                return new Vector3D(zAxis.Y, -zAxis.X, 0);
            }

            // Z equals to 0
            if (!zAxis.X.IsZero(Tolerance) && !zAxis.Y.IsZero(Tolerance))
            {
                // The direction lies in the XY plane, so the downward axis is perpendicular to it.
                return new Vector3D(0, 0, -1);
            }

            // Y equals to 0
            if (!zAxis.X.IsZero(Tolerance) && !zAxis.Z.IsZero(Tolerance))
            {
                // (z,0,-x)·(x,0,z) = 0, so for example (2,0,5) gives (5,0,-2).
                return new Vector3D(zAxis.Z, 0, -zAxis.X);
            }

            // X equals to 0
            if (!zAxis.Y.IsZero(Tolerance) && !zAxis.Z.IsZero(Tolerance))
            {
                // (0,z,-y)·(0,y,z) = 0, so for example (0,2,5) gives (0,5,-2).
                return new Vector3D(0, zAxis.Z, -zAxis.Y);
            }

            // vector (x,0,0) or (0,y,0)
            if (!zAxis.X.IsZero(Tolerance) || !zAxis.Y.IsZero(Tolerance))
            {
                return new Vector3D(0, 0, -1);
            }

            // vector (0,0,z)
            return new Vector3D(zAxis.Z, 0, 0);
        }
    }

    /// <summary>
    /// Holds the segment-length rule shared by the creation and update paths.
    /// </summary>
    internal static class ConnectorValidator
    {
        private const double MinLengthOfRevitConnectorInMm = 1;

        /// <summary>
        /// A segment is invalid only when it is strictly shorter than 1 mm, so a segment of exactly
        /// 1 mm passes.
        /// </summary>
        internal static bool IsInvalid(Position3D firstPoint, Position3D secondPoint)
        {
            if (firstPoint.DistanceTo(secondPoint) < Distance.FromMm(MinLengthOfRevitConnectorInMm))
            {
                return true;
            }

            return false;
        }
    }
}
