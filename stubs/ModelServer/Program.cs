// Stand-in for the model server and for an accelerator, on this machine, for the command-line tool.
//   ModelServerStandIn serve <store folder> [address]
//       serves the models under the store folder on a loopback address (default 127.0.0.1), at
//       the ports the client's actions reach a node on (net.tcp 808, http 80), until Enter is
//       pressed or the process is ended.
//   ModelServerStandIn accelerate <address> <central server>
//       an accelerator on another loopback address that passes calls on to the central server.
//   ModelServerStandIn create <store folder> <model path> <data file>...
//       makes a model (e.g. Projects\Tower.rvt) from data files (*.dat, <element id>.rws).
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Proxy;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;
using Autodesk.Social.Core.InversionOfControl;

namespace ModelServerStandIn
{
    public static class Program
    {
        public const string DefaultAddress = "127.0.0.1";

        public static int Main(string[] args)
        {
            CastleClassFactory.Instance.AddConfigFile("ModelServerStandInCastle.config");
            if (args.Length >= 2 && args[0] == "serve")
            {
                string address = args.Length > 2 ? args[2] : DefaultAddress;
                return Run(Open(new ModelService(new ModelStore(args[1])), typeof(IModelService), address, "ModelService"), args[1], address);
            }
            if (args.Length >= 3 && args[0] == "accelerate")
            {
                return Run(Open(new LocalService(args[2]), typeof(ILocalService), args[1], "LocalService"), "accelerator of " + args[2], args[1]);
            }
            if (args.Length >= 4 && args[0] == "create")
            {
                var identity = new ModelStore(args[1]).CreateModel(args[2], args.Skip(3));
                Console.WriteLine("Created {0} ({1})", args[2], identity.IdentityGUID.GUID);
                return 0;
            }
            Console.WriteLine("ModelServerStandIn serve <store folder> [address]");
            Console.WriteLine("ModelServerStandIn accelerate <address> <central server>");
            Console.WriteLine("ModelServerStandIn create <store folder> <model path> <data file>...");
            return 1;
        }

        private static int Run(ServiceHost host, string what, string address)
        {
            using (host)
            {
                Console.WriteLine("Serving {0} on {1}", what, address);
                if (Console.In.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
                host.Close();
            }
            return 0;
        }

        /// <summary>
        /// Opens a service on a loopback address where the client's actions reach it: its buffered
        /// net.tcp binding at net.tcp://&lt;address&gt;/RevitServer2014/&lt;service&gt;/tcpbuffer (port
        /// 808), and its basic HTTP binding, which carries the file download, at
        /// http://&lt;address&gt;/RevitServer2014/&lt;service&gt;/ (port 80).
        /// </summary>
        public static ServiceHost Open(object service, Type contract, string address, string serviceName)
        {
            var host = new ServiceHost(service);
            string relativeAddress = "/RevitServer" + SharedConstants.REVITSERVER_VERSION + "/" + serviceName + "/";
            IClientAction tcp = BasicTcpAction.GetAction(address);
            host.AddServiceEndpoint(contract, tcp.ClientBinding.GetBinding(false), tcp.GetEndpointAddress(relativeAddress).Uri);
            IClientAction http = BasicHttpAction.GetAction(address);
            var httpBinding = (BasicHttpBinding)http.ClientBinding.GetBinding(false);
            // Mono listens on every address of the machine unless the host name must match.
            httpBinding.HostNameComparisonMode = HostNameComparisonMode.Exact;
            host.AddServiceEndpoint(contract, httpBinding, http.GetEndpointAddress(relativeAddress).Uri);
            host.Open();
            return host;
        }
    }
}
