/*
 * Maps file ids to local paths so the data modifier can read uploaded content. FilesController
 * registers each path before adding the file to a change, and Open later reads from the registered
 * path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataModifier;

namespace PilotFilesListener
{
    public class StorageProvider : IFileStorage, IFileStorageProvider
    {
        public Stream Create(Guid fileId)
        {
            throw new NotImplementedException();
        }

        public void Register(Guid id, string path)
        {
            // Registering an id a second time replaces its path, so the latest registration wins.
            if (!_files.ContainsKey(id))
            {
                _files.Add(id, path);
            }
            else
            {
                _files[id] = path;
            }
        }

        public Stream Open(Guid id)
        {
            // An unregistered id throws KeyNotFoundException, and OpenOrCreate creates an empty
            // file if the registered path no longer exists.
            return File.Open(_files[id], FileMode.OpenOrCreate);
        }

        public void ClearActualFileId(Guid objId)
        {
            throw new NotImplementedException();
        }

        public void DeleteFile(Guid fileId, bool isDeleted)
        {
            throw new NotImplementedException();
        }

        private readonly Dictionary<Guid, string> _files = new Dictionary<Guid, string>();
    }
}
