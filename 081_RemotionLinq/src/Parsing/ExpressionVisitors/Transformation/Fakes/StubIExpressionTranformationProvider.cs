/*
 * A stub of IExpressionTranformationProvider whose single member, GetTransformations, is answered
 * by a delegate field that a test assigns. Each call first reports itself to the instance observer
 * if there is one. It then runs the delegate, and only when the delegate is null does it ask the
 * instance behavior for a result.
 */
using System;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.Fakes
{
    /// <summary>
    /// Stub of IExpressionTranformationProvider
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IExpressionTranformationProvider")]
    [StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider))]
    public class StubIExpressionTranformationProvider : StubBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider>, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider
    {
        public StubIExpressionTranformationProvider() : 
                base()
        {
        }

        /// <summary>
        /// Set this to choose what GetTransformations returns. It receives the same Expression the
        /// caller passed, so it can answer differently per node.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>> GetTransformationsExpression;

        // 虚成员
        global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation> global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider.GetTransformations(System.Linq.Expressions.Expression expression)
        {
            // The observer comes from the base stub through IStubObservable. It is told about the
            // call even when the delegate field is set.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // A delegate to the interface method identifies which member was entered, and the
                // argument is passed along so the observer records both.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider)(this)).GetTransformations;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider), inst, expression);
            }
            // Copying the field into a local means the null check and the call use the same
            // delegate even if the field is reassigned in between.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>> inside = this.GetTransformationsExpression;
            if ((inside != null))
            {
                return inside(expression);
            }
            // With no delegate set, InstanceBehavior supplies the result, for example a default
            // value or an exception. The full member name tells the behavior which member it is
            // answering for.
            return ((IStub)this).InstanceBehavior.Result<StubIExpressionTranformationProvider, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>>(this, "Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider.GetTransformations");
        }
    }
}
