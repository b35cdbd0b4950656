/*
 * Brings a deserialized version-0 model to version 1 by giving every connector an empty Category;
 * ToVersion reports 1 as the version reached.
 */
using System;
using Galmeria.RBimExchangerCommon.Interfaces;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;

namespace Galmeria.EBimSerializer.Serialize.Serializers.ModelConverter
{
    public sealed class ModelConverterFrom0To1 : IModelVersionConverter<SerializableModel>
    {
        public int ToVersion()
        {
            return 1;
        }

        public void Convert(SerializableModel model)
        {
            foreach (var serializableConnector in model.Connectors)
            {
                // An empty string, not null, satisfies the DisallowNull rule on Category.
                serializableConnector.Category = String.Empty;
            }
        }
    }
}
