using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Transactions;

/// <summary>
/// Factory for creating instances of <see cref="ITransaction"/>
/// </summary>
public static class TransactionFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="ITransaction"/> for performing document modifications
    /// </summary>
    /// <param name="document">The document on which the transaction will operate.</param>
    /// <param name="name">The name of the transaction.</param>
    /// <returns>An instance of <see cref="ITransaction"/> for executing document modifications.</returns>
    /// <exception cref="ArgumentNullException">Thrown when either document or name parameters are null.</exception>
    /// <exception cref="ArgumentException">Thrown when the provided document is read-only,
    /// detached, or no longer valid.</exception>
    /// <remarks>
    /// <b>A sub-transaction is created on a modifiable document, otherwise an enhanced transaction.
    /// Only one instance of an enhanced transaction is allowed per document simultaneously.
    /// </b>
    /// </remarks>
    public static ITransaction CreateTransaction(Document document, string name)
    {
        if (document is null)
            throw new ArgumentNullException(nameof(document));

        if (name is null)
            throw new ArgumentNullException(nameof(name));

        // Read-only, detached and invalid documents are refused before any transaction object is
        // built.
        if (document.IsReadOnly)
            throw new ArgumentException("document is readonly.");

        if (document.IsDetached)
            throw new ArgumentException("document is detached.");

        if (!document.IsValidObject)
            throw new ArgumentException("document is no valid object.");

        // An open transaction makes the document modifiable, so only a sub-transaction can nest
        // inside it; otherwise a full transaction with the warning-suppressing preprocessor is
        // created.
        return document.IsModifiable
            ? new EnhancedSubTransaction(document, name)
            : new EnhancedTransaction(new FailureHandlingPreprocessor(), document, name);
    }

    /// <summary>
    /// Creates a new transaction and starts it immediately for immediate execution.
    /// </summary>
    /// <param name="document">The document on which the transaction will operate.</param>
    /// <param name="name">The name of the transaction.</param>
    /// <returns>An instance of <see cref="ITransaction"/> that has already been started.</returns>
    /// <exception cref="ArgumentNullException">Thrown when either document or name parameters are null.</exception>
    public static ITransaction CreateOpenTransaction(Document document, string name)
    {
        if (document is null)
            throw new ArgumentNullException(nameof(document));

        if (name is null)
            throw new ArgumentNullException(nameof(name));

        // CreateTransaction repeats the argument checks and also applies the document state
        // checks.
        ITransaction transaction = CreateTransaction(document, name);
        // The Start status is not checked, so callers should check HasStarted or GetStatus.
        transaction.Start();

        return transaction;
    }
}
