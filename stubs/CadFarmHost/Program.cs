// Stands in for the conversion farm's host program: reads the listener's settings, imports the
// converters through MEF from a folder and starts the listener. To have something to listen to,
// it first starts the document server stand-in at the settings' address (this machine only) with
// a database for the farm, then adds the files named on the command line as a user would, and
// reports what the server and the journal hold once the listener has handled them. The server's
// stand-in holds no licences, so it refuses the listener's sign-in and the host stops there.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Threading;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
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
            // usage: CadFarmHost.exe <converters folder> [file to add]...
            var settings = SettingsReader.Read();
            if (settings == null)
            {
                Console.Error.WriteLine("No settings at " + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ASCON", "CadFarmApp", "settings.xml"));
                return 1;
            }

            using (var server = PilotServer.Start(settings.ConnectionParams.Server))
            {
                var database = DemoDatabase.Create(server, settings);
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
                    Console.WriteLine("Listening: " + client.IsListening);

                    foreach (var path in args.Skip(1))
                    {
                        var added = database.Database.AddFile(database.User, database.Project, Path.GetFileName(path), File.ReadAllBytes(path));
                        Console.WriteLine($"Added {Path.GetFileName(path)} as object {added.Id}");
                    }

                    DemoDatabase.WaitForJournal(database.Database, TimeSpan.FromSeconds(60));
                    DemoDatabase.Report(database);
                }
            }
            return 0;
        }
    }

    /// <summary>The farm's database on the stand-in server: its accounts, the BIM types, the BIM settings object and one project.</summary>
    class DemoDatabase
    {
        public PilotDatabase Database;
        public DPerson User;
        public Guid Project;

        public static DemoDatabase Create(PilotServer server, ListenerSettings settings)
        {
            var connection = settings.ConnectionParams;
            var database = server.CreateDatabase(connection.DatabaseName);
            database.AddPerson(connection.UserName, connection.Password);
            var user = database.AddPerson("designer", "designer");
            database.AddType("bim_settings");
            database.AddType("bim_coordinationModel");
            database.AddType("project", isProject: true);
            database.AddType(Modifier.ProjectFileTypeName);
            database.AddObject(user, BimGlobalSettings.SettingsObjectId, Guid.Empty, "bim_settings", new Dictionary<string, string>
            {
                ["bim_common_settings"] = "<?xml version=\"1.0\"?><CommonSettings><SourceFilesProcessingType>All</SourceFilesProcessingType></CommonSettings>"
            });
            var project = database.AddObject(user, Guid.NewGuid(), Guid.Empty, "project", new Dictionary<string, string> { [Modifier.TitleAttributeName] = "Demo project" });
            return new DemoDatabase { Database = database, User = user, Project = project.Id };
        }

        /// <summary>Waits until the listener has accepted every change the server handed it and its journal shows no operation in progress.</summary>
        public static void WaitForJournal(PilotDatabase database, TimeSpan timeout)
        {
            var until = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < until)
            {
                if (!database.HasWaitingChanges && Journal(database).All(o => o.Status.IsCompleteStatus()))
                    return;
                Thread.Sleep(200);
            }
        }

        public static void Report(DemoDatabase demo)
        {
            foreach (var child in demo.Database.GetObject(demo.Project).Children)
            {
                var obj = demo.Database.GetObject(child.ObjectId);
                var files = string.Join(", ", obj.ActualFileSnapshot.Files.Select(f => $"{f.Name} ({f.Size} bytes)"));
                var relations = string.Join(", ", obj.Relations.Select(r => $"{r.Name} -> {demo.Database.GetObject(r.TargetId)?.Attributes[Modifier.TitleAttributeName].StrValue}"));
                Console.WriteLine($"Object {obj.Attributes[Modifier.TitleAttributeName].StrValue}: files [{files}] relations [{relations}]");
            }
            foreach (var operation in Journal(demo.Database))
                Console.WriteLine($"Journal: {operation.FileName} {operation.Status} {operation.Error}");
        }

        /// <summary>The farm's journal, asked for through the remote command the farm registers on the server.</summary>
        private static IReadOnlyList<ServerOperation> Journal(PilotDatabase database)
        {
            return (IReadOnlyList<ServerOperation>)database.InvokeCommand("CAD Farm", nameof(ICadFarmOperationManager), nameof(ICadFarmOperationManager.GetResentServerOperations), 100, 0);
        }
    }
}
