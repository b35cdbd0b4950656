/*
 * Converts connectors between the geometry Connector and SerializableConnector, field for field.
 * Points are mapped one by one with the point extensions into a new list. Name, profile indices,
 * properties, transformation, global id and category are handed over as they are.
 */
using System.Linq;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    internal static class ConnectorExtensions
    {
        internal static SerializableConnector ToSerializableConnector(this Connector connector)
        {
            Guard.ThrowIf.Argument.IsNull(connector, nameof(connector));
            
            var points = connector.Points.Select(p => p.ToPoint()).ToList();
            // Category is not a constructor argument of SerializableConnector, so it is set in the
            // initializer; dropping this line would lose the category on save.
            var serializableConnector = new SerializableConnector(connector.Name, points, connector.ProfileIndices, connector.Properties,
                connector.Transformation, connector.GlobalId)
                {
                    Category = connector.Category
                };
            
            return serializableConnector;
        }

        internal static Connector ToConnector(this SerializableConnector serializableConnector)
        {
            Guard.ThrowIf.Argument.IsNull(serializableConnector, nameof(serializableConnector));
            
            var points = serializableConnector.Points.Select(p => p.ToPosition()).ToList();
            // Here the roles swap: Category goes into the Connector constructor and ProfileIndices
            // is set afterwards, so a round trip keeps both only while each side keeps its own
            // slot.
            var connector =
                new Connector(serializableConnector.Name, points, serializableConnector.Properties,
                    serializableConnector.Transformation, serializableConnector.GlobalId, serializableConnector.Category)
                {
                    ProfileIndices = serializableConnector.ProfileIndices
                };

            return connector;
        }
    }
}
