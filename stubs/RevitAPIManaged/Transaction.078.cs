// Stands in for the CAD host's transaction (Autodesk.Revit.DB.Transaction): a named change of a
// document that is started and then committed; it keeps its status.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private TransactionStatus m_status;

        public Transaction(Document document, string name)
        {
            Document = document;
            Name = name;
        }

        public Document Document { get; }

        public string Name { get; }

        public TransactionStatus Start()
        {
            return m_status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            return m_status = TransactionStatus.Committed;
        }
    }
}
