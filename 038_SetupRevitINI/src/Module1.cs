using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;

namespace SetupRevitINI {
    [StandardModule]
    internal static class Module1 {
        /// <summary>
        /// An empty pattern accepts any match, otherwise the path must contain it.
        /// </summary>
        public static string SearchFile(string path, string fileName, string pattern = "") {
            try {
                string text = "";
                string[] files = Directory.GetFiles(path);
                int i = 0;
                while (i < files.Length) {
                    text = files[i];
                    // Binary, case-sensitive comparison of the whole path, so the name must match
                    // the casing Directory.GetFiles returns.
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(path + "\\" + fileName, text, false) == 0) {
                        if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(pattern, "", false) == 0) {
                            return text;
                        }

                        if (text.Contains(pattern)) {
                            return text;
                        }
                    }

                    checked {
                        ++i;
                    }
                }

                // Subfolders are searched depth-first after this folder's files, and the first hit
                // wins.
                string[] directories = Directory.GetDirectories(path);
                for (int j = 0; j < directories.Length; j = checked(j + 1)) {
                    string path2 = directories[j];
                    string text2 = SearchFile(path2, fileName, pattern);
                    if (text2 != null) {
                        text = text2;
                        if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(pattern, "", false) == 0) {
                            return text;
                        }

                        if (text.Contains(pattern)) {
                            return text;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any failure, such as denied access, ends the search at this level and yields
                // null.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            return null;
        }
    }
}
