// Stands in for the CAD host's parameter values that the structural link add-in (085) reads and sets:
// the value is kept with its storage type; the definition gives its name.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        private object m_value;

        internal Parameter(string name, StorageType storageType, BuiltInParameter builtInId = BuiltInParameter.INVALID)
            : base((object)null)
        {
            Definition = new InternalDefinition(name, builtInId);
            StorageType = storageType;
        }

        public double AsDouble()
        {
            return m_value is double ? (double)m_value : 0d;
        }

        public string AsString()
        {
            return m_value as string;
        }

        public bool Set(double value)
        {
            return Store(StorageType.Double, value);
        }

        public bool Set(int value)
        {
            return Store(StorageType.Integer, value);
        }

        public bool Set(string value)
        {
            return Store(StorageType.String, value);
        }

        public bool Set(ElementId value)
        {
            return Store(StorageType.ElementId, value);
        }

        /// <summary>A value is taken only by a writable parameter of its storage type.</summary>
        private bool Store(StorageType storageType, object value)
        {
            if (IsReadOnly || StorageType != storageType)
                return false;
            m_value = value;
            if (value is int)
                IntegerValue = (int)value;
            else if (value is ElementId)
                ElementIdValue = (ElementId)value;
            return true;
        }
    }

    /// <summary>The definition of a parameter the host itself declares: its name and built-in id.</summary>
    public partial class InternalDefinition : Definition
    {
        private readonly string m_name;

        internal InternalDefinition(string name, BuiltInParameter builtInParameter)
        {
            m_name = name;
            BuiltInParameter = builtInParameter;
        }

        public BuiltInParameter BuiltInParameter { get; private set; }

        public override string Name
        {
            get { return m_name; }
        }

        public override Autodesk.Revit.Parameters.ParameterType ParameterType
        {
            get { return default(Autodesk.Revit.Parameters.ParameterType); }
        }

        public override BuiltInParameterGroup ParameterGroup
        {
            get { return default(BuiltInParameterGroup); }
        }

        internal override unsafe ParamTypeSpec* getParamTypeSpec(ParamTypeSpec* p0)
        {
            return p0;
        }

        internal override int CompareTo(Definition otherDef)
        {
            return string.CompareOrdinal(Name, otherDef.Name);
        }

        internal override bool InternalVisible
        {
            get { return true; }
        }
    }

    public partial class ParameterSet : APIObject, IEnumerable
    {
        private readonly List<Parameter> m_parameters = new List<Parameter>();

        internal ParameterSet()
            : base((object)null)
        {
        }

        public int Size
        {
            get { return m_parameters.Count; }
        }

        public bool Insert(Parameter parameter)
        {
            m_parameters.Add(parameter);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return m_parameters.GetEnumerator();
        }
    }
}
