// Stands in for the CAD host's shared parameter file and parameter bindings (Autodesk.Revit.DB.
// DefinitionGroups, Definitions, BindingMap, Category, FamilyManager.get_Parameter by guid): groups
// and definitions are walked in turn, bindings are added or replaced by definition.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        public IEnumerator<DefinitionGroup> GetEnumerator() => m_groups.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Definitions : IEnumerable<Definition>
    {
        public IEnumerator<Definition> GetEnumerator() => m_definitions.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Category
    {
        public static Category GetCategory(Document document, BuiltInCategory categoryId) => document.Settings.Categories[categoryId];
    }

    public partial class BindingMap
    {
        /// <summary> Adds the binding in the default group; false when the definition is bound already. </summary>
        public bool Insert(Definition key, Binding item) => Insert(key, item, BuiltInParameterGroup.INVALID);

        public bool ReInsert(Definition key, Binding item)
        {
            var group = m_bindings.TryGetValue(key, out var binding) ? binding.Value : BuiltInParameterGroup.INVALID;
            m_bindings[key] = new KeyValuePair<Binding, BuiltInParameterGroup>(item, group);
            return true;
        }
    }

    public partial class FamilyManager
    {
        public FamilyParameter get_Parameter(System.Guid guid) =>
            Parameters.OfType<FamilyParameter>().FirstOrDefault(parameter => parameter.IsShared && parameter.GUID == guid);
    }
}
