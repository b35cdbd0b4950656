/*
 * Builds a family from a list of graphics. Each graphic is turned into DirectShape geometry by a
 * graphic factory chosen by its type. The family then gets a type, its mapped category and the
 * element's properties, and is saved and loaded through the base class. Graphic factories are
 * found once per instance by scanning this assembly for GraphicFactoryAttribute, and each is
 * called by reflection through its Create method. The false result covers only a
 * GalmeriaInvalidOperationException thrown by a factory; other errors propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.Exceptions;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RbimExchange.Import.CategoriesTools;
using Galmeria.RbimExchange.Import.GraphicFactory;
using Galmeria.RbimExchange.Resources;
using OS;

namespace Galmeria.RbimExchange.Import.FamilyFactory
{
    public sealed class PointBasedFamilyFactory : FamilyFactory, IPointBasedFamilyFactory
    {
        private readonly Dictionary<System.Type, IGraphicFactoryBase> _graphicFactories = new Dictionary<System.Type, IGraphicFactoryBase>();

        public PointBasedFamilyFactory(
            IApplicationInformation applicationInformation, 
            CategoriesProvider categoriesProvider) : 
        base(
            applicationInformation, 
            categoriesProvider)
        {
            // Every attributed type in the assembly is instantiated through its parameterless
            // constructor and keyed by the graphic type its attribute declares. If two factories
            // declare the same type, Dictionary.Add throws.
            foreach (var type in Assembly.GetAssembly(GetType()).GetTypes())
            {
                var att = type.GetCustomAttribute<GraphicFactoryAttribute>();
                if (att != null)
                {
                    _graphicFactories.Add(att.Type, Activator.CreateInstance(type) as IGraphicFactoryBase);
                }
            }
        }

        public bool TryCreateFamily(IRevitDocument document, IReadOnlyList<IEBimGraphic> graphics, Element element, string name, string familyPath, out IRevitFamily family)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(graphics, nameof(graphics));
            Guard.ThrowIf.Argument.IsNull(element, nameof(element));
            Guard.ThrowIf.Argument.IsNull(name, nameof(name));
            Guard.ThrowIf.Argument.IsNull(familyPath, nameof(familyPath));

            var familyDocument = document.Application.NewFamilyDocument(
                PathCombiner.Combine(
                    ApplicationInformation.FamilyTemplatesDirectory,
                    Strings.МетрическаяСистема_ТиповаяМодель + ".rft"));

            var categoryId = CategoriesProvider.GetBuiltInCategory(element.Category, document.Application.BuiltInCategories);

            using (var transaction = familyDocument.CreateTransaction(Strings.СозданиеСемейства))
            {
                transaction.Start();

                for (var i = 0; i < graphics.Count; i++)
                {
                    var graphic = graphics[i];

                    // The lookup uses the exact runtime type, so a subclass of a registered
                    // graphic type finds no factory and is skipped.
                    if (!_graphicFactories.TryGetValue(graphic.GetType(), out var graphicFactory))
                    {
                        continue;
                    }

                    // Create is looked up by reflection because factories are held only as
                    // IGraphicFactoryBase. It receives the graphic, the family document and a name
                    // built from name and the graphic's index, such as Box_0.
                    var createMethodInfo = graphicFactory.GetType().GetMethod("Create");
                    if (createMethodInfo == null)
                    {
                        throw new MissingMethodException();
                    }

                    try
                    {
                        var geometryObjects = createMethodInfo?.Invoke(graphicFactory, new object[] { graphic, familyDocument, $"{name}_{i}" }) as IReadOnlyList<IGeometryObject>;

                        if (geometryObjects == null)
                        {
                            throw new Exception(nameof(geometryObjects));
                        }

                        // Each graphic becomes its own DirectShape element in the mapped category.
                        familyDocument.GeometryFactory.DirectShapeFactory.CreateElement(familyDocument, categoryId).SetShape(geometryObjects);
                    }
                    catch (System.Reflection.TargetInvocationException e1)
                    {
                        // Reflection wraps exceptions thrown by Create in
                        // TargetInvocationException. Only a GalmeriaInvalidOperationException
                        // becomes a false result, returned before Commit, so the transaction is
                        // disposed uncommitted and nothing is saved.
                        if (e1.InnerException is GalmeriaInvalidOperationException)
                        {
                            family = null;
                            return false;
                        }
                        throw;
                    }
                }

                familyDocument.FamilyManager.NewType(name);
                familyDocument.OwnerFamily.FamilyCategoryId = categoryId;

                CreateAndSetParameters(element.Properties.ToList(), familyDocument);
                transaction.Commit();
            }

            family = SaveAndLoadFamily(familyDocument, document, name, familyPath);

            return true;
        }
    }
}
