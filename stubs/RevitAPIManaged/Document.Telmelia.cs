// Stands in for the CAD host's document state that the facade add-ins check before they change it
// (Autodesk.Revit.DB.Document): detached, valid, and modifiable while a transaction is open.
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public bool IsDetached { get; internal set; }

        public bool IsValidObject { get; internal set; } = true;

        internal int m_openTransactions;

        public bool IsModifiable
        {
            get { return m_openTransactions > 0; }
        }
    }
}
