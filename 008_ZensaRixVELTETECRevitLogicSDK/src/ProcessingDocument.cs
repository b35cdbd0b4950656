using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK
{
    /// <summary>
    /// The document a command works on: the command sets it when it starts, and the suite's
    /// helpers read, change and query it without passing it along.
    /// </summary>
    public static class ProcessingDocument
    {
        public static Document CurrentDocument { get; set; }

        public static UIDocument CurrentUIDocument => CurrentDocument == null ? null : new UIDocument(CurrentDocument);

        public static Element GetElement(ElementId elementId) => CurrentDocument?.GetElement(elementId);

        public static T GetElementAs<T>(ElementId elementId) where T : Element => GetElement(elementId) as T;

        public static Element GetElement(int elementId) => GetElement(new ElementId(elementId));

        public static T GetElementAs<T>(int elementId) where T : Element => GetElement(elementId) as T;

        public static void Delete(ElementId elementId) => CurrentDocument.Delete(elementId);

        /// <summary>
        /// Runs <paramref name="action"/> in a transaction of <paramref name="document"/> (the
        /// current document when none).
        /// </summary>
        public static void ExecuteTransaction(Action action, string transactionName = null, Document document = null)
            => (document ?? CurrentDocument).Transaction(action, transactionName);
    }
}
