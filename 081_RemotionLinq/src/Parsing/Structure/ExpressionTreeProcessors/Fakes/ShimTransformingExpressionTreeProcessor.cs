using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;
using Remotion.Linq.Parsing.Structure;

namespace Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.Fakes
{
    /// <summary>
    /// Shim type of Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.TransformingExpressionTreeProcessor
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("TransformingExpressionTreeProcessor 的填充码")]
    [ShimClass(typeof(TransformingExpressionTreeProcessor))]
    public class ShimTransformingExpressionTreeProcessor : ShimBase<TransformingExpressionTreeProcessor>
    {

        /// <summary>
        /// Initializes a new instance of the ShimTransformingExpressionTreeProcessor class.
        /// </summary>
        public ShimTransformingExpressionTreeProcessor()
        {

        }

        /// <summary>
        /// Initializes a new instance of the ShimTransformingExpressionTreeProcessor class.
        /// </summary>
        /// <param name="instance">The instance that will be replaced.</param>
        public ShimTransformingExpressionTreeProcessor(TransformingExpressionTreeProcessor instance) : base(instance)
        {
        }
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {

            // TransformingExpressionTreeProcessor members without a delegate keep running their
            // real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {

            // Members without a delegate throw NotImplementedException, so unplanned calls surface
            // in the test.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, so it reaches every
                // TransformingExpressionTreeProcessor.
                ShimBehaviors.AttachToType(typeof(TransformingExpressionTreeProcessor), value);
            }
        }
        /// <summary>
        /// Binds the <see cref="ShimTransformingExpressionTreeProcessor" /> to the target instance when the shim constructor is called.
        /// </summary>
        /// <param name="target">The target instance.</param>
        /// <returns>
        /// The binded instance.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// If the target is null.
        /// </exception>
        public ShimTransformingExpressionTreeProcessor Bind(IExpressionTreeProcessor target)
        {
            // A null target is refused before any binding is recorded.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The target's IExpressionTreeProcessor members answer for this instance. this is
            // returned so calls can be chained.
            ShimRuntime.Bind<TransformingExpressionTreeProcessor, ShimTransformingExpressionTreeProcessor, IExpressionTreeProcessor>(this, target);
            return this;
        }
        /// <summary>
        /// Sets the shim of TransformingExpressionTreeProcessor.TransformingExpressionTreeProcessor(Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider provider)
        /// </summary>
        public static FakesDelegates.Action<TransformingExpressionTreeProcessor, IExpressionTranformationProvider> ConstructorIExpressionTranformationProvider
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // This replaces every constructor call, and the provider argument reaches the
                // delegate after the instance. The parameter type IExpressionTranformationProvider
                // must match the real signature exactly.
                ShimRuntime.SetShimPublicInstance(value, typeof(TransformingExpressionTreeProcessor), null, ".ctor", typeof(void), typeof(IExpressionTranformationProvider));
            }
        }
        /// <summary>
        /// Sets the shim of TransformingExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> ProcessExpression
        {
            [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adds the instance parameter, and base.Instance confines the Process
                // detour to the wrapped object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<TransformingExpressionTreeProcessor, Expression, Expression>(), typeof(TransformingExpressionTreeProcessor), base.Instance, "Process", typeof(Expression), typeof(Expression));
            }
        }
        /// <summary>
        /// Sets the shim of TransformingExpressionTreeProcessor.Provider.get()
        /// </summary>
        public FakesDelegates.Func<IExpressionTranformationProvider> ProviderGet
        {
            [ShimMethod("get_Provider", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Only the Provider getter of the wrapped instance is replaced; other instances
                // return their own value.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<TransformingExpressionTreeProcessor, IExpressionTranformationProvider>(), typeof(TransformingExpressionTreeProcessor), base.Instance, "get_Provider", typeof(IExpressionTranformationProvider));
            }
        }


        /// <summary>
        /// Defines shims for all instances of the shimmed type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of TransformingExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
            /// </summary>
            public static FakesDelegates.Func<TransformingExpressionTreeProcessor, Expression, Expression> ProcessExpression
            {
                [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // With a null instance, Process on every instance goes to the delegate, which
                    // receives the receiver first.
                    ShimRuntime.SetShimPublicInstance(value, typeof(TransformingExpressionTreeProcessor), null, "Process", typeof(Expression), typeof(Expression));
                }
            }
            /// <summary>
            /// Sets the shim of TransformingExpressionTreeProcessor.Provider.get()
            /// </summary>
            public static FakesDelegates.Func<TransformingExpressionTreeProcessor, IExpressionTranformationProvider> ProviderGet
            {
                [ShimMethod("get_Provider", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Every instance's Provider getter is redirected, with the receiving object as
                    // the first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(TransformingExpressionTreeProcessor), null, "get_Provider", typeof(IExpressionTranformationProvider));
                }
            }
        }
    }
}
