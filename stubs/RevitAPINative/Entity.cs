// Stands in for the native half of Entity: reading and writing a field value with a display unit
// is done by the host's extensible-storage core, which is not present here.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Entity
    {
        internal FieldType Get<FieldType>(string fieldName, DisplayUnitType unitType) => throw new NotSupportedException();

        internal FieldType Get<FieldType>(Field field, DisplayUnitType unitType) => throw new NotSupportedException();

        internal void Set<FieldType>(string fieldName, FieldType value, DisplayUnitType unitType) => throw new NotSupportedException();

        internal void Set<FieldType>(Field field, FieldType value, DisplayUnitType unitType) => throw new NotSupportedException();
    }
}
