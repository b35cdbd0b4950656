/*
 * Moves file content between the file archive and the server's object model. Download copies an
 * archived file into a local temp folder in chunks and reports percent progress along the way. The
 * upload methods register a local path with the storage provider and build a modifier change. That
 * change either adds a snapshot to an existing object or creates a new project file linked back to
 * the source. Both upload paths copy the source object's access records onto the result, and
 * nothing reaches the server until modifier.Apply runs.
 */
using System;
using System.IO;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.Common;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using Ascon.Pilot.Server.Api.Contracts;
using log4net;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using PilotFilesListener.Settings;

namespace PilotFilesListener
{
    class FilesController : IFilesController
    {
        public FilesController(IFileArchiveApi fileArchive, ListenerSettings settings, IBackend backend, IFileStorage storageProvider, IModifierFactory modifierFactory)
        {
            _fileArchive = fileArchive;
            _settings = settings;
            _backend = backend;
            _storageProvider = storageProvider;
            _modifierFactory = modifierFactory;
        }

        public string Download(INFile file, IOperationBuilder operation)
        {
            var specialDirTemp = Ascon.Pilot.Common.SpecialDirectoryProvider.GetTempPath();
            var pilotFolder = Path.Combine(specialDirTemp, "Pilot-Bim");
            // The local name is the file id with the original extension, so "model.rvt" becomes
            // "<id>.rvt" inside Pilot-Bim; an earlier copy with that name is deleted first.
            var path = Path.Combine(pilotFolder, Path.ChangeExtension(file.Id.ToString(), Path.GetExtension(file.Name)));
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            if (!Directory.Exists(pilotFolder))
            {
                Directory.CreateDirectory(pilotFolder);
            }

            using (var writer = new BinaryWriter(File.OpenWrite(path)))
            {
                // Reads are addressed from the file's start position in the archive, so each
                // offset is that start plus the bytes already fetched.
                long startPos = _fileArchive.GetFilePosition(file.Id);
                long remaining = file.Size;
                while (remaining > 0)
                {
                    // With a 10 MB chunk size and a 25 MB file, the reads are 10, 10 and 5 MB at
                    // start, start+10 and start+20, reporting 40, 80 and 100 percent. A zero-size
                    // file skips the loop and leaves an empty file with no progress report.
                    int bytesToDownload = remaining > _settings.ChunkSize ? _settings.ChunkSize : (int)remaining;
                    var chunk = _fileArchive.GetFileChunk(file.Id, startPos + file.Size - remaining, bytesToDownload);
                    writer.Write(chunk);
                    remaining -= bytesToDownload;
                    var percent = (int)Math.Round(100d * (file.Size - remaining) / file.Size);
                    operation.ChangeProgress(ServerOperationStatus.Download, percent);
                }
                writer.Close();
                return path;
            }
        }

        public void UploadNewFileVersion(string filePath, INObject sourceFile, string newName, DateTime dateTimeUtc)
        {
            var rel = sourceFile.Relations.FirstOrDefault(x => x.Name == "IFC_SOURCE");
            Guid targetId;
            // An empty relation id means no linked target; the method then searches the siblings
            // under the same parent for one whose title attribute equals newName.
            if (rel.Id == Guid.Empty)
            {
                var file = _backend.GetObject(sourceFile.ParentId).Children
                    .Select(c => _backend.GetObject(c.ObjectId))
                    .FirstOrDefault(c => c.Attributes.ContainsKey("Title 4C281306-E329-423A-AF45-7B39EC30273F")
                    && c.Attributes["Title 4C281306-E329-423A-AF45-7B39EC30273F"].StrValue == newName);

                // A matching sibling receives the new version; otherwise a new file object is
                // created and linked to the source, and the method returns early.
                if (file != null)
                {
                    targetId = file.Id;
                }
                else
                {
                    UploadNewFile(filePath, sourceFile.ParentId, sourceFile, newName, dateTimeUtc);
                    return;
                }
            }
            else
            {
                targetId = rel.TargetId;
            }

            var fileId = Guid.NewGuid();
            // The fresh id maps the local path in the storage provider, so AddLocalFile can reach
            // the content through it.
            _storageProvider.Register(fileId, filePath);
            var modifier = _modifierFactory.GetModifier(_backend);
            var fileName = newName;
            // The new snapshot reuses the reason of the source's current snapshot, and the
            // creation, access and write times all come from dateTimeUtc.
            var builder = modifier.EditObject(targetId)
                .CreateSnapshot(sourceFile.ActualFileSnapshot.Reason);
            builder.AddLocalFile(fileId, fileName, dateTimeUtc, dateTimeUtc, dateTimeUtc, _storageProvider);
            
            CopyDirectiveAccessRights(sourceFile, builder);
            
            modifier.Apply();
        }

        public void UploadNewFile(string filePath, Guid parentId, INObject sourceFile, string name, DateTime dateTimeUtc)
        {
            var fileId = Guid.NewGuid();
            _storageProvider.Register(fileId, filePath);
            var modifier = _modifierFactory.GetModifier(_backend);
            // The same Guid serves as the new object's id and its file id, and it is the target of
            // the IFC_SOURCE relation added below.
            var builder = modifier.CreateProjectFile(fileId, parentId, name);
            // Setting the auto-processing attribute lets this file pass CanProcessChange when the
            // mode is Marked.
            builder.SetAttribute("pilot_bim_file_auto_processing", 1L);
            builder.AddLocalFile(fileId, name, dateTimeUtc, dateTimeUtc, dateTimeUtc, _storageProvider);

            CopyDirectiveAccessRights(sourceFile, builder);

            // UploadNewFileVersion later looks up this relation by the IFC_SOURCE name to find the
            // file created here.
            modifier.AddRelation(sourceFile.Id, fileId, RelationType.Reference, "IFC_SOURCE");
            modifier.Apply();
        }

        private static void CopyDirectiveAccessRights(INObject source, IObjectChangeBuilder destination)
        {
            // A null source or null access list leaves the destination's rights untouched.
            if (source?.Access == null) return;

            foreach (var record in source.Access)
            {
                // Each record keeps its level, expiry and inheritance, but is always added as
                // AccessType.Common, whatever the source record's type.
                destination.AddAccessRecord(record.OrgUnitId, record.Access.AccessLevel,
                    record.Access.ValidThrough, record.Access.Inheritance, AccessType.Common);
            }
        }

        private readonly IFileArchiveApi _fileArchive;
        private readonly ListenerSettings _settings;
        private readonly IBackend _backend;
        private readonly IFileStorage _storageProvider;
        private readonly IModifierFactory _modifierFactory;
    }
}
