using Autodesk.Revit.DB;
using System;

namespace Telmelia.BIM.Revit.Api.Transactions
{
    // Interface for transaction class
    public interface ITransaction : IDisposable
    {
        // Commit the transaction
        TransactionStatus Commit();

        // Return the transaction status
        TransactionStatus GetStatus();

        // Determine whether the transaction has been ended
        bool HasEnded();

        // Determine whether the transaction has started
        bool HasStarted();

        // Roll-back a transaction
        TransactionStatus RollBack();

        // Start a new transaction
        TransactionStatus Start();

        // Transaction's name
        string GetName();

        // Type of transaction(transaction or sub-transaction)
        TransactionType GetTransactionType();
    }

    // Type of transcation interface
    public enum TransactionType
    {
        /// <summary>
        /// A top-level transaction, listed first, so it is the enum's default value.
        /// </summary>
        Transaction,
        /// <summary>
        /// A sub-transaction nested inside an open transaction. GetTransactionType reports which of
        /// these two kinds an ITransaction is.
        /// </summary>
        SubTransaction
    }
}
