/*
 * Lets tests supply the QueryModel a query parser returns by forwarding GetParsedQuery to the
 * GetParsedQueryExpression delegate. The method is an explicit interface implementation, so it is
 * only reachable through the interface. Each call notifies an attached observer, then uses the
 * delegate, or InstanceBehavior when no delegate is assigned.
 */
namespace Remotion.Linq.Parsing.Structure.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IQueryParser</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IQueryParser")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public  class StubIQueryParser : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Remotion.Linq.Parsing.Structure.IQueryParser>, global::Remotion.Linq.Parsing.Structure.IQueryParser
    {
        /// <summary>Sets the stub of IQueryParser.GetParsedQuery(Expression expressionTreeRoot)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel> GetParsedQueryExpression;
        
        /// <summary>Stub for Remotion.Linq.Parsing.Structure.IQueryParser.GetParsedQuery(Expression expressionTreeRoot)</summary>
        global::Remotion.Linq.QueryModel global::Remotion.Linq.Parsing.Structure.IQueryParser.GetParsedQuery(global::System.Linq.Expressions.Expression expressionTreeRoot)
        {
            // The observer is optional and, when present, is told about the call before any result
            // is produced.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // Passes the interface type, a delegate bound to GetParsedQuery and the root
                // expression boxed as object.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel>(((global::Remotion.Linq.Parsing.Structure.IQueryParser)this).GetParsedQuery), (object)expressionTreeRoot);
            }
            // Copying the field to a local keeps the check and the call on one delegate; for
            // example, a delegate returning a prepared QueryModel makes every parse yield that
            // model.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel> ExternalDelegate = GetParsedQueryExpression;
            // Otherwise InstanceBehavior produces the QueryModel, keyed by the method's full name.
            if ((ExternalDelegate != null))
                return ExternalDelegate(expressionTreeRoot);
            else
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Remotion.Linq.Parsing.Structure.Fakes.StubIQueryParser, global::Remotion.Linq.QueryModel>(this, "Remotion.Linq.Parsing.Structure.IQueryParser.GetParsedQuery");
        }
    }
}
