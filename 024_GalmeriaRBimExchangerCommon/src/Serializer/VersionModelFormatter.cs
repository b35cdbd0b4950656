/*
 * Converts versioned models to and from JSON with Newtonsoft.Json, using one settings object,
 * built from the supplied converters, for both directions. Deserialize parses the text on a worker
 * task while polling the token. It then checks the raw VersionId and ModelId fields against the
 * session values before binding and migrating the model. Each failure it checks for is reported
 * through the result's status, and subclasses supply the session version and model id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Galmeria.RBimExchangerCommon.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galmeria.RBimExchangerCommon.Serializer
{
    public abstract class VersionModelFormatter<TModel> : IVersionModelFormatter<TModel> where TModel : class, IVersionModel
    {
        protected readonly JsonSerializerSettings SerializerSettings;

        protected abstract int SessionModelVersionId { get; }
        protected abstract string SessionModelId { get; }

        protected VersionModelFormatter(IReadOnlyList<JsonConverter> converters)
        {
            SerializerSettings = new JsonSerializerSettings();
            foreach (var converter in converters)
            {
                SerializerSettings.Converters.Add(converter);
            }
        }

        public string Serialize(TModel model)
        {
            return JsonConvert.SerializeObject(model, SerializerSettings);
        }

        public DeserializeVersionModelResult<TModel> Deserialize(string stringRepresentation, IModelVersionUpdater<TModel> updater, CancellationToken token)
        {

            JObject jObject = null;
            // Parsing runs on a pool thread so a cancel can be noticed during a long parse; the
            // parse itself is not stopped.
            var processTask = Task.Run(() => jObject = JObject.Parse(stringRepresentation));

            while (!token.IsCancellationRequested && !processTask.IsCompleted)
            {
                // Polls every 300 ms, so a cancel or completion is seen up to about that late.
                Task.Delay(300).Wait();
            }

            if (token.IsCancellationRequested)
            {
                return new DeserializeVersionModelResult<TModel>
                    (DeserializeResultStatus.UserCancel, default, null, null);
            }
            if (processTask.IsFaulted)
            {
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.InvalidFileFormat, default, null,
                    processTask.Exception);
            }

            // Reads the raw field before binding the whole model; a missing field gives null, and
            // a number converts to its text, e.g. 2 becomes "2".
            var stringVersionId = (string)jObject["VersionId"];
            if (stringVersionId == null || !int.TryParse(stringVersionId, out var fileVersionId))
            {
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.InvalidFileFormat, 0, default,
                    null);
            }

            var modelId = (string)jObject["ModelId"];
            if (modelId == null)
            {
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.InvalidFileFormat, default, null,
                    null);
            }

            if (modelId != SessionModelId)
            {
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.WrongModelData, default, null,
                    null);
            }

            // An older file goes on to migration, while a newer one stops here with the file's
            // version in the result.
            if (fileVersionId > SessionModelVersionId)
            {
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.TryOpenNewerVersion,
                    fileVersionId, default, null);
            }

            try
            {
                var serializer = JsonSerializer.Create(SerializerSettings);
                var model = jObject.ToObject<TModel>(serializer);
                updater.UpdateToActualVersion(model);

                // Catches an updater that stops short; e.g. a file at 1 with session 3 must end at
                // 3, otherwise the catch reports UndefinedError.
                if (model.VersionId != SessionModelVersionId)
                {
                    throw new Exception($"Update from {fileVersionId} to {SessionModelVersionId} fails");
                }

                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.Ok, fileVersionId, model, null);
            }
            catch (Exception e)
            {
                // Failures in binding, in migration or in the check above all end here with the
                // file's version and the exception.
                return new DeserializeVersionModelResult<TModel>(DeserializeResultStatus.UndefinedError, fileVersionId, default, e);
            }
        }

    }

}
