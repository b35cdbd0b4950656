// Stands in for the CAD host's shared parameters as the add-ins set them up (Autodesk.Revit.DB.DefinitionFile,
// DefinitionGroups, Definitions, BindingMap, SpecTypeId; the application's open documents): groups and
// definitions are kept by name, bindings by definition.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class DefinitionFile
    {
        public DefinitionGroups Groups { get; } = new DefinitionGroups();
    }

    public partial class DefinitionGroups
    {
        private readonly Dictionary<string, DefinitionGroup> m_groups = new Dictionary<string, DefinitionGroup>();

        public DefinitionGroup get_Item(string name)
        {
            DefinitionGroup group;
            return m_groups.TryGetValue(name, out group) ? group : null;
        }

        public unsafe DefinitionGroup Create(string name)
        {
            var group = new DefinitionGroup(null);
            m_groups.Add(name, group);
            return group;
        }
    }

    public partial class DefinitionGroup
    {
        public Definitions Definitions { get; } = new Definitions();
    }

    public partial class Definitions
    {
        private readonly Dictionary<string, Definition> m_definitions = new Dictionary<string, Definition>();

        public Definition get_Item(string name)
        {
            Definition definition;
            return m_definitions.TryGetValue(name, out definition) ? definition : null;
        }

        public unsafe Definition Create(ExternalDefinitionCreationOptions options)
        {
            var definition = new ExternalDefinition(null) { m_name = options.Name };
            m_definitions.Add(options.Name, definition);
            return definition;
        }
    }

    public partial class ExternalDefinitionCreationOptions
    {
        public string Name { get; set; }
    }

    public partial class BindingMap
    {
        private readonly Dictionary<Definition, KeyValuePair<Binding, BuiltInParameterGroup>> m_bindings = new Dictionary<Definition, KeyValuePair<Binding, BuiltInParameterGroup>>();

        public bool Contains(Definition key)
        {
            return m_bindings.ContainsKey(key);
        }

        public bool Insert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            if (m_bindings.ContainsKey(key)) return false;
            m_bindings.Add(key, new KeyValuePair<Binding, BuiltInParameterGroup>(item, parameterGroup));
            return true;
        }
    }

    public partial class Document
    {
        public BindingMap ParameterBindings { get; internal set; }
    }

    public partial class CategoryNameMap
    {
        internal readonly Dictionary<int, Category> m_byId = new Dictionary<int, Category>();

        public Category get_Item(BuiltInCategory categoryId)
        {
            Category category;
            return m_byId.TryGetValue((int)categoryId, out category) ? category : null;
        }
    }

    public static partial class SpecTypeId
    {
        public static partial class String
        {
            public static ForgeTypeId Text
            {
                get { return new ForgeTypeId("autodesk.spec:spec.string-2.0.0"); }
            }
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public Autodesk.Revit.DB.DocumentSet Documents { get; internal set; }
    }
}
