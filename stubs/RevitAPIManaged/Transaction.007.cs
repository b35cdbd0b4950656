// Stands in for the CAD host's transaction (Autodesk.Revit.DB.Transaction): a named change of one
// document; while it runs the document is modifiable. The changes themselves are the host's.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private readonly Document _document;
        private readonly string _name;
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        private FailureHandlingOptions _failureHandlingOptions;

        public Transaction(Document document, string name)
        {
            _document = document ?? throw new System.ArgumentNullException(nameof(document));
            _name = name;
        }

        public string GetName() => _name;

        public TransactionStatus GetStatus() => _status;

        public bool HasStarted() => _status == TransactionStatus.Started;

        public TransactionStatus Start()
        {
            if (_document.IsModifiable || _document.IsReadOnly)
                throw new System.InvalidOperationException("The document cannot start a transaction now.");
            _document.IsModifiable = true;
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit() => End(TransactionStatus.Committed);

        public TransactionStatus RollBack() => End(TransactionStatus.RolledBack);

        public FailureHandlingOptions GetFailureHandlingOptions() => _failureHandlingOptions ?? (_failureHandlingOptions = new FailureHandlingOptions());

        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _failureHandlingOptions = options;

        private TransactionStatus End(TransactionStatus status)
        {
            if (_status != TransactionStatus.Started)
                throw new System.InvalidOperationException("The transaction has not been started.");
            _document.IsModifiable = false;
            return _status = status;
        }
    }
}
