/*
 * Builds an ImportService with new dependencies on every call, so separate services share no
 * failure list. One categories provider, read from Categories.xml in the application's XML tables
 * directory, is shared by both family factories. The application's RevitVersion becomes the
 * service's family-name suffix.
 */
using Galmeria.RbimExchange.Import.CategoriesTools;
using Galmeria.RbimExchange.Import.FamilyFactory;
using Galmeria.RbimExchange.Import.GraphicFactory;
using Galmeria.RBim.RPlatform.Application;
using OS;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ImportServiceFactory
    {
        private const string CategoriesFileName = "Categories.xml";

        private readonly IApplicationInformation _applicationInformation;

        public ImportServiceFactory(IApplicationInformation applicationInformation)
        {
            Guard.ThrowIf.Argument.IsNull(applicationInformation, nameof(applicationInformation));

            _applicationInformation = applicationInformation;
        }

        public ImportService Create()
        {
            var xmlDirectory = _applicationInformation.XmlTablesDirectory;
            var categoriesProvider = new CategoriesProvider(new CategoryXmlSerializer(PathCombiner.Combine(xmlDirectory, CategoriesFileName)));
            var contourFactory = new ContourFactory();
            var pointBasedFamilyFactory = new PointBasedFamilyFactory(_applicationInformation, categoriesProvider);
            var curveBasedFamilyFactory = new CurveBasedFamilyFactory(_applicationInformation, categoriesProvider,
                contourFactory);
            var elementCreator = new ElementCreator();
            var connectorCreator = new ConnectorCreator();

            return new ImportService(elementCreator, connectorCreator, pointBasedFamilyFactory, curveBasedFamilyFactory, _applicationInformation.RevitVersion);
        }
    }
}
