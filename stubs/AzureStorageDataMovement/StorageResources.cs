// Stands in for the storage resources of Azure.Storage.DataMovement and
// Azure.Storage.DataMovement.Blobs (not served by NuGet): the two ends of a transfer that 079's
// upload names, a local file as its source and a blob as its destination.
using System;
using System.Threading.Tasks;
using Azure.Storage.Blobs;

namespace Azure.Storage.DataMovement
{
    /// <summary>One end of a transfer.</summary>
    public abstract class StorageResource
    {
    }

    /// <summary>Makes storage resources of one kind.</summary>
    public abstract class StorageResourceProvider
    {
    }

    internal sealed class LocalFileStorageResource : StorageResource
    {
        public LocalFileStorageResource(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public static class LocalFilesStorageResourceProvider
    {
        public static StorageResource FromFile(string filePath)
        {
            return new LocalFileStorageResource(filePath);
        }
    }
}

namespace Azure.Storage.DataMovement.Blobs
{
    internal sealed class BlobStorageResource : StorageResource
    {
        public BlobStorageResource(BlobClient client)
        {
            Client = client;
        }

        public BlobClient Client { get; }
    }

    public class BlobsStorageResourceProvider : StorageResourceProvider
    {
        /// <summary>
        /// A blob at an address that carries its own shared access signature, so the blob client
        /// needs no other credential.
        /// </summary>
        public Task<StorageResource> FromBlobAsync(Uri blobUri)
        {
            return Task.FromResult<StorageResource>(new BlobStorageResource(new BlobClient(blobUri)));
        }
    }
}
