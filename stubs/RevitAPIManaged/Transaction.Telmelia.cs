// Stands in for the CAD host's transactions as the facade add-ins run them (Autodesk.Revit.DB.Transaction,
// SubTransaction): status, name, roll back, and the failure handling options with their preprocessor.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private FailureHandlingOptions m_failureHandlingOptions = new FailureHandlingOptions();

        public TransactionStatus RollBack()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APITransaction.cpp", 0, "Autodesk::Revit::DB::Transaction::RollBack"), "The transaction " + m_name + " has not been started.");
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

        public string GetName()
        {
            return m_name;
        }

        public FailureHandlingOptions GetFailureHandlingOptions()
        {
            return m_failureHandlingOptions;
        }

        public void SetFailureHandlingOptions(FailureHandlingOptions options)
        {
            m_failureHandlingOptions = options;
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

    public partial class FailureHandlingOptions
    {
        internal IFailuresPreprocessor m_preprocessor;

        internal FailureHandlingOptions()
        {
        }

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            m_preprocessor = preprocessor;
            return this;
        }
    }
}
