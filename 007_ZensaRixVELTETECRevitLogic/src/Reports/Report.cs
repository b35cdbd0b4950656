/*
 * Collects integer instance ids for one report built from a ReportDefinition. Sheet ids go in a
 * list, each sheet gets at most one header id, and data ids are kept both in one flat list and
 * grouped per sheet. The add methods can be called in any order, because none of them checks that
 * a sheet id was registered first.
 */
using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Represents report that is existing in current document. 
    /// </summary>
    public class Report
    {
        public Report(ReportDefinition reportDefinition)
        {
            ReportDefinition = reportDefinition;
            AllDataInstanceIds = new List<int>();
            SheetInstanceIds = new List<int>();
            SheetIdHeaderInstanceIds = new Dictionary<int, int>();
            SheetIdDataInstanceIds = new Dictionary<int, List<int>>();
        }

        public ReportDefinition ReportDefinition { get; }

        public List<int> AllDataInstanceIds { get; }

        public List<int> SheetInstanceIds { get; }

        public Dictionary<int, int> SheetIdHeaderInstanceIds { get; }

        public Dictionary<int, List<int>> SheetIdDataInstanceIds { get; }

        
        public void AddSheetInstanceId(int sheetId) => SheetInstanceIds.Add(sheetId);

        /// <summary>
        /// If a sheet already has a header id, the new id replaces the old one.
        /// </summary>
        public void AddHeaderInstanceId(int sheetId, int headerInstanceId) => AddToDictionary(SheetIdHeaderInstanceIds, sheetId, headerInstanceId);


        /// <summary>
        /// Data id 7 on sheet 1, then 8 on sheet 2, gives AllDataInstanceIds [7, 8] and
        /// SheetIdDataInstanceIds {1: [7], 2: [8]}.
        /// </summary>
        public void AddDataInstanceId(int sheetId, int dataInstanceId)
        {
            AllDataInstanceIds.Add(dataInstanceId);
            AddToDictionary(SheetIdDataInstanceIds, sheetId, dataInstanceId);
        }

        private static void AddToDictionary(IDictionary<int, int> dictionary, int key, int value)
        {
            if (dictionary.ContainsKey(key))
                dictionary[key] = value;
            else
                dictionary.Add(key, value);
        }

        /// <summary>
        /// The first value for a key creates the sheet's list, and later values are appended to it,
        /// duplicates included.
        /// </summary>
        private static void AddToDictionary(IDictionary<int, List<int>> dictionary, int key, int value)
        {
            if (dictionary.TryGetValue(key, out var addToList))
                addToList.Add(value);
            else
                dictionary.Add(key, new List<int> { value });
        }
    }
}
