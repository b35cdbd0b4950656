// Stands in for the CAD host's extensible storage members (Autodesk.Revit.DB.ExtensibleStorage) that
// the point-cloud add-in calls; schemas and entities live in the host's native core.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema
    {
        public static Schema Lookup(Guid guid) => throw new NotSupportedException();
    }

    public partial class SchemaBuilder
    {
        public SchemaBuilder(Guid guid) => throw new NotSupportedException();

        public SchemaBuilder SetSchemaName(string schemaName) => throw new NotSupportedException();

        public SchemaBuilder SetReadAccessLevel(AccessLevel readAccessLevel) => throw new NotSupportedException();

        public SchemaBuilder SetWriteAccessLevel(AccessLevel writeAccessLevel) => throw new NotSupportedException();

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType) => throw new NotSupportedException();

        public Schema Finish() => throw new NotSupportedException();
    }

    public partial class Entity
    {
        public Entity(Schema schema) => throw new NotSupportedException();

        public bool IsValid() => throw new NotSupportedException();
    }
}
