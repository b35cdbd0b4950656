/*
 * Downloads a file to a returned path while reporting to an operation, and uploads a local file
 * either as a new version or as a new object under a parent.
 */
using Ascon.Pilot.DataClasses;
using PilotFilesListener.Operations;
using System;

namespace PilotFilesListener
{
    internal interface IFilesController
    {
        string Download(INFile file, IOperationBuilder operation);

        void UploadNewFileVersion(string filePath, INObject sourceFile, string newName, DateTime dateTimeUtc);

        void UploadNewFile(string filePath, Guid parentId, INObject sourceFile, string name, DateTime dateTimeUtc);
    }
}
