/*
 * Shared base for the family factories, holding the application information and the category
 * provider. It offers two steps that callers run in order: declaring parameters inside the open
 * transaction, then saving and loading the finished family.
 */
using System.Collections.Generic;
using System.Linq;
using Galmeria.RbimExchange.Import.CategoriesTools;
using Galmeria.EBimSerializer.Serialize;
using OS;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RbimExchange.Resources;

namespace Galmeria.RbimExchange.Import.FamilyFactory
{
    public abstract class FamilyFactory
    {
        protected readonly IApplicationInformation ApplicationInformation;
        protected readonly CategoriesProvider CategoriesProvider;

        protected FamilyFactory(IApplicationInformation applicationInformation, CategoriesProvider categoriesProvider)
        {
            Guard.ThrowIf.Argument.IsNull(applicationInformation, nameof(applicationInformation));
            Guard.ThrowIf.Argument.IsNull(categoriesProvider, nameof(categoriesProvider));

            ApplicationInformation = applicationInformation;
            CategoriesProvider = categoriesProvider;
        }

        protected static void CreateAndSetParameters(IReadOnlyCollection<PropertyInfo> properties, IRevitDocument familyDocument)
        {
            foreach (var property in properties)
            {
                // Instance and type properties get different resource prefixes, so a same-named
                // pair yields two distinct parameters. The existence check keeps a repeated name
                // from being added twice.
                var parameterName = property.IsInstanceProperty ? $"{Strings.RBim} {property.Name}" : $"{Strings.RBimБд} {property.Name}";

                if (!familyDocument.FamilyManager.ParameterExists(parameterName))
                {
                    familyDocument.FamilyManager.AddTextParameter(parameterName, property.IsInstanceProperty);
                }
            }

            // Only type properties receive a value here; instance parameters are only declared.
            foreach (var property in properties.Where(p => !p.IsInstanceProperty))
            {
                var fullPath = $"{Strings.RBimБд} {property.Name}";
                familyDocument.FamilyManager.Set(fullPath, property.Value);
            }
        }

        protected static IRevitFamily SaveAndLoadFamily(IRevitDocument familyDocument, IRevitDocument project, string name, string path)
        {
            var saveAsOptions = familyDocument.Create.CreateSaveAsOptions();
            saveAsOptions.OverwriteExistingFile = true;

            // Saved as path/name.rfa, replacing any file already there.
            familyDocument.SaveAs(PathCombiner.Combine(path, $"{name}.rfa"), saveAsOptions);

            // Loading comes before Close(false), which discards the document without saving again
            // because it was just saved.
            var revitFamily = familyDocument.LoadFamily(project);
            familyDocument.Close(false);

            return revitFamily;
        }
    }
}
