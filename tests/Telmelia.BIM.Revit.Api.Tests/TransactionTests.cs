using System;
using Telmelia.BIM.Revit.Api.Transactions;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Tests
{
    public unsafe class TransactionTests
    {
        private static DB.FailureMessageAccessor Failure(DB.FailureDefinitionId id, params DB.FailureResolutionType[] resolutions)
        {
            var failure = new DB.FailureMessageAccessor { FailureDefinitionId = id, DescriptionText = "failure" };
            failure.m_resolutions.AddRange(resolutions);
            return failure;
        }

        [Fact]
        public void TheCommitDropsKnownWarningsAndUnlocksUnsatisfiedConstraints()
        {
            var wall = Failure(DB.BuiltInFailures.InaccurateFailures.InaccurateWall);
            var constraint = Failure(DB.BuiltInFailures.DimensionFailures.RegenConstraintUnsatisfied, DB.FailureResolutionType.UnlockConstraints);
            var other = Failure(new DB.FailureDefinitionId(Guid.NewGuid()));
            var accessor = new DB.FailuresAccessor((global::FailuresAccessor*)null, true) { m_transactionName = "Place" };
            accessor.Messages.AddRange(new[] { wall, constraint, other });

            var result = new FailureHandlingPreprocessor().PreprocessFailures(accessor);

            Assert.Equal(DB.FailureProcessingResult.ProceedWithCommit, result);
            Assert.Equal(new[] { other }, accessor.GetFailureMessages());
            Assert.Equal(DB.FailureResolutionType.UnlockConstraints, constraint.m_currentResolution);
        }

        [Fact]
        public void OnlyAnOpenTransactionGetsASubTransactionAndUnusableDocumentsAreRefused()
        {
            var document = new DB.Document((global::ADocument*)null);

            var transaction = TransactionFactory.CreateTransaction(document, "Outer");
            Assert.Equal(TransactionType.Transaction, transaction.GetTransactionType());
            Assert.Equal("Outer", transaction.GetName());

            document.IsModifiable = true;
            Assert.Equal(TransactionType.SubTransaction, TransactionFactory.CreateTransaction(document, "Inner").GetTransactionType());

            document.IsReadOnly = true;
            Action readOnly = () => TransactionFactory.CreateTransaction(document, "Read only");
            Assert.Throws<System.ArgumentException>(readOnly);
            document.IsReadOnly = false;
            document.IsValidObject = false;
            Action invalid = () => TransactionFactory.CreateTransaction(document, "Invalid");
            Assert.Throws<System.ArgumentException>(invalid);
        }
    }
}
