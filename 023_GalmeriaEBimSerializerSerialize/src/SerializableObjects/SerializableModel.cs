/*
 * Gathers graphics, elements, profiles and connectors under an id as the top-level serializable
 * model, and carries a model id and version id for IVersionModel. The short constructor stamps the
 * current session model id and version. The [JsonConstructor] one keeps whatever values were read
 * from JSON.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.RBimExchangerCommon.Interfaces;
using Newtonsoft.Json;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects
{
    public sealed class SerializableModel : IVersionModel
    {
        /// <summary>
        /// Newtonsoft.Json does not write static members; these only supply defaults to the short
        /// constructor, so a newly built model gets VersionId 1.
        /// </summary>
        public static int SessionModelVersionId => 1;
        public static string SessionModelId => "SolleNorModel";

        public int VersionId { get; set; }

        public string ModelId { get; set; }

        /// <summary>
        /// Delegates to the full constructor with SessionModelId and SessionModelVersionId, for
        /// models built in code rather than loaded from JSON.
        /// </summary>
        public SerializableModel(IEnumerable<ISerializableGraphic> graphicObjects,
            IEnumerable<SerializableElement> elements, IEnumerable<ISerializableProfile> profileObjects,
            IEnumerable<SerializableConnector> connectors, string id) : this(SessionModelId, SessionModelVersionId,
            graphicObjects, elements, profileObjects, connectors, id)
        {
        }

        /// <summary>
        /// Newtonsoft.Json calls this constructor on load and matches JSON names to parameter
        /// names, so a file saved with another version id keeps that id. Unlike id, modelId is not
        /// null-checked.
        /// </summary>
        [JsonConstructor]
        public SerializableModel(string modelId, int versionId, IEnumerable<ISerializableGraphic> graphicObjects,
            IEnumerable<SerializableElement> elements, IEnumerable<ISerializableProfile> profileObjects,
            IEnumerable<SerializableConnector> connectors, string id)
        {
            Guard.ThrowIf.Argument.IsNull(graphicObjects, nameof(graphicObjects));
            Guard.ThrowIf.Argument.IsNull(elements, nameof(elements));
            Guard.ThrowIf.Argument.IsNull(profileObjects, nameof(profileObjects));
            Guard.ThrowIf.Argument.IsNull(connectors, nameof(connectors));
            Guard.ThrowIf.Argument.IsNull(id, nameof(id));
            
            ModelId = modelId;
            VersionId = versionId;
            // Each sequence becomes a List<T> through ListConverter.ConvertFrom, the type that the
            // read-only properties expose.
            GraphicObjects = ListConverter.ConvertFrom(graphicObjects);
            Elements = ListConverter.ConvertFrom(elements);
            ProfileObjects = ListConverter.ConvertFrom(profileObjects);
            Connectors = ListConverter.ConvertFrom(connectors);
            Id = id;
        }

        public List<ISerializableGraphic> GraphicObjects { get; }
        public List<SerializableElement> Elements { get; }
        public List<ISerializableProfile> ProfileObjects { get; }
        public List<SerializableConnector> Connectors { get; }
        public string Id { get; }
    }
}
