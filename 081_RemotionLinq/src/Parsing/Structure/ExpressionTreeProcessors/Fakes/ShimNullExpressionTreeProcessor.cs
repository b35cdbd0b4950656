using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.Structure;

namespace Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.Fakes
{
    /// <summary>
    /// Shim type of Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.NullExpressionTreeProcessor
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("NullExpressionTreeProcessor 的填充码")]
    [ShimClass(typeof(NullExpressionTreeProcessor))]
    public class ShimNullExpressionTreeProcessor : ShimBase<NullExpressionTreeProcessor>
    {

        /// <summary>
        /// Initializes a new instance of the ShimNullExpressionTreeProcessor class.
        /// </summary>
        public ShimNullExpressionTreeProcessor()
        {

        }

        /// <summary>
        /// Initializes a new instance of the ShimNullExpressionTreeProcessor class.
        /// </summary>
        /// <param name="instance">The instance that will be replaced.</param>
        public ShimNullExpressionTreeProcessor(NullExpressionTreeProcessor instance) : base(instance)
        {
        }
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {

            // NullExpressionTreeProcessor members without a delegate keep their real code; only
            // members given a delegate change.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {

            // Members without a delegate throw NotImplementedException, so any unexpected call
            // fails the test.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, so every NullExpressionTreeProcessor
                // shares it rather than only the wrapped instance.
                ShimBehaviors.AttachToType(typeof(NullExpressionTreeProcessor), value);
            }
        }
        /// <summary>
        /// Binds the <see cref="ShimNullExpressionTreeProcessor" /> to the target instance when the shim constructor is called.
        /// </summary>
        /// <param name="target">The target instance.</param>
        /// <returns>
        /// The binded instance.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// If the target is null.
        /// </exception>
        public ShimNullExpressionTreeProcessor Bind(IExpressionTreeProcessor target)
        {
            // A null target is rejected before the runtime stores the binding.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The target's IExpressionTreeProcessor implementation answers for this instance, and
            // this is returned for chaining.
            ShimRuntime.Bind<NullExpressionTreeProcessor, ShimNullExpressionTreeProcessor, IExpressionTreeProcessor>(this, target);
            return this;
        }
        /// <summary>
        /// Sets the shim of NullExpressionTreeProcessor.NullExpressionTreeProcessor()
        /// </summary>
        public static FakesDelegates.Action<NullExpressionTreeProcessor> Constructor
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // This is the parameterless constructor, so only typeof(void) follows the name,
                // with no parameter types. The null instance covers every construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(NullExpressionTreeProcessor), null, ".ctor", typeof(void));
            }
        }
        /// <summary>
        /// Sets the shim of NullExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> ProcessExpression
        {
            [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify supplies the instance parameter the runtime expects, and base.Instance
                // keeps the detour on this one object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<NullExpressionTreeProcessor, Expression, Expression>(), typeof(NullExpressionTreeProcessor), base.Instance, "Process", typeof(Expression), typeof(Expression));
            }
        }


        /// <summary>
        /// Defines shims for all instances of the shimmed type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of NullExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
            /// </summary>
            public static FakesDelegates.Func<NullExpressionTreeProcessor, Expression, Expression> ProcessExpression
            {
                [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // No instance is given, so Process on every NullExpressionTreeProcessor is
                    // redirected to the delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(NullExpressionTreeProcessor), null, "Process", typeof(Expression), typeof(Expression));
                }
            }
        }
    }
}
