// Stands in for the CAD host's parameter values (Autodesk.Revit.DB.Parameter): the parameter
// holds the value last set on it, read back in the kind asked for.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        internal object StoredValue;

        public bool HasValue => StoredValue != null;

        public bool IsReadOnly { get; internal set; }

        public System.Guid GUID { get; internal set; }

        public StorageType StorageType { get; internal set; }

        public string AsString() => StoredValue as string;

        public double AsDouble() => StoredValue is double value ? value : StoredValue is int integer ? integer : 0;

        public int AsInteger() => StoredValue is int value ? value : 0;

        public ElementId AsElementId() => StoredValue as ElementId ?? ElementId.InvalidElementId;

        public bool Set(string value) => Store(value);

        public bool Set(double value) => Store(value);

        public bool Set(int value) => Store(value);

        public bool Set(ElementId value) => Store(value);

        private bool Store(object value)
        {
            if (IsReadOnly)
                return false;
            StoredValue = value;
            return true;
        }
    }
}
