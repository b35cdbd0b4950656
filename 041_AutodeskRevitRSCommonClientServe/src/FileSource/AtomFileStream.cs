using System.IO;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    /// <summary>
    /// A file stream whose rewrites are all-or-nothing: beginAtomWrite keeps a copy of the file
    /// beside it, endAtomWrite drops the copy once the new content is on disk. A copy left by an
    /// interrupted rewrite is put back when the file is opened again.
    /// </summary>
    public class AtomFileStream : FileStream
    {
        private const string sBackupExtension = ".atom";
        private readonly string mBackupPath;

        public AtomFileStream(string path, FileMode mode, FileAccess access, FileShare share)
            : base(RestoreInterruptedWrite(path), mode, access, share)
        {
            mBackupPath = path + sBackupExtension;
        }

        private static string RestoreInterruptedWrite(string path)
        {
            string backupPath = path + sBackupExtension;
            if (File.Exists(backupPath))
            {
                File.Copy(backupPath, path, true);
                File.Delete(backupPath);
            }
            return path;
        }

        public void beginAtomWrite()
        {
            Flush();
            long position = Position;
            Seek(0, SeekOrigin.Begin);
            using (FileStream backup = new FileStream(mBackupPath, FileMode.Create, FileAccess.Write))
            {
                CopyTo(backup);
                backup.Flush(true);
            }
            Position = position;
        }

        public void endAtomWrite()
        {
            Flush(true);
            File.Delete(mBackupPath);
        }
    }
}
