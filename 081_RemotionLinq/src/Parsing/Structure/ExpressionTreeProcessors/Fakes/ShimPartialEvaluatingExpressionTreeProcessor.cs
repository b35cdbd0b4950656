using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation;
using Remotion.Linq.Parsing.Structure;

namespace Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.Fakes
{
    /// <summary>
    /// Shim type of Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.PartialEvaluatingExpressionTreeProcessor
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("PartialEvaluatingExpressionTreeProcessor 的填充码")]
    [ShimClass(typeof(PartialEvaluatingExpressionTreeProcessor))]
    public class ShimPartialEvaluatingExpressionTreeProcessor : ShimBase<PartialEvaluatingExpressionTreeProcessor>
    {

        /// <summary>
        /// Initializes a new instance of the ShimPartialEvaluatingExpressionTreeProcessor class.
        /// </summary>
        public ShimPartialEvaluatingExpressionTreeProcessor()
        {

        }

        /// <summary>
        /// Initializes a new instance of the ShimPartialEvaluatingExpressionTreeProcessor class.
        /// </summary>
        /// <param name="instance">The instance that will be replaced.</param>
        public ShimPartialEvaluatingExpressionTreeProcessor(PartialEvaluatingExpressionTreeProcessor instance) : base(instance)
        {
        }
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {

            // PartialEvaluatingExpressionTreeProcessor members without a delegate run their real
            // code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {

            // Members without a delegate throw NotImplementedException instead of running.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, so every instance is affected, not just
                // the wrapped one.
                ShimBehaviors.AttachToType(typeof(PartialEvaluatingExpressionTreeProcessor), value);
            }
        }
        /// <summary>
        /// Binds the <see cref="ShimPartialEvaluatingExpressionTreeProcessor" /> to the target instance when the shim constructor is called.
        /// </summary>
        /// <param name="target">The target instance.</param>
        /// <returns>
        /// The binded instance.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// If the target is null.
        /// </exception>
        public ShimPartialEvaluatingExpressionTreeProcessor Bind(IExpressionTreeProcessor target)
        {
            // A null target fails here with ArgumentNullException rather than inside the runtime.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // Calls through IExpressionTreeProcessor on this instance go to the target. Returning
            // this allows chaining.
            ShimRuntime.Bind<PartialEvaluatingExpressionTreeProcessor, ShimPartialEvaluatingExpressionTreeProcessor, IExpressionTreeProcessor>(this, target);
            return this;
        }
        /// <summary>
        /// Sets the shim of PartialEvaluatingExpressionTreeProcessor.PartialEvaluatingExpressionTreeProcessor(Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter filter)
        /// </summary>
        public static FakesDelegates.Action<PartialEvaluatingExpressionTreeProcessor, IEvaluatableExpressionFilter> ConstructorIEvaluatableExpressionFilter
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The delegate runs in place of the real constructor, so anything the constructor
                // would set from the filter stays unset unless the delegate sets it. The null
                // instance applies this to every construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluatingExpressionTreeProcessor), null, ".ctor", typeof(void), typeof(IEvaluatableExpressionFilter));
            }
        }
        /// <summary>
        /// Sets the shim of PartialEvaluatingExpressionTreeProcessor.Filter.get()
        /// </summary>
        public FakesDelegates.Func<IEvaluatableExpressionFilter> FilterGet
        {
            [ShimMethod("get_Filter", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Only the Filter getter of the wrapped instance is replaced. Uncurrify adapts the
                // instance-free Func to the runtime's form, which takes the instance first.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<PartialEvaluatingExpressionTreeProcessor, IEvaluatableExpressionFilter>(), typeof(PartialEvaluatingExpressionTreeProcessor), base.Instance, "get_Filter", typeof(IEvaluatableExpressionFilter));
            }
        }
        /// <summary>
        /// Sets the shim of PartialEvaluatingExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> ProcessExpression
        {
            [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The return type Expression comes before the one Expression parameter. A mismatch
                // with the real signature would leave the member unresolved.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<PartialEvaluatingExpressionTreeProcessor, Expression, Expression>(), typeof(PartialEvaluatingExpressionTreeProcessor), base.Instance, "Process", typeof(Expression), typeof(Expression));
            }
        }


        /// <summary>
        /// Defines shims for all instances of the shimmed type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of PartialEvaluatingExpressionTreeProcessor.Filter.get()
            /// </summary>
            public static FakesDelegates.Func<PartialEvaluatingExpressionTreeProcessor, IEvaluatableExpressionFilter> FilterGet
            {
                [ShimMethod("get_Filter", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The instance is null, so the Filter getter of all instances is redirected,
                    // and each call passes its receiver as the first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluatingExpressionTreeProcessor), null, "get_Filter", typeof(IEvaluatableExpressionFilter));
                }
            }
            /// <summary>
            /// Sets the shim of PartialEvaluatingExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
            /// </summary>
            public static FakesDelegates.Func<PartialEvaluatingExpressionTreeProcessor, Expression, Expression> ProcessExpression
            {
                [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // This applies to Process on every instance, and the delegate receives the
                    // receiving object first.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluatingExpressionTreeProcessor), null, "Process", typeof(Expression), typeof(Expression));
                }
            }
        }
    }
}
