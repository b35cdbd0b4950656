/*
 * Keeps temporary element ids in TempId as a semicolon-separated string and deletes those elements
 * later. Delete parses the list and removes from the document every listed element that is not
 * among the newly added ids. It then writes the remaining ids back; for example, "12;34" with 34
 * just added deletes element 12 and leaves "34". doc.Delete needs an open transaction on the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    internal static class TempElement
    {
        internal static string TempId { get; set; }

        internal static void Delete(Document doc, ICollection<ElementId> idsAdded)
        {
            if (!IsExist()) return;

            var idsTemp = TempId?.Split(';').Select(n => n.FirstInt()).Where(n => n > 0).ToList() ?? new List<int>();
            DeleteTempElements(doc, idsAdded, idsTemp);
            TempId = idsTemp.Any() ? string.Join(";", idsTemp) : string.Empty;
        }

        private static void DeleteTempElements(Document doc, ICollection<ElementId> idsAdded, IList<int> idsTemp)
        {
            var i = 0;
            // The index only advances for kept entries, because RemoveAt shifts the next entry
            // into position i.
            while (i < idsTemp.Count)
            {
                int idTemp = idsTemp[i];
                if (idTemp < 1)
                {
                    i++;
                    continue;
                }

                var elementId = new ElementId(idTemp);
                if (idsAdded.Contains(elementId))
                {
                    i++;
                    continue;
                }

                // The id leaves the list even when its element no longer exists, so ids of
                // elements already gone are dropped too.
                idsTemp.RemoveAt(i);

                Element element = doc.GetElement(elementId);
                if (element != null) doc.Delete(elementId);
            }
        }

        private static void SetParameterIdTemp(Parameter pIdTemp, IList<int> idsTemp)
        {
            pIdTemp.Set(idsTemp.Any() ? string.Join(";", idsTemp) : string.Empty);
        }

        public static bool IsExist()
        {
            return !string.IsNullOrWhiteSpace(TempId);
        }
    }
}
