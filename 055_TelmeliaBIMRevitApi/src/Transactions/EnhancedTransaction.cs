using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Transactions;

/// <summary>
/// Represents a transaction that encapsulates modifications within a Revit document,
/// allowing for operations to be committed or rolled back as a single unit. Enhanced
/// transactions include failure handling preprocessors to automatically manage Revit
/// warnings and errors during transaction execution.
/// </summary>
/// <remarks>
/// <b>
/// Enhanced transactions automatically configure failure handling options to process
/// failures through a custom preprocessor, enabling controlled handling of Revit warnings
/// and errors during transaction execution.
/// <br/>
/// Only one instance of an enhanced transaction is allowed per document simultaneously.
/// Use this transaction type when working with a non-modifiable document.
/// </b>
/// </remarks>
public sealed class EnhancedTransaction : Transaction, ITransaction
{
    /// <summary>
    /// Initializes a new instance of the <see cref="EnhancedTransaction"/> class associated with a given document and transaction name,
    /// using a custom failures preprocessor to handle failures during transaction commitment.
    /// </summary>
    /// <param name="failuresPreprocessor">
    /// The preprocessor to process failures that may occur during the transaction's commit phase.
    /// </param>
    /// <param name="document">
    /// The document in which the transaction is to take place.
    /// </param>
    /// <param name="name">
    /// The name of the transaction to be displayed to the user.
    /// </param>
    public EnhancedTransaction(IFailuresPreprocessor failuresPreprocessor, Document document, string name)
        : this(document, name)
    {
        // The null check runs after the base constructor has already created the transaction, so a
        // null preprocessor still throws but only after that object exists.
        if (failuresPreprocessor is null)
            throw new ArgumentNullException(nameof(failuresPreprocessor));

        // Options are read, changed and written back because the preprocessor only takes effect
        // once the options are set on the transaction again.
        FailureHandlingOptions failureOptions = GetFailureHandlingOptions();
        failureOptions.SetFailuresPreprocessor(failuresPreprocessor);
        SetFailureHandlingOptions(failureOptions);
    }

    /// <inheritdoc cref="Transaction(Document, string)" />
    public EnhancedTransaction(Document document, string name)
        : base(document, name)
    {
    }

    /// <inheritdoc cref="ITransaction.GetTransactionType"/> 
    public TransactionType GetTransactionType() => TransactionType.Transaction;

    /// <inheritdoc cref="Transaction.Commit()"/> 
    TransactionStatus ITransaction.Commit() => base.Commit();

    /// <inheritdoc cref="Transaction.GetStatus()"/> 
    TransactionStatus ITransaction.GetStatus() => base.GetStatus();

    /// <inheritdoc cref="Transaction.HasEnded()"/>
    bool ITransaction.HasEnded() => base.HasEnded();

    /// <inheritdoc cref="Transaction.HasStarted()"/> 
    bool ITransaction.HasStarted() => base.HasStarted();

    /// <inheritdoc cref="Transaction.RollBack()"/> 
    TransactionStatus ITransaction.RollBack() => base.RollBack();

    /// <inheritdoc cref="Transaction.Start()"/> 
    TransactionStatus ITransaction.Start() => base.Start();

    /// <inheritdoc cref="Transaction.GetName()"/> 
    string ITransaction.GetName() => base.GetName();
}
