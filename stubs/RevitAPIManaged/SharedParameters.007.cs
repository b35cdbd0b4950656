// Stands in for the CAD host's shared parameter file and parameter bindings (Autodesk.Revit.DB.
// DefinitionFile, DefinitionGroups, DefinitionGroup, Definitions, BindingMap, CategorySet,
// Category, Document.ParameterBindings, FamilyManager.get_Parameter by guid): groups hold their
// definitions, a category set its categories, a binding map its bindings by definition.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class DefinitionFile
    {
        public DefinitionGroups Groups { get; internal set; } = new DefinitionGroups();
    }

    public partial class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        internal List<DefinitionGroup> Items { get; } = new List<DefinitionGroup>();

        public IEnumerator<DefinitionGroup> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class DefinitionGroup
    {
        public Definitions Definitions { get; internal set; } = new Definitions();
    }

    public partial class Definitions : IEnumerable<Definition>
    {
        internal List<Definition> Items { get; } = new List<Definition>();

        public IEnumerator<Definition> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class CategorySet
    {
        private readonly List<Category> _categories = new List<Category>();

        public bool Insert(Category category)
        {
            if (category == null || _categories.Contains(category))
                return false;
            _categories.Add(category);
            return true;
        }
    }

    public partial class Category
    {
        public static Category GetCategory(Document document, BuiltInCategory categoryId) => document.Categories.TryGetValue(categoryId, out var category) ? category : null;
    }

    public partial class BindingMap
    {
        private readonly Dictionary<Definition, Binding> _bindings = new Dictionary<Definition, Binding>();

        /// <summary> Adds the binding; false when the definition is bound already. </summary>
        public bool Insert(Definition key, Binding item)
        {
            if (_bindings.ContainsKey(key))
                return false;
            _bindings.Add(key, item);
            return true;
        }

        public bool ReInsert(Definition key, Binding item)
        {
            _bindings[key] = item;
            return true;
        }
    }

    public partial class Document
    {
        internal Dictionary<BuiltInCategory, Category> Categories { get; } = new Dictionary<BuiltInCategory, Category>();

        public BindingMap ParameterBindings { get; internal set; }
    }

    public partial class FamilyManager
    {
        public FamilyParameter get_Parameter(System.Guid guid) =>
            Parameters.OfType<FamilyParameter>().FirstOrDefault(n => n.IsShared && n.GUID == guid);
    }
}
