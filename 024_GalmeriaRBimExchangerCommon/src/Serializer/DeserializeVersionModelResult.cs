/*
 * Immutable outcome of deserializing a versioned model: a status, the version read from the input,
 * the model, and any captured exception.
 */
using Galmeria.RBimExchangerCommon.Interfaces;
using System;

namespace Galmeria.RBimExchangerCommon.Serializer
{
    public sealed class DeserializeVersionModelResult<TModel> where TModel : class, IVersionModel
    {
        public DeserializeVersionModelResult(DeserializeResultStatus status, int versionId, TModel model, Exception exception)
        {
            Status = status;
            Model = model;
            Exception = exception;
            VersionId = versionId;
        }

        public DeserializeResultStatus Status { get; }
        public int VersionId { get; }
        public TModel Model { get; }
        public Exception Exception { get; }

    }

    /// <summary>
    /// In VersionModelFormatter, only Ok comes with a model, and the version is filled only for Ok,
    /// TryOpenNewerVersion and UndefinedError.
    /// </summary>
    public enum DeserializeResultStatus
    {
        Ok,
        UserCancel,
        TryOpenNewerVersion,
        UndefinedError,
        InvalidFileFormat,
        WrongModelData
    }

}
