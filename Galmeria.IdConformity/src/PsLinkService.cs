using System.Collections.Generic;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Newtonsoft.Json.Serialization;

namespace Galmeria.IdConformity
{
    /// <summary>
    /// What a document keeps of the models imported into it: the group of the last import, and per
    /// model the document's elements made for each model element (by global id).
    /// </summary>
    public sealed class PsLinkData
    {
        public RevitElementId GroupId { get; set; }

        public Dictionary<string, Dictionary<string, List<RevitElementId>>> IdConformityCaches { get; set; }
    }

    /// <summary>Keeps the document's PsLinkData in its Project Information storage.</summary>
    public sealed class PsLinkService : ProjectInformationExtensibleStorageService<PsLinkData>
    {
        protected override System.Guid SchemaId { get; } = System.Guid.Parse("5B0E7A52-3D2C-4C0B-9F0E-6A1C2E9D4F11");

        public PsLinkService()
            : base(new ExtensibleStorageServiceSettings(new DefaultSerializationBinder()))
        {
        }
    }
}
