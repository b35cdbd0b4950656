// Stands in for the BIM modeller's automation objects (namespace Renga): the application, an open
// project and its IFC export. The modeller's project format is not known here, so a project file
// is taken as an opaque model named after the file; the export writes an IFC (STEP) file with
// the project in the chosen schema and checks the mapping files the settings name.
using System;
using System.IO;
using System.Text;

namespace Renga
{
    public enum IfcVersion
    {
        IV_2X3,
        Ifc4
    }

    public interface IIfcExportSettings
    {
        IfcVersion Version { get; set; }
        string ValueMappingFilePath { get; set; }
        string EntityTypeMappingFilePath { get; set; }
        string LayerMappingFilePath { get; set; }
    }

    public interface IProject
    {
        void ExportToIfc2(string filePath, bool overwrite, IIfcExportSettings settings);
    }

    public class Application
    {
        private RengaProject _project;
        private bool _quit;

        public IProject Project => _project;

        /// <summary>0 when the project opened; 1 when the file is missing or empty.</summary>
        public int OpenProject(string path)
        {
            CheckRunning();
            if (!File.Exists(path) || new FileInfo(path).Length == 0)
                return 1;
            _project = new RengaProject(path);
            return 0;
        }

        public void CloseProject(bool discardChanges)
        {
            CheckRunning();
            _project = null;
        }

        public IIfcExportSettings CreateIfcExportSettings()
        {
            CheckRunning();
            return new IfcExportSettings();
        }

        public void Quit()
        {
            _project = null;
            _quit = true;
        }

        private void CheckRunning()
        {
            if (_quit)
                throw new InvalidOperationException("The modeller has quit");
        }

        private class IfcExportSettings : IIfcExportSettings
        {
            public IfcVersion Version { get; set; } = IfcVersion.IV_2X3;
            public string ValueMappingFilePath { get; set; }
            public string EntityTypeMappingFilePath { get; set; }
            public string LayerMappingFilePath { get; set; }
        }

        private class RengaProject : IProject
        {
            private readonly string _path;

            public RengaProject(string path) { _path = path; }

            public void ExportToIfc2(string filePath, bool overwrite, IIfcExportSettings settings)
            {
                if (File.Exists(filePath) && !overwrite)
                    throw new IOException(filePath + " exists");
                foreach (var mapping in new[] { settings.ValueMappingFilePath, settings.EntityTypeMappingFilePath, settings.LayerMappingFilePath })
                    if (mapping != null && !File.Exists(mapping))
                        throw new FileNotFoundException("Mapping file not found", mapping);

                var name = Path.GetFileNameWithoutExtension(_path);
                var schema = settings.Version == IfcVersion.Ifc4 ? "IFC4" : "IFC2X3";
                var ifc = new StringBuilder()
                    .AppendLine("ISO-10303-21;")
                    .AppendLine("HEADER;")
                    .AppendLine("FILE_DESCRIPTION(('ViewDefinition [CoordinationView]'),'2;1');")
                    .AppendLine($"FILE_NAME('{Path.GetFileName(filePath)}','{DateTime.UtcNow:yyyy-MM-ddTHH:mm:ss}',(''),(''),'','','');")
                    .AppendLine($"FILE_SCHEMA(('{schema}'));")
                    .AppendLine("ENDSEC;")
                    .AppendLine("DATA;")
                    .AppendLine($"#1=IFCPROJECT('{Guid.NewGuid():N}',$,'{name}',$,$,$,$,$,$);")
                    .AppendLine("ENDSEC;")
                    .AppendLine("END-ISO-10303-21;");
                File.WriteAllText(filePath, ifc.ToString());
            }
        }
    }
}
