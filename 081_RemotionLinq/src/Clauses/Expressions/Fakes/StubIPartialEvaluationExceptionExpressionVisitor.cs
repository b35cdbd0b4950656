/*
 * Stub for the partial-evaluation-exception visitor interface, for use in tests. Each call first
 * reports itself to an attached instance observer, if there is one. It then runs the delegate a
 * test assigned to the public field. With no delegate set, it returns whatever the stub's instance
 * behavior produces for that method.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Clauses.Expressions.IPartialEvaluationExceptionExpressionVisitor</summary>
    [DebuggerDisplay(@"Stub of IPartialEvaluationExceptionExpressionVisitor")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IPartialEvaluationExceptionExpressionVisitor))]
    public class StubIPartialEvaluationExceptionExpressionVisitor : StubBase<IPartialEvaluationExceptionExpressionVisitor>, IPartialEvaluationExceptionExpressionVisitor
    {
        /// <summary>Sets the stub of IPartialEvaluationExceptionExpressionVisitor.VisitPartialEvaluationException(PartialEvaluationExceptionExpression partialEvaluationExceptionExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, System.Linq.Expressions.Expression> VisitPartialEvaluationExceptionPartialEvaluationExceptionExpression;

        /// <summary>Called when VisitPartialEvaluationException(PartialEvaluationExceptionExpression partialEvaluationExceptionExpression) is called.</summary>
        [DebuggerNonUserCode]
        System.Linq.Expressions.Expression IPartialEvaluationExceptionExpressionVisitor.VisitPartialEvaluationException(PartialEvaluationExceptionExpression partialEvaluationExceptionExpression)
        {
            // The observer is read once into a local, so the null check and the Enter call use the
            // same instance.
            var _observer = ((IStubObservable)this).InstanceObserver;
            if ((_observer != null))
            {
                // The observer gets a delegate bound to this explicit method, which identifies the
                // called member when it records the entry and its argument.
                var _func = new FakesDelegates.Func<PartialEvaluationExceptionExpression, System.Linq.Expressions.Expression>(((IPartialEvaluationExceptionExpressionVisitor)this).VisitPartialEvaluationException);
                _observer.Enter(typeof(IPartialEvaluationExceptionExpressionVisitor), _func, partialEvaluationExceptionExpression);
            }

            // Reading the field once makes the delegate that is checked the same one that is
            // invoked.
            var _fake = this.VisitPartialEvaluationExceptionPartialEvaluationExceptionExpression;
            if ((_fake != null))
            {
                // An assigned delegate replaces the default behavior completely, and its result is
                // returned unchanged.
                return _fake(partialEvaluationExceptionExpression);
            }

            // With no delegate, the instance behavior supplies the result, keyed by the method's
            // full interface name.
            return ((IStub)this).InstanceBehavior.Result<StubIPartialEvaluationExceptionExpressionVisitor, System.Linq.Expressions.Expression>(this, "Remotion.Linq.Clauses.Expressions.IPartialEvaluationExceptionExpressionVisitor.VisitPartialEvaluationException");
        }
    }
}
