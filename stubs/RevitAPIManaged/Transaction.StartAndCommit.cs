// Stands in for the CAD host's transactions as the add-ins run them (Autodesk.Revit.DB.Transaction):
// a named transaction on a document that is started, then committed or rolled back; the host's undo is absent.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private TransactionStatus m_status;

        public unsafe Transaction(Document document, string name)
            : this((global::Transaction*)null, true)
        {
            m_document = document;
            m_name = name;
        }

        private string m_name;

        public Transaction(Document document)
            : this(document, null)
        {
        }

        public TransactionStatus Start(string transactionName)
        {
            m_name = transactionName;
            return Start();
        }

        public TransactionStatus Start()
        {
            if (m_status == TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APITransaction.cpp", 0, "Autodesk::Revit::DB::Transaction::Start"), "The transaction " + m_name + " has already been started.");
            SetModifiable(true);
            return m_status = TransactionStatus.Started;
        }

        public TransactionStatus GetStatus()
        {
            return m_status;
        }

        public TransactionStatus RollBack()
        {
            SetModifiable(false);
            return m_status = TransactionStatus.RolledBack;
        }

        public TransactionStatus Commit()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APITransaction.cpp", 0, "Autodesk::Revit::DB::Transaction::Commit"), "The transaction " + m_name + " has not been started.");
            SetModifiable(false);
            return m_status = TransactionStatus.Committed;
        }
    }
}
