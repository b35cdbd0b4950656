// Stand-in for the model server and for an accelerator, on this machine, for the command-line tool.
//   ModelServerStandIn serve <store folder> [port]
//       serves the models under the store folder on net.tcp://127.0.0.1:<port> (default 8731)
//       until Enter is pressed or the process is ended.
//   ModelServerStandIn accelerate <port> <central server>
//       an accelerator on net.tcp://127.0.0.1:<port> that passes calls on to the central server
//       (host:port).
//   ModelServerStandIn create <store folder> <model path> <data file>...
//       makes a model (e.g. Projects\Tower.rvt) from data files (*.dat, <element id>.rws).
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Proxy;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;
using Autodesk.Social.Core.InversionOfControl;

namespace ModelServerStandIn
{
    public static class Program
    {
        public const int DefaultPort = 8731;

        public static int Main(string[] args)
        {
            CastleClassFactory.Instance.AddConfigFile("ModelServerStandInCastle.config");
            if (args.Length >= 2 && args[0] == "serve")
            {
                int port = args.Length > 2 ? int.Parse(args[2]) : DefaultPort;
                return Run(Open(new ModelService(new ModelStore(args[1])), typeof(IModelService), port, "ModelService"), args[1], port);
            }
            if (args.Length >= 3 && args[0] == "accelerate")
            {
                int port = int.Parse(args[1]);
                return Run(Open(new LocalService(args[2]), typeof(ILocalService), port, "LocalService"), "accelerator of " + args[2], port);
            }
            if (args.Length >= 4 && args[0] == "create")
            {
                var identity = new ModelStore(args[1]).CreateModel(args[2], args.Skip(3));
                Console.WriteLine("Created {0} ({1})", args[2], identity.IdentityGUID.GUID);
                return 0;
            }
            Console.WriteLine("ModelServerStandIn serve <store folder> [port]");
            Console.WriteLine("ModelServerStandIn accelerate <port> <central server>");
            Console.WriteLine("ModelServerStandIn create <store folder> <model path> <data file>...");
            return 1;
        }

        private static int Run(ServiceHost host, string what, int port)
        {
            using (host)
            {
                Console.WriteLine("Serving {0} on 127.0.0.1:{1}", what, port);
                if (Console.In.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
                host.Close();
            }
            return 0;
        }

        /// <summary>
        /// Opens a service on the loopback address with the client's buffered net.tcp binding
        /// (under Mono a port takes one endpoint, and streamed net.tcp does not work).
        /// </summary>
        public static ServiceHost Open(object service, Type contract, int port, string serviceName)
        {
            var host = new ServiceHost(service);
            string address = "net.tcp://127.0.0.1:" + port + "/RevitServer" + SharedConstants.REVITSERVER_VERSION + "/" + serviceName + "/";
            IClientBinding binding = TcpBufferBinding.Binding;
            host.AddServiceEndpoint(contract, binding.GetBinding(false), address + binding.BindingName);
            host.Open();
            return host;
        }
    }
}
