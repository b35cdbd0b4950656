using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Transactions;

/// <summary>
/// Represents a sub-transaction that extends the capabilities of the standard Revit <see cref="SubTransaction"/>.
/// This class implements the <see cref="ITransaction"/> interface to provide additional functionalities such as retrieving the transaction type.
/// It is used to encapsulate operations that are part of a larger transaction in Revit, ensuring that they can be managed and executed within the context of a parent transaction.
/// </summary>
public sealed class EnhancedSubTransaction : SubTransaction, ITransaction
{
    /// <summary>
    /// Name of the sub-transaction
    /// </summary>
    private readonly string _name;

    /// <summary>
    /// Initializes a new instance of the <see cref="EnhancedSubTransaction"/> class associated with a given document and name.
    /// </summary>
    /// <param name="document">The document in which the sub-transaction will occur.</param>
    /// <param name="name">The name of the sub-transaction to distinguish it within the parent transaction log.</param>
    public EnhancedSubTransaction(Document document, string name)
        : base(document)
    {
        // The name is held here because the base sub-transaction carries no name; a null name is
        // refused at construction.
        _name = name ?? throw new ArgumentNullException(nameof(name));
    }

    /// <inheritdoc cref="Transaction.GetName"/>
    public string GetName() => _name;

    /// Returns the type of transaction. For this class, it is always <see cref="TransactionType.SubTransaction"/>.
    public TransactionType GetTransactionType() => TransactionType.SubTransaction;

    /// <inheritdoc cref="SubTransaction.Commit()"/>
    TransactionStatus ITransaction.Commit() => base.Commit();

    /// <inheritdoc cref="SubTransaction.GetStatus()"/>
    TransactionStatus ITransaction.GetStatus() => base.GetStatus();

    /// <inheritdoc cref="SubTransaction.HasEnded()"/>
    bool ITransaction.HasEnded() => base.HasEnded();

    /// <inheritdoc cref="SubTransaction.HasStarted()"/>
    bool ITransaction.HasStarted() => base.HasStarted();

    /// <inheritdoc cref="SubTransaction.RollBack()"/>
    TransactionStatus ITransaction.RollBack() => base.RollBack();

    /// <inheritdoc cref="SubTransaction.Start()"/>
    TransactionStatus ITransaction.Start() => base.Start();
}
