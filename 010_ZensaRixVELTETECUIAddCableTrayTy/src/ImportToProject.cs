/*
 * Writes the bytes of each chosen family file into a "VELTETEC" folder under roaming application
 * data and loads each written file into the document. All the loading runs through the document's
 * Transaction helper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    internal static class ImportToProject
    {
        public static bool Execute(Document document, IList<ItemCableTrayFile> cableTrayFiles)
        {
            // Names are gathered before the transaction begins.
            var existedFamilyNames = GetExistedFamilyNames(document);
            document.Transaction(() => LoadFamilies(document, cableTrayFiles, existedFamilyNames));
            // Returns true whatever the outcome of LoadFamilies.
            return true;
        }
        private static List<string> GetExistedFamilyNames(Document doc)
        {
            try
            {
                // Uses the same name fragment as the family list, so it collects the families that
                // list would show.
                return new FilteredElementCollector(doc)
                    .OfClass(typeof(Family))
                    .Where(n => n.Name.ToLower().Contains("veltetec - #")).Select(n =>n.Name).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return new List<string>();
            }
        }
        private static bool LoadFamilies(Document doc, IEnumerable<ItemCableTrayFile> cableTrayFiles,ICollection<string> existedFamilyNames)
        {
            try
            {
                // Stays false for an empty input and becomes true after the first file is loaded.
                var result = false;
                // Files go to a folder under the user's roaming application data; the upper-cased
                // name gives "VELTETEC".
                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "veltetec".ToUpper());
                if(!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                
                foreach (var cableTrayFile in cableTrayFiles)
                {
                    // The row's name is used as the file name, and WriteAllBytes overwrites any
                    // file already at that path.
                    var path = Path.Combine(directory, cableTrayFile.Name);
                    var bytes = cableTrayFile.File;
                    File.WriteAllBytes(path, bytes);
                    // The bool that LoadFamily returns is not checked; result is set to true after
                    // each call anyway.
                    doc.LoadFamily(path);
                    result = true;
                }

                return result;
            }
            catch (Exception exc)
            {
                // An exception stops the loop at that file and makes the method return false.
                Logger.Error(exc);
                return false;
            }
        }
    }
}
