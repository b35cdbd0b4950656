// Stands in for the CAD host's parameter values that the structural link add-in (085) reads and sets:
// the value is kept with its storage type; the definition gives its name.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        private object m_value;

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

    public partial class ParameterSet : APIObject, IEnumerable
    {
        private readonly List<Parameter> m_parameters = new List<Parameter>();

        internal ParameterSet()
            : base((object)null)
        {
        }

        public IEnumerator GetEnumerator()
        {
            return m_parameters.GetEnumerator();
        }
    }
}
