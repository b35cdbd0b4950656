/*
 * Stub for IClause with one configurable member, TransformExpressions. An attached observer is
 * notified first; then the TransformExpressionsFuncOfExpressionExpression field runs if it is
 * assigned, and otherwise the stub's InstanceBehavior decides the outcome.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Fakes 存根类。</summary>
    [StubClassAttribute(typeof(global::Remotion.Linq.Clauses.IClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IClause")]
    public class StubIClause : StubBase<global::Remotion.Linq.Clauses.IClause>, global::Remotion.Linq.Clauses.IClause
    {
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        public FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        /// <summary>Initializes a new instance of type <see cref="T:Remotion.Linq.Clauses.IClause" />.</summary>
        public StubIClause()
        {
        }
        
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        void global::Remotion.Linq.Clauses.IClause.TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            // Observer notification happens before the delegate check and whatever that check
            // finds.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> handler = new FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(((global::Remotion.Linq.Clauses.IClause)(this)).TransformExpressions);
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IClause), handler, transformation);
            }
            // Copied into a local so that the null check and the invocation see one delegate.
            FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> shouldRunBehavior = TransformExpressionsFuncOfExpressionExpression;
            if ((shouldRunBehavior != null))
            {
                shouldRunBehavior(transformation);
                // Skips the InstanceBehavior fallback; the transformation argument is passed to
                // the delegate unchanged.
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIClause>(this, "Remotion.Linq.Clauses.IClause.TransformExpressions");
        }
    }
}
