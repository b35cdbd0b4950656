/*
 * Turns the elements of a deserialized model into family instances in the host document and
 * returns one result string per processed element. Create groups elements by family name, looks up
 * each family in the document, and passes each element with the shared id cache to the inherited
 * CreateOrUpdate. The base class calls the CreateElement and ReplaceIfNeeded overrides. New
 * instances are placed on a temporary reference plane built from the element's position and axes,
 * and that plane is deleted afterwards. An instance whose orientation or family no longer matches
 * is rebuilt and its writable parameters are copied over; otherwise it is only moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ElementCreator : ObjectCreator<Element>
    {
        /// <summary>
        /// Cancellation is checked before each family group and each element, so a cancelled run
        /// returns the strings gathered so far rather than throwing.
        /// </summary>
        public IEnumerable<string> Create(
            IRevitDocument document, Model model, ProgressWindowViewModel progressWindowViewModel, CancellationToken token, string familiesPath, Dictionary<string, List<RevitElementId>> idConformityCache)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(progressWindowViewModel, nameof(progressWindowViewModel));
            Guard.ThrowIf.Argument.IsNull(model, nameof(model));
            Guard.ThrowIf.Argument.IsNull(familiesPath, nameof(familiesPath));
            Guard.ThrowIf.Argument.IsNull(idConformityCache, nameof(idConformityCache));

            var result = new List<string>();
            foreach (var elements in model.Elements.GroupBy(element => element.FamilyName))
            {
                if (token.IsCancellationRequested)
                {
                    return result;
                }

                // Every element in a group shares the family name, so the first one serves as the
                // key. If the document has no such family, the whole group is skipped and progress
                // is not advanced for it.
                var family = document.GetFamily(elements.First().FamilyName);
                if (family != null)
                {
                    foreach (var element in elements)
                    {
                        if (token.IsCancellationRequested)
                        {
                            return result;
                        }

                        // Progress goes up by one for each element processed.
                        result.Add(CreateOrUpdate(element, document, family, idConformityCache));
                        progressWindowViewModel.Value++;
                    }
                }
            }

            return result;
        }

        protected override List<RevitElementId> CreateElement(IRevitDocument document, Element element, IRevitFamily family)
        {
            var familyInstance = CreateFamilyInstance(document, element, family);

            return new List<RevitElementId>
            {
                familyInstance.Id
            };
        }

        /// <summary>
        /// Throws if the family has no symbols, because the first symbol is always used.
        /// </summary>
        private static IRevitFamilyInstance CreateFamilyInstance(IRevitDocument document, Element element, IRevitFamily family)
        {
            var symbol = document.GetFamilySymbol(family.FamilySymbols.First().Id);
            // The symbol is activated before an instance of it is placed.
            symbol.Activate();

            var position = element.Position;
            // The three points span a plane through the position along the element's X and Y axes.
            // For example, position (10,0,0) with AxisX (1,0,0) and AxisY (0,1,0) gives (10,0,0),
            // (9,0,0) and (10,-1,0), which is the plane z = 0.
            var position1 = element.Position - element.Transformation.AxisX.ToPosition();
            var position2 = element.Position - element.Transformation.AxisY.ToPosition();
            var referencePlane = document.Create.CreateReferencePlaneByThreePoints(position, position1, position2, document.ActiveView);
            var result = document.Create.NewFamilyInstance(referencePlane.Reference, position, Vector3D.Zero, symbol);
            // Only properties flagged as instance properties are written here.
            SetParameters(result, element.Properties.Where(p => p.IsInstanceProperty));
            // The plane is needed only for placement, so it is deleted once the instance exists
            // and its parameters are set.
            document.Delete(referencePlane.Id);

            return result;
        }

        /// <summary>
        /// Only the first instance is checked. Axes are compared with a tolerance of 1e-05, and the
        /// family name must match exactly.
        /// </summary>
        protected override List<IRevitFamilyInstance> ReplaceIfNeeded(List<IRevitFamilyInstance> familyInstances, Element element, IRevitFamily family)
        {
            var instance = familyInstances.First();
            if (!instance.HandOrientation.Equals(element.Transformation.AxisX, 1e-05) ||
                !instance.FacingOrientation.Equals(element.Transformation.AxisY, 1e-05) ||
                !instance.Symbol.Family.Name.Equals(element.FamilyName))
            {
                return new List<IRevitFamilyInstance> { ReplaceFamilyInstance(instance, element, family) };
            }

            // If the element sits at (5,2,0) and the point at (3,2,0), the instance is moved by
            // (2,0,0).
            if (instance.Location is IRevitLocationPoint point && !element.Position.Equals(point.Position))
            {
                var vector = (element.Position - point.Position).ToVector();
                if (!vector.IsZero)
                {
                    point.Move(vector);
                }
            }
            return familyInstances;
        }

        private static IRevitFamilyInstance ReplaceFamilyInstance(IRevitElement familyInstance, Element element, IRevitFamily family)
        {
            // Where is deferred, so the filter runs during the loop below, while the old instance
            // still exists. Read-only parameters and names starting with the RBim resource prefix
            // are not copied.
            var parameters = familyInstance
                .GetOrderedParameters()
                .Where(p => !p.IsReadOnly && !p.Name.StartsWith(Strings.RBim));
            var newFamilyInstance = CreateFamilyInstance(familyInstance.Document, element, family);
            foreach (var parameter in parameters)
            {
                var newParameter = newFamilyInstance.GetParameter(parameter.Name);
                CopyParameterValue(parameter, newParameter);
            }
            // The old instance is deleted only after its values have been copied.
            familyInstance.Document.Delete(familyInstance.Id);

            return newFamilyInstance;
        }
    }
}
