// Stands in for the review-file library's model (AC.Applications.StruWalker.Controls): a document of models;
// a model holds typed attribute definitions, entities (a body placed by a transform, with attributes and
// display settings) and assemblies (attributed groups of entities, nested by their parent assembly).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AC.Shared.Geometry;
using AC.Shared.Geometry.SolidModel;

namespace AC.Applications.StruWalker.Controls
{
    public class AttributeDefinition
    {
        internal AttributeDefinition(string name, Type dataType)
        {
            Name = name;
            DataType = dataType;
        }

        public string Name { get; }

        public Type DataType { get; }
    }

    /// <summary>Named attribute values of an entity or an assembly.</summary>
    public abstract class AttributedObject
    {
        internal readonly Dictionary<string, object> m_attributes = new Dictionary<string, object>();

        public void SetAttribute<T>(string name, T value)
        {
            m_attributes[name] = value;
        }

        /// <summary>True with the value when the attribute is set and is a T; else false with T's default.</summary>
        public bool GetAttribute<T>(string name, out T value)
        {
            object stored;
            if (m_attributes.TryGetValue(name, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }
    }

    public class Body
    {
        public Body(StruWalkerModel model, ISolid solid)
        {
            Model = model;
            Solid = solid;
        }

        public StruWalkerModel Model { get; }

        public ISolid Solid { get; }
    }

    public class Entity : AttributedObject
    {
        [Flags]
        public enum DisplayFlag
        {
            None = 0,
            Invisible = 1,
        }

        public Entity(StruWalkerModel model, Body body, Matrix4 transform)
        {
            Model = model;
            Body = body;
            Transform = transform;
        }

        public Entity(StruWalkerModel model, Body body, Matrix4 transform, Color color)
            : this(model, body, transform)
        {
            DisplayColor = color;
        }

        public StruWalkerModel Model { get; }

        public Body Body { get; }

        public Matrix4 Transform { get; }

        public DisplayFlag DisplayFlags { get; set; }

        public Color? DisplayColor { get; set; }
    }

    public class Assembly : AttributedObject
    {
        internal readonly List<Entity> m_entities = new List<Entity>();

        public Assembly(StruWalkerModel model)
        {
            Model = model;
        }

        public StruWalkerModel Model { get; }

        public Assembly ParentAssembly { get; set; }

        public void AddEntity(Entity entity)
        {
            m_entities.Add(entity);
        }
    }

    public class StruWalkerModel
    {
        public enum ModelSource
        {
            Unknown,
            Revit,
        }

        internal readonly List<AttributeDefinition> m_definitions = new List<AttributeDefinition>();
        internal readonly List<Entity> m_entities = new List<Entity>();
        internal readonly List<Assembly> m_assemblies = new List<Assembly>();

        public StruWalkerModel(ModelSource source)
        {
            Source = source;
            ModelScale = Vector3.One;
        }

        public ModelSource Source { get; }

        public string Name { get; set; }

        public Vector3 ModelScale { get; set; }

        /// <summary>Every entity of the model: those added to it and those of its assemblies.</summary>
        public IEnumerable<Entity> Entities
        {
            get { return m_entities.Concat(m_assemblies.SelectMany(a => a.m_entities)).Distinct(); }
        }

        /// <summary>Defines the attribute; a name already defined keeps its first definition.</summary>
        public AttributeDefinition AddAttributeDefinition(string name, Type dataType)
        {
            AttributeDefinition definition = GetAttributeDefinition(name);
            if (definition == null)
            {
                definition = new AttributeDefinition(name, dataType);
                m_definitions.Add(definition);
            }
            return definition;
        }

        public AttributeDefinition GetAttributeDefinition(string name)
        {
            return m_definitions.FirstOrDefault(d => d.Name == name);
        }

        public void AddEntity(Entity entity)
        {
            m_entities.Add(entity);
        }

        public void AddAssembly(Assembly assembly)
        {
            if (!m_assemblies.Contains(assembly))
                m_assemblies.Add(assembly);
        }
    }

    /// <summary>Data a caller adds to the written file; none here.</summary>
    public class AdditionalSerialisedData
    {
    }
}
