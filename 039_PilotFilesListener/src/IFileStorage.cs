/*
 * File storage provider that can also register a local path for a file id.
 */
using System;
using Ascon.Pilot.DataModifier;

namespace PilotFilesListener
{
    public interface IFileStorage : IFileStorageProvider
    {
        void Register(Guid id, string path);
    }
}
