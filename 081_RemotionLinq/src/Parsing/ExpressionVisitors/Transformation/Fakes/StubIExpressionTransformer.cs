/*
 * A stub of IExpressionTransformer<T> for any Expression subtype T. Its Transform method and
 * SupportedExpressionTypes getter are each answered by a public delegate field. Both members
 * follow the same order: notify the instance observer if present, run the delegate when it is
 * non-null, and otherwise take the result from the instance behavior. Both members are explicit
 * interface implementations, so callers reach them only through an IExpressionTransformer<T>
 * reference.
 */
using System;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.Fakes
{
    /// <summary>
    /// Stub of IExpressionTransformer&lt;&gt;
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IExpressionTransformer`1")]
    [StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<>))]
    public class StubIExpressionTransformer<T> : StubBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>>, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T> where T : global::System.Linq.Expressions.Expression
    {
        public StubIExpressionTransformer() : 
                base()
        {
        }

        /// <summary>
        /// Answers SupportedExpressionTypes. For example, a delegate returning ExpressionType.Equal
        /// and ExpressionType.NotEqual makes the stub claim exactly those two node types.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType[]> SupportedExpressionTypesGet;

        /// <summary>
        /// Answers Transform. It receives the node already typed as T and may return any
        /// Expression, including the same node unchanged.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, System.Linq.Expressions.Expression> TransformT0;

        // 虚成员
        global::System.Linq.Expressions.Expression global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>.Transform(T expression)
        {
            // The observer is consulted before the delegate, so it sees every Transform call
            // whether or not TransformT0 is set.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, System.Linq.Expressions.Expression> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>)(this)).Transform;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>), inst, expression);
            }
            // Reading the field once keeps the null check and the call on the same delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, System.Linq.Expressions.Expression> inside = this.TransformT0;
            if ((inside != null))
            {
                return inside(expression);
            }
            // Without TransformT0, the behavior decides the result. The name string uses the open
            // generic form with !0 standing for T, so it is identical for every T.
            return ((IStub)this).InstanceBehavior.Result<StubIExpressionTransformer<T>, global::System.Linq.Expressions.Expression>(this, "Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer`1<!0>.Transform");
        }

        System.Linq.Expressions.ExpressionType[] global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>.SupportedExpressionTypes
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // A property getter cannot be turned into a delegate by naming it the way
                    // Transform is above, so BindProperty builds a Func over this stub's
                    // SupportedExpressionTypes for the observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType[]> inst = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType[]>)(object)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType[]>), this, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>), "SupportedExpressionTypes", true, typeof(System.Linq.Expressions.ExpressionType[]));
                    observer.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>), inst);
                }
                // The field is copied to a local before the null check, as in Transform.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType[]> inside = this.SupportedExpressionTypesGet;
                if ((inside != null))
                {
                    return inside();
                }
                // With no SupportedExpressionTypesGet, the behavior supplies the array. The getter
                // is named by its accessor get_SupportedExpressionTypes.
                return ((IStub)this).InstanceBehavior.Result<StubIExpressionTransformer<T>, System.Linq.Expressions.ExpressionType[]>(this, "Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer`1<!0>.get_SupportedExpressionTypes");
            }
        }
    }
}
