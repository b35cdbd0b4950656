// Stands in for the CAD host's core engine as a program without the host's window starts it
// (Autodesk.Revit.Product, ClientApplicationId): the engine is not installed on this machine, so no
// installed product is found; what a caller sets is kept.
using System;

namespace Autodesk.Revit
{
    public class ClientApplicationId
    {
        public ClientApplicationId(Guid id, string name, string vendor)
        {
            Id = id;
            Name = name;
            Vendor = vendor;
        }

        public Guid Id { get; }

        public string Name { get; }

        public string Vendor { get; }

        public string Version { get; private set; }

        public void SetClientApplicationVer(string version)
        {
            Version = version;
        }
    }

    public class Product : IDisposable
    {
        private Product()
        {
        }

        /// <summary>The engine installed on this machine; null, as none is.</summary>
        public static Product GetInstalledProduct()
        {
            return null;
        }

        public ClientApplicationId ClientId { get; private set; }

        public global::Autodesk.Revit.ApplicationServices.Application Application { get; private set; }

        public void Init(ClientApplicationId clientId, string authorization)
        {
            ClientId = clientId;
        }

        public void Dispose()
        {
            Application = null;
        }
    }
}
