/*
 * Turns a Model into text and back. Serialize converts graphics and profiles through the injected
 * serializers and elements and connectors through extension methods. It wraps them with the model
 * id in a SerializableModel and passes that to the formatter. Deserialize has the formatter parse
 * the text and upgrade older versions through the updater. On any non-Ok status it reports through
 * the message handler and returns null; otherwise it rebuilds each part in its stored order.
 */
using System.Linq;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.RBimExchangerCommon.Serializer;
using System.Collections.Generic;
using System.Threading;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.RBimExchangerCommon.Interfaces;

namespace Galmeria.EBimSerializer.Serialize.Serializers
{
    public sealed class ModelSerializer
    {
        private readonly IProfileSerializer _profileSerializer;
        private readonly IGraphicSerializer _graphicSerializer;
        private readonly IVersionModelFormatter<SerializableModel> _modelFormatter;
        private readonly IModelVersionUpdater<SerializableModel> _modelVersionUpdater;

        /// <summary>
        /// All four collaborators are required; a null one throws here rather than on the first
        /// call.
        /// </summary>
        public ModelSerializer(IProfileSerializer profileSerializer, IGraphicSerializer graphicSerializer, IVersionModelFormatter<SerializableModel> modelFormatter, IModelVersionUpdater<SerializableModel> modelVersionUpdater)
        {
            Guard.ThrowIf.Argument.IsNull(modelVersionUpdater, nameof(modelVersionUpdater));
            Guard.ThrowIf.Argument.IsNull(modelFormatter, nameof(modelFormatter));
            Guard.ThrowIf.Argument.IsNull(profileSerializer, nameof(profileSerializer));
            Guard.ThrowIf.Argument.IsNull(graphicSerializer, nameof(graphicSerializer));

            _profileSerializer = profileSerializer;
            _graphicSerializer = graphicSerializer;
            _modelFormatter = modelFormatter;
            _modelVersionUpdater = modelVersionUpdater;
        }

        public string Serialize(Model model)
        {
            Guard.ThrowIf.Argument.IsNull(model, nameof(model));

            var serializableObjects = new List<ISerializableGraphic>();

            // Indexing keeps the graphics in model order. A graphic with no registered converter
            // throws ArgumentOutOfRangeException, and the whole serialization fails.
            for (var i = 0; i < model.GraphicObjects.Count; i++)
            {
                serializableObjects.Add(_graphicSerializer.Serialize(model.GraphicObjects[i]));
            }

            var serializableProfiles = new List<ISerializableProfile>();

            // Profiles also keep their model order, so the index of each profile is the same in
            // the output.
            for (var i = 0; i < model.ProfileObjects.Count; i++)
            {
                serializableProfiles.Add(_profileSerializer.Serialize(model.ProfileObjects[i]));
            }

            // Argument order is graphics, elements, profiles, connectors, id; Deserialize rebuilds
            // the Model in the same order.
            var serializableModel = new SerializableModel(serializableObjects,
                model.Elements.Select(e => e.ToSerializableElement()).ToList(), serializableProfiles,
                model.Connectors.Select(c => c.ToSerializableConnector()).ToList(), model.Id);

            return _modelFormatter.Serialize(serializableModel);
        }

        public Model Deserialize(string stringRepresentation, CancellationToken token, IDeserializeResultMessageHandler deserializeResultMessageHandler)
        {
            Guard.ThrowIf.Argument.IsNull(stringRepresentation, nameof(stringRepresentation));
            Guard.ThrowIf.Argument.IsNull(deserializeResultMessageHandler, nameof(deserializeResultMessageHandler));

            // The updater is passed in so the formatter can upgrade an older stored version, for
            // example running ModelConverterFrom0To1 on version-0 text. The token allows the parse
            // to be cancelled.
            var deserializeResult = _modelFormatter.Deserialize(stringRepresentation, _modelVersionUpdater, token);

            // On any status other than Ok, the handler shows the result and the caller gets null,
            // not an exception.
            if (deserializeResult.Status != DeserializeResultStatus.Ok)
            {
                deserializeResultMessageHandler.ShowMessage(deserializeResult);
                return null;
            }

            var serializableModel = deserializeResult.Model;
            // An Ok status without a model is treated as an error and throws.
            Guard.ThrowIf.Variable.IsNull(serializableModel, nameof(serializableModel));

            var graphicsObjects = new GraphicObjects();

            // A stored graphic with no converter for its exact type throws
            // ArgumentOutOfRangeException and aborts the load.
            foreach (var serializableGraphicObject in serializableModel.GraphicObjects)
            {
                graphicsObjects.Add(_graphicSerializer.Deserialize(serializableGraphicObject));
            }

            var profilesObjects = new ProfileObjects();

            foreach (var serializableProfile in serializableModel.ProfileObjects)
            {
                profilesObjects.Add(_profileSerializer.Deserialize(serializableProfile));
            }

            return new Model(
                graphicsObjects,
                serializableModel.Elements.Select(e => e.ToElement()).ToList(),
                profilesObjects,
                serializableModel.Connectors.Select(c => c.ToConnector()).ToList(),
                serializableModel.Id);
        }
    }
}
