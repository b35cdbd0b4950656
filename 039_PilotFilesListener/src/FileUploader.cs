using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using Ascon.Pilot.Server.Api.Contracts;

namespace PilotFilesListener
{
    /// <summary>
    /// Sends the bodies of a changeset's new files to the server's file archive, chunk by chunk,
    /// reading each body from the storage under its file id.
    /// </summary>
    class FileUploader : IFileUploader
    {
        private const int CHUNK_SIZE = 1048576;
        private readonly IFileArchiveApi _fileArchiveApi;
        private readonly IFileStorageProvider _storageProvider;

        public FileUploader(IFileArchiveApi fileArchiveApi, IFileStorageProvider storageProvider)
        {
            _fileArchiveApi = fileArchiveApi;
            _storageProvider = storageProvider;
        }

        public void Upload(INChangesetData changeset)
        {
            foreach (var fileId in changeset.NewFileBodies)
            {
                using (var stream = _storageProvider.Open(fileId))
                {
                    var buffer = new byte[CHUNK_SIZE];
                    long position = 0;
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        var chunk = new byte[read];
                        System.Array.Copy(buffer, chunk, read);
                        _fileArchiveApi.PutFileChunk(fileId, chunk, position);
                        position += read;
                    }
                }
            }
        }
    }
}
