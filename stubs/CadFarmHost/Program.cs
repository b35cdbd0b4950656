// Stands in for the conversion farm's host program: reads the listener's settings, imports the
// converters through MEF from a folder and starts the listener. To have something to listen to,
// it first starts the document server stand-in at the settings' address (this machine only) with
// the farm's database and account, which the sign-in reads. The server's stand-in holds no
// licences, so it refuses the listener's sign-in and the host stops there.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.Server.StandIn;
using PilotFilesListener;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using PilotFilesListener.Settings;

namespace CadFarmHost
{
    /// <summary>The host's importer: every IConverterToIfc exported by the assemblies in a folder.</summary>
    class MefConvertersImporter : IConvertersImporter
    {
        private readonly string _folder;

        public MefConvertersImporter(string folder) { _folder = folder; }

        public IEnumerable<ICadFarmConverter> GetConverters()
        {
            var container = new CompositionContainer(new DirectoryCatalog(_folder));
            return container.GetExportedValues<IConverterToIfc>().Select(c => new IfcConverterWrapper(c)).ToList();
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            // usage: CadFarmHost.exe <converters folder>
            var settings = SettingsReader.Read();
            if (settings == null)
            {
                Console.Error.WriteLine("No settings at " + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ASCON", "CadFarmApp", "settings.xml"));
                return 1;
            }

            using (var server = PilotServer.Start(settings.ConnectionParams.Server))
            {
                var connection = settings.ConnectionParams;
                server.CreateDatabase(connection.DatabaseName).AddPerson(connection.UserName, connection.Password);
                var converters = new MefConvertersImporter(args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory).GetConverters().ToList();
                Console.WriteLine("Converters: " + string.Join(", ", converters.Select(c => c.Name)));

                using (var operationManagerFactory = new OperationManagerFactory())
                using (var client = new Client(Logger.Instance, converters, operationManagerFactory))
                {
                    try
                    {
                        client.StartListen(settings);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        Console.Error.WriteLine("Sign-in refused: " + ex.Message);
                        return 2;
                    }
                }
            }
            return 0;
        }
    }
}
