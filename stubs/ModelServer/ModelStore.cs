// Stand-in for the model server's storage: models are folders of files under one root folder.
// The model "Projects\Tower.rvt" is the folder <root>/Projects/Tower.rvt, holding the
// identification file Model.rvt, the file Episode (the model's current episode guid), an
// optional AdminLock file (content "ReadOnly" for a read-only admin lock) and the folder Data
// with the model's data files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;
using Autodesk.Social.Core.InversionOfControl;

namespace ModelServerStandIn
{
    public class ModelStore
    {
        private const string sEpisodeFileName = "Episode";
        private const string sAdminLockFileName = "AdminLock";

        public ModelStore(string rootFolder)
        {
            RootFolder = Path.GetFullPath(rootFolder);
            Directory.CreateDirectory(RootFolder);
        }

        public string RootFolder { get; private set; }

        /// <summary>The folder of a server path ("A\B.rvt" or "A/B.rvt"); null when it leaves the root.</summary>
        public string FolderOf(string serverPath)
        {
            string relative = (serverPath ?? string.Empty).Replace('\\', '/').Trim('/');
            string folder = Path.GetFullPath(Path.Combine(RootFolder, relative));
            return folder.StartsWith(RootFolder, StringComparison.Ordinal) ? folder : null;
        }

        public bool IsModelFolder(string folder)
        {
            return folder != null && File.Exists(Path.Combine(folder, SharedConstants.RevitModelIdentificationFile));
        }

        /// <summary>Makes a model from data files; returns its identity.</summary>
        public ModelIdentity CreateModel(string serverPath, IEnumerable<string> dataFiles)
        {
            string folder = FolderOf(serverPath);
            if (folder == null || IsModelFolder(folder))
            {
                throw new ArgumentException("Not a new model path: " + serverPath);
            }

            string dataFolder = Path.Combine(folder, SharedConstants.modelDataFolderName);
            Directory.CreateDirectory(dataFolder);
            foreach (string file in dataFiles)
            {
                File.Copy(file, Path.Combine(dataFolder, Path.GetFileName(file)));
            }
            File.WriteAllText(Path.Combine(folder, sEpisodeFileName), Guid.NewGuid().ToString());

            string idFile = Path.Combine(folder, SharedConstants.RevitModelIdentificationFile);
            using (var identification = (ModelIdentificationFile)ModelIdentificationFile.create(idFile, GUIDValue.NewGUIDValue(), FileVersion.Version_3_0))
            {
                identification.setModelFormatVersion(ProductReleaseVersion.Latest, DataFormatVersion.Latest, PermissionsFormatVersion.Latest);
                return identification.getModelIdentity();
            }
        }

        private static T ReadIdentification<T>(string folder, Func<ModelIdentificationFile, T> read)
        {
            string idFile = Path.Combine(folder, SharedConstants.RevitModelIdentificationFile);
            using (var identification = (ModelIdentificationFile)CastleClassFactory.Instance.Resolve<IModelIdentificationFile>(
                new Dictionary<string, object> { { "strIdentificationFilePath", idFile } }))
            {
                return read(identification);
            }
        }

        public ModelIdentity IdentityOf(string folder)
        {
            return ReadIdentification(folder, f => f.getModelIdentity());
        }

        public DataFormatVersion DataFormatOf(string folder)
        {
            return ReadIdentification(folder, f => f.getDataFormatVersion());
        }

        /// <summary>The folder of the model with this identity; null when there is none.</summary>
        public string FindModel(ModelIdentity identity)
        {
            return Directory.EnumerateFiles(RootFolder, SharedConstants.RevitModelIdentificationFile, SearchOption.AllDirectories)
                .Select(Path.GetDirectoryName)
                .FirstOrDefault(folder => IdentityOf(folder).Equals(identity));
        }

        public string ServerPathOf(string folder)
        {
            return folder.Substring(RootFolder.Length).Trim('/').Replace('/', '\\');
        }

        public string[] DataFileNames(string folder)
        {
            return Directory.GetFiles(Path.Combine(folder, SharedConstants.modelDataFolderName)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        public string DataFilePath(string folder, string fileName)
        {
            string path = Path.Combine(folder, SharedConstants.modelDataFolderName, Path.GetFileName(fileName));
            return File.Exists(path) ? path : null;
        }

        public Guid EpisodeOf(string folder)
        {
            return new Guid(File.ReadAllText(Path.Combine(folder, sEpisodeFileName)).Trim());
        }

        /// <summary>Null when the model has no admin lock; else whether the lock is read-only.</summary>
        public bool? AdminLockOf(string folder)
        {
            string path = Path.Combine(folder, sAdminLockFileName);
            if (!File.Exists(path))
            {
                return null;
            }
            return File.ReadAllText(path).Trim().Equals("ReadOnly", StringComparison.OrdinalIgnoreCase);
        }
    }
}
