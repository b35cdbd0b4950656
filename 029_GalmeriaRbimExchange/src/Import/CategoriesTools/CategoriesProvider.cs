/*
 * Maps a type string to a built-in category id, using a table read once from the serializer at
 * construction. The mapped name is read as a property of builtInCategories by reflection. An
 * unmapped type, a missing property or a value that is not a RevitElementId all fall back to
 * GenericModel.
 */
using System.Collections.Generic;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RbimExchange.Import.CategoriesTools
{
    public sealed class CategoriesProvider
    {
        private readonly Dictionary<string, string> _categories;
        public CategoriesProvider(ICategorySerializer serializer)
        {
            Guard.ThrowIf.Argument.IsNull(serializer, nameof(serializer));
            _categories = serializer.Deserialize();
        }

        public RevitElementId GetBuiltInCategory(string type, IBuiltInCategories builtInCategories)
        {
            Guard.ThrowIf.Argument.IsNull(type, nameof(type));
            Guard.ThrowIf.Argument.IsNull(builtInCategories, nameof(builtInCategories));

            if (!_categories.TryGetValue(type, out var name))
            {
                return builtInCategories.GenericModel;
            }

            return builtInCategories.GetType().GetProperty(name)?.GetValue(builtInCategories) as RevitElementId ?? builtInCategories.GenericModel;
        }
    }
}
