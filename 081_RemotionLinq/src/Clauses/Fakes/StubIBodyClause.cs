/*
 * Implements IBodyClause, including IClause.TransformExpressions, as a test stub whose behavior
 * comes from public delegate fields. Each explicit member first tells an attached observer about
 * the call. It then runs its delegate field if one is assigned, and otherwise hands off to the
 * stub's InstanceBehavior with the member's full name. Tests configure a stub by assigning these
 * fields before the code under test calls through the interface.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Fakes 存根类。</summary>
    [StubClassAttribute(typeof(global::Remotion.Linq.Clauses.IBodyClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IBodyClause")]
    public class StubIBodyClause : StubBase<global::Remotion.Linq.Clauses.IBodyClause>, global::Remotion.Linq.Clauses.IBodyClause
    {
        /// <summary>Sets the stub of IBodyClause.Accept(IQueryModelVisitor visitor, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32;
        
        /// <summary>Sets the stub of IBodyClause.Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> CloneCloneContext;
        
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        public FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        /// <summary>Initializes a new instance of type <see cref="T:Remotion.Linq.Clauses.IBodyClause" />.</summary>
        public StubIBodyClause()
        {
        }
        
        /// <summary>Sets the stub of IBodyClause.Accept(IQueryModelVisitor visitor, QueryModel queryModel, Int32 index)</summary>
        void global::Remotion.Linq.Clauses.IBodyClause.Accept(global::Remotion.Linq.IQueryModelVisitor visitor, global::Remotion.Linq.QueryModel queryModel, int index)
        {
            // The observer is optional. When one is present it is told about every call, whether
            // or not a delegate field is set.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The handler is a delegate to this same explicit member, which gives the observer
                // something to record or replay alongside the arguments.
                FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> handler = new FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int>(((global::Remotion.Linq.Clauses.IBodyClause)(this)).Accept);
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IBodyClause), handler, visitor, queryModel, index);
            }
            // Reading the field once into a local means the null check and the call use the same
            // delegate even if the field is reassigned in between.
            FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> shouldRunBehavior = AcceptIQueryModelVisitorQueryModelInt32;
            if ((shouldRunBehavior != null))
            {
                shouldRunBehavior(visitor, queryModel, index);
                // Returning here skips InstanceBehavior, so an assigned delegate fully replaces
                // the fallback.
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIBodyClause>(this, "Remotion.Linq.Clauses.IBodyClause.Accept");
        }
        
        /// <summary>Sets the stub of IBodyClause.Clone(CloneContext cloneContext)</summary>
        global::Remotion.Linq.Clauses.IBodyClause global::Remotion.Linq.Clauses.IBodyClause.Clone(global::Remotion.Linq.Clauses.CloneContext cloneContext)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> handler = new FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause>(((global::Remotion.Linq.Clauses.IBodyClause)(this)).Clone);
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IBodyClause), handler, cloneContext);
            }
            FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> shouldRunBehavior = CloneCloneContext;
            if ((shouldRunBehavior != null))
            {
                // The delegate's return value, including null, is passed straight back to the
                // caller.
                return shouldRunBehavior(cloneContext);
            }
            // With no delegate set, the result comes from InstanceBehavior, which may produce a
            // value or throw depending on the behavior set on the stub. The string names the
            // member for that behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIBodyClause, global::Remotion.Linq.Clauses.IBodyClause>(this, "Remotion.Linq.Clauses.IBodyClause.Clone");
        }
        
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        void global::Remotion.Linq.Clauses.IClause.TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> handler = new FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(((global::Remotion.Linq.Clauses.IClause)(this)).TransformExpressions);
                // The call is reported under IClause because TransformExpressions is declared
                // there, not on IBodyClause.
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IClause), handler, transformation);
            }
            FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> shouldRunBehavior = TransformExpressionsFuncOfExpressionExpression;
            if ((shouldRunBehavior != null))
            {
                shouldRunBehavior(transformation);
                // As with Accept, a set delegate ends the call before the fallback is reached.
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIBodyClause>(this, "Remotion.Linq.Clauses.IClause.TransformExpressions");
        }
    }
}
