/*
 * Searches a directory tree depth-first for a file whose full path equals the folder path, a
 * backslash and the given name, and returns the first match or null. A non-empty pattern also
 * requires that path to contain it.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;

namespace SetupRevitINI {
    [StandardModule]
    internal static class Module1 {
        public static string SearchFile(string path, string fileName, string pattern = "") {
            try {
                string file = "";
                string[] files = Directory.GetFiles(path);
                int i = 0;
                while (i < files.Length) {
                    file = files[i];
                    // Compares the whole path case-sensitively, so "a.dll" does not match "A.DLL".
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(path + "\\" + fileName, file, false) == 0) {
                        if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(pattern, "", false) == 0) {
                            return file;
                        }

                        if (file.Contains(pattern)) {
                            return file;
                        }
                    }

                    checked {
                        ++i;
                    }
                }

                // Subfolders are searched only when no file here matched, in the order
                // GetDirectories returns them.
                string[] directories = Directory.GetDirectories(path);
                for (int j = 0; j < directories.Length; j = checked(j + 1)) {
                    string directory = directories[j];
                    string found = SearchFile(directory, fileName, pattern);
                    if (found != null) {
                        file = found;
                        if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(pattern, "", false) == 0) {
                            return file;
                        }

                        if (file.Contains(pattern)) {
                            return file;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // An error such as a denied folder makes only this level return null, and the
                // parent call moves on to its next subfolder.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            return null;
        }
    }
}
