// Stands in for the CAD host's transaction (Autodesk.Revit.DB.Transaction): a named change of one
// document; while it runs the document is modifiable. The changes themselves are the host's.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private readonly Document m_document;

        public string GetName() => m_name;

        public bool HasStarted() => m_status == TransactionStatus.Started;

        private void SetModifiable(bool modifiable)
        {
            if (m_document != null)
                m_document.IsModifiable = modifiable;
        }
    }
}
