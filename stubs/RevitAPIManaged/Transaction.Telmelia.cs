// Stands in for the CAD host's transactions as the facade add-ins run them (Autodesk.Revit.DB.Transaction,
// SubTransaction): whether started or ended, the name; a sub-transaction's start, commit and roll back.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        public bool HasEnded()
        {
            return m_status == TransactionStatus.Committed || m_status == TransactionStatus.RolledBack;
        }
    }

    public partial class SubTransaction
    {
        private TransactionStatus m_status;

        public SubTransaction(Document document)
        {
        }

        public TransactionStatus Start()
        {
            if (m_status == TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISubTransaction.cpp", 0, "Autodesk::Revit::DB::SubTransaction::Start"), "The sub-transaction has already been started.");
            return m_status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISubTransaction.cpp", 0, "Autodesk::Revit::DB::SubTransaction::Commit"), "The sub-transaction has not been started.");
            return m_status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISubTransaction.cpp", 0, "Autodesk::Revit::DB::SubTransaction::RollBack"), "The sub-transaction has not been started.");
            return m_status = TransactionStatus.RolledBack;
        }

        public TransactionStatus GetStatus()
        {
            return m_status;
        }

        public bool HasStarted()
        {
            return m_status != TransactionStatus.Uninitialized;
        }

        public bool HasEnded()
        {
            return m_status == TransactionStatus.Committed || m_status == TransactionStatus.RolledBack;
        }
    }
}
