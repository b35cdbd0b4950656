// Stands in for the CAD host's transaction group (Autodesk.Revit.DB.TransactionGroup): a named group of
// the transactions of one document, merged into one undo step when assimilated.
namespace Autodesk.Revit.DB
{
    public partial class TransactionGroup
    {
        private readonly Document _document;
        private readonly string _name;
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public TransactionGroup(Document document, string name)
        {
            _document = document ?? throw new System.ArgumentNullException(nameof(document));
            _name = name;
        }

        public string GetName() => _name;

        public TransactionStatus Start()
        {
            if (_status == TransactionStatus.Started)
                throw new System.InvalidOperationException("The transaction group has already started.");
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Assimilate()
        {
            if (_status != TransactionStatus.Started)
                throw new System.InvalidOperationException("The transaction group has not started.");
            return _status = TransactionStatus.Committed;
        }
    }
}
