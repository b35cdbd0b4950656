/*
 * Lets tests dictate what an expression tree processor returns by forwarding the interface's
 * Process call to the delegate in ProcessExpression. Process is implemented explicitly, so callers
 * must reach it through the interface. Each call is reported to an attached observer first, then
 * answered by the delegate or, when none is set, by the stub's instance behavior.
 */
namespace Remotion.Linq.Parsing.Structure.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IExpressionTreeProcessor")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public  class StubIExpressionTreeProcessor : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor>, global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor
    {
        /// <summary>Sets the stub of IExpressionTreeProcessor.Process(Expression expressionTree)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> ProcessExpression;
        
        /// <summary>Stub for Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor.Process(Expression expressionTree)</summary>
        global::System.Linq.Expressions.Expression global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor.Process(global::System.Linq.Expressions.Expression expressionTree)
        {
            // The observer is optional, and when present it sees the call before any result
            // exists, even if the delegate later throws.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // It receives the interface type, a delegate bound to this same method and the
                // argument boxed as object.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>(((global::Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor)this).Process), (object)expressionTree);
            }
            // Reading the field once keeps the null check and the call on the same delegate if the
            // field is reassigned meanwhile; with ProcessExpression set to e => e, Process returns
            // its input tree.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> ExternalDelegate = ProcessExpression;
            // Without a delegate, InstanceBehavior decides the outcome, looked up under the
            // method's full name.
            if ((ExternalDelegate != null))
                return ExternalDelegate(expressionTree);
            else
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Remotion.Linq.Parsing.Structure.Fakes.StubIExpressionTreeProcessor, global::System.Linq.Expressions.Expression>(this, "Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor.Process");
        }
    }
}
