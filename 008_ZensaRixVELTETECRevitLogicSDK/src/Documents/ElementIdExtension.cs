using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Documents
{
    public static class ElementIdExtension
    {
        /// <summary> The element of <paramref name="document"/> with this id, or null. </summary>
        public static Element GetElement(this ElementId elementId, Document document) => document.GetElement(elementId);
    }
}
