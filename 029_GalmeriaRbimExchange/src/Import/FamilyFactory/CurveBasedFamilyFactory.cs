/*
 * Builds a line-based family from a list of profiles. Each profile becomes a coloured sweep along
 * the template's reference line. The family then gets one type named after the connector, its
 * mapped category and its properties as parameters, and is saved and loaded into the project
 * through the base class. All edits happen in one transaction on a new family document created
 * from a template file.
 */
using System.Collections.Generic;
using System.Linq;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RbimExchange.Import.CategoriesTools;
using Galmeria.RbimExchange.Import.GraphicFactory;
using Galmeria.RbimExchange.Resources;
using OS;

namespace Galmeria.RbimExchange.Import.FamilyFactory
{
    public sealed class CurveBasedFamilyFactory : FamilyFactory, ICurveBasedFamilyFactory
    {
        private readonly IContourFactory _contourFactory;

        public CurveBasedFamilyFactory(IApplicationInformation applicationInformation, CategoriesProvider categoriesProvider, IContourFactory contourFactory) : 
        base(
            applicationInformation, 
            categoriesProvider)
        {
            Guard.ThrowIf.Argument.IsNull(contourFactory, nameof(contourFactory));

            _contourFactory = contourFactory;
        }

        public IRevitFamily CreateFamily(IRevitDocument document, IReadOnlyList<IEBimProfile> profiles, Connector connector, string name, string familyPath)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(profiles, nameof(profiles));
            Guard.ThrowIf.Argument.IsNull(connector, nameof(connector));
            Guard.ThrowIf.Argument.IsNull(name, nameof(name));
            Guard.ThrowIf.Argument.IsNull(familyPath, nameof(familyPath));

            // The template is a resource-named file with ".rft" appended, inside the configured
            // templates directory.
            var familyDocument = document.Application.NewFamilyDocument(
                PathCombiner.Combine(
                    ApplicationInformation.FamilyTemplatesDirectory,
                    Strings.МетрическаяСистема_ТиповаяМодельНаОсновеЛиний + ".rft"));

            var categoryId = CategoriesProvider.GetBuiltInCategory(connector.Category, document.Application.BuiltInCategories);

            using (var transaction = familyDocument.CreateTransaction(Strings.СозданиеСемейства))
            {
                transaction.Start();

                // The first reference line found in the template is the path every sweep uses. A
                // template without one throws, and the using block disposes the uncommitted
                // transaction.
                var inPlaneRefPlaneElem = familyDocument.Filter.GetElementByCategory(document.Application.BuiltInCategories.ReferenceLines).FirstOrDefault();

                if (inPlaneRefPlaneElem == null)
                {
                    throw new System.ArgumentException(Strings.ОшибкаСозданияСемействаНаОсновеЛинии);
                }

                for (var i = 0; i < profiles.Count; i++)
                {
                    var profile = profiles[i];

                    // A profile with no contour is skipped, but i still advances, so material
                    // names keep the profile index. For name "Beam" with profile 1 skipped, the
                    // materials are Beam_0 and Beam_2.
                    var contour = _contourFactory.CreateContour(profile, familyDocument);
                    if (contour == null)
                    {
                        continue;
                    }

                    var material = familyDocument.Create.CreateMaterial($"{name}_{i}");
                    var eRgb = profile.Color;
                    material.SetColor(eRgb.Red, eRgb.Green, eRgb.Blue);
                    material.Transparency = eRgb.Transparency;
                    // Each sweep is built from the single contour, the reference line element and
                    // the contour's plane.
                    var revitSweep = familyDocument.FamilyItemFactory.NewSweep(
                        familyDocument,
                        true,
                        new[] { contour.Contour },
                        new[] { inPlaneRefPlaneElem },
                        contour.Plane);

                    // The material is applied only when the sweep exposes the material parameter.
                    revitSweep.GetParameter(document.Application.BuiltInParameters.MaterialId)?.Set(material.Id);
                }
                // Type creation, category and parameters come after the geometry loop but inside
                // the same transaction, so all of them are committed together.
                familyDocument.FamilyManager.NewType(name);
                familyDocument.OwnerFamily.FamilyCategoryId = categoryId;

                CreateAndSetParameters(connector.Properties.ToList(), familyDocument);
                transaction.Commit();
            }

            return SaveAndLoadFamily(familyDocument, document, name, familyPath);
        }
    }
}
