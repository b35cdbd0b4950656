using System;
using System.IO;
using ManagedServices;

namespace Lanvinia
{
    public class UnZipper
    {
        // this fuctnion will uncompress the "filename" file into a "filename.forldder"
        // you need to use the "FlushZip" fuction to delete it
        private string _zip_path;   // if _zip_path is null, it's not a valid zip
        private string _filename;

        public bool isZip { get { return _zip_path != null && _zip_path.Length > 0; } }
        public string ZipPath { get { return _zip_path; } }

        public UnZipper(string filename)
        {
            _filename = filename;

            // Any earlier extraction folder is deleted first so old files are not mixed with the
            // new ones.
            var folder = filename + ".folder";
            if (System.IO.Directory.Exists(folder))
                System.IO.Directory.Delete(folder, true);
            System.IO.Directory.CreateDirectory(folder);

            var zip = filename + ".zip";
            if (System.IO.File.Exists(zip))
                System.IO.File.Delete(zip);

            // The shell only opens the archive as a folder when it has a .zip extension, so the
            // file is renamed for the extraction and renamed back in finally.
            System.IO.File.Move(filename, zip);

            try
            {
                // this got annoying to do, and this solution, while being VERY dependant on pre-configured environement actually works very well with minimal efforts, and does not require extra libraries

                Shell32.Shell objShell = new Shell32.Shell();
                Shell32.Folder input_archive_folder = objShell.NameSpace(zip);
                Shell32.Folder output_folder = objShell.NameSpace(folder);

                var zip_items = input_archive_folder.Items();
                if (zip_items.Count == 0)
                    throw new Exception("empty zip file!");

                // Flags 4 and 16 hide the progress dialog and answer yes to every prompt.
                output_folder.CopyHere(zip_items, 20);

                // CopyHere returns before the shell has finished, so wait for every item to arrive.
                while (output_folder.Items().Count < zip_items.Count)
                    System.Threading.Thread.Sleep(100);

                // Only set after a successful copy; on failure it stays null and isZip is false.
                _zip_path = folder;
            }
            catch (Exception)
            {
                if (System.IO.Directory.Exists(folder))
                    System.IO.Directory.Delete(folder, true);
            }
            finally
            {
                // This runs in every case, so the caller's original file name always comes back.
                System.IO.File.Move(zip, filename);
            }
        }

        public void FlushZip()
        {
            if (_zip_path != null && Directory.Exists(_zip_path))
                Directory.Delete(_zip_path, true);
            _zip_path = null;
        }
    }
}
