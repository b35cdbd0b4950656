using System.Collections.Generic;
using Galmeria.RBimExchangerCommon.Serializer;
using Galmeria.RbimSerializer.Interfaces;
using Galmeria.RbimSerializer.SerializableObjects;
using Newtonsoft.Json;

namespace Galmeria.RbimSerializer.Interfaces
{
    /// <summary>Writes an exported model as the text of a .rbim file or pipe message.</summary>
    public interface IModelFormatter
    {
        string Serialize(SerializableModel model);
    }
}

namespace Galmeria.RbimSerializer
{
    /// <summary>JSON of the exported model with the ModelId/VersionId header of the exchange format.</summary>
    public sealed class ModelFormatter : VersionModelFormatter<SerializableModel>, IModelFormatter
    {
        public ModelFormatter()
            : base(new List<JsonConverter>())
        {
        }

        protected override int SessionModelVersionId => SerializableModel.SessionModelVersionId;

        protected override string SessionModelId => SerializableModel.SessionModelId;
    }
}
