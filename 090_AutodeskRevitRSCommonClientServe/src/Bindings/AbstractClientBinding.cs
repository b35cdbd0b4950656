/*
 * Base for client bindings: it pairs a settable name, used in endpoint addresses and channel cache
 * keys, with an abstract factory for the WCF Binding.
 */
using System.ServiceModel.Channels;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
    public abstract class AbstractClientBinding : IClientBinding
    {
        private string bindingName;
        public abstract Binding GetBinding(bool secureBinding);

        public string BindingName
        {
            get { return bindingName; }
            set { bindingName = value; }
        }
    }
}
