using System;
using System.Collections.Generic;
using Galmeria.Extensions;
using Galmeria.RBim.RPlatform.General;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Galmeria.RBim.RPlatform.Application
{
    /// <summary>A service that commands get through IRevitServices.GetService.</summary>
    public interface IRevitService
    {
    }

    public interface IRevitServices
    {
        T GetService<T>() where T : class;
    }

    /// <summary>Sends an exception to the maker's bug tracker.</summary>
    public interface IBugSender : IRevitService
    {
        void SendBug(Exception exception, bool showDialog);
    }

    public sealed class ExtensibleStorageServiceSettings
    {
        public ExtensibleStorageServiceSettings(ISerializationBinder binder)
        {
            Guard.ThrowIf.Argument.IsNull(binder, nameof(binder));

            Binder = binder;
        }

        public ISerializationBinder Binder { get; }
    }

    /// <summary>
    /// Where a document keeps the texts that the storage services save on its Project Information,
    /// one per schema.
    /// </summary>
    public interface IProjectInformationStorage
    {
        string Read(Guid schemaId);
        void Write(Guid schemaId, string data);
    }

    /// <summary>
    /// Keeps one T per document as JSON (with its type names, resolved through the settings' binder)
    /// in the document's Project Information storage under SchemaId. A document with nothing saved
    /// yet gets a new T.
    /// </summary>
    public abstract class ProjectInformationExtensibleStorageService<T> : IRevitService where T : class, new()
    {
        private readonly JsonSerializerSettings _serializerSettings;

        protected ProjectInformationExtensibleStorageService(ExtensibleStorageServiceSettings settings)
        {
            Guard.ThrowIf.Argument.IsNull(settings, nameof(settings));

            _serializerSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = settings.Binder,
            };
        }

        protected abstract Guid SchemaId { get; }

        public virtual T Load(IRevitDocument document)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));

            var data = GetStorage(document).Read(SchemaId);
            var value = new T();
            if (!string.IsNullOrEmpty(data))
            {
                JsonConvert.PopulateObject(data, value, _serializerSettings);
            }

            return value;
        }

        public virtual void Save(IRevitDocument document, T value)
        {
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(value, nameof(value));

            GetStorage(document).Write(SchemaId, JsonConvert.SerializeObject(value, typeof(T), _serializerSettings));
        }

        private static IProjectInformationStorage GetStorage(IRevitDocument document)
        {
            return document as IProjectInformationStorage
                   ?? throw new InvalidOperationException($"Document '{document.Title}' has no Project Information storage.");
        }
    }

    /// <summary>
    /// What the add-in knows of the host it runs in. The folders default to the add-in's own folder
    /// and its subfolders.
    /// </summary>
    public sealed class ApplicationInformation : OS.IApplicationInformation
    {
        public static ApplicationInformation Instance { get; } = new ApplicationInformation();

        private ApplicationInformation()
        {
            var directory = typeof(ApplicationInformation).Assembly.GetDirectory() ?? string.Empty;
            DocFolder = System.IO.Path.Combine(directory, "Doc");
            XmlTablesDirectory = directory;
            FamilyTemplatesDirectory = System.IO.Path.Combine(directory, "Family Templates");
        }

        public string RevitVersion { get; set; }
        public string DocFolder { get; set; }
        public string XmlTablesDirectory { get; set; }
        public string FamilyTemplatesDirectory { get; set; }
    }
}

namespace Galmeria.RBim.RPlatform.Exceptions
{
    /// <summary>An operation the host refused (e.g. geometry it cannot build).</summary>
    public sealed class GalmeriaInvalidOperationException : InvalidOperationException
    {
        public GalmeriaInvalidOperationException(string message)
            : base(message)
        {
        }
    }
}
