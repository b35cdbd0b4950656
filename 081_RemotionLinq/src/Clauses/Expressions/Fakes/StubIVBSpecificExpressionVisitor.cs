/*
 * Test stub for the VB string-comparison visitor interface, built the same way. An observer is
 * notified first, then a test-assigned delegate runs. If no delegate is set, the call falls back
 * to the stub's instance behavior.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Clauses.Expressions.IVBSpecificExpressionVisitor</summary>
    [DebuggerDisplay(@"Stub of IVBSpecificExpressionVisitor")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IVBSpecificExpressionVisitor))]
    public class StubIVBSpecificExpressionVisitor : StubBase<IVBSpecificExpressionVisitor>, IVBSpecificExpressionVisitor
    {
        /// <summary>Sets the stub of IVBSpecificExpressionVisitor.VisitVBStringComparison(VBStringComparisonExpression vbStringComparisonExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<VBStringComparisonExpression, System.Linq.Expressions.Expression> VisitVBStringComparisonVBStringComparisonExpression;

        /// <summary>Called when VisitVBStringComparison(VBStringComparisonExpression vbStringComparisonExpression) is called.</summary>
        [DebuggerNonUserCode]
        System.Linq.Expressions.Expression IVBSpecificExpressionVisitor.VisitVBStringComparison(VBStringComparisonExpression vbStringComparisonExpression)
        {
            // The observer is captured once, so a change during the call does not split the check
            // from the notification.
            var _observer = ((IStubObservable)this).InstanceObserver;
            if ((_observer != null))
            {
                // A delegate to this same explicit method tells the observer which interface
                // member received the argument.
                var _func = new FakesDelegates.Func<VBStringComparisonExpression, System.Linq.Expressions.Expression>(((IVBSpecificExpressionVisitor)this).VisitVBStringComparison);
                _observer.Enter(typeof(IVBSpecificExpressionVisitor), _func, vbStringComparisonExpression);
            }

            // A test sets this field before the code under test calls the visitor.
            var _fake = this.VisitVBStringComparisonVBStringComparisonExpression;
            if ((_fake != null))
            {
                // When present, the delegate decides the returned expression and the instance
                // behavior is skipped.
                return _fake(vbStringComparisonExpression);
            }

            // The fallback result is looked up by the fully qualified method name string.
            return ((IStub)this).InstanceBehavior.Result<StubIVBSpecificExpressionVisitor, System.Linq.Expressions.Expression>(this, "Remotion.Linq.Clauses.Expressions.IVBSpecificExpressionVisitor.VisitVBStringComparison");
        }
    }
}
