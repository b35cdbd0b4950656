using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.Structure;

namespace Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.Fakes
{
    /// <summary>
    /// Shim type of Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors.CompoundExpressionTreeProcessor
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("CompoundExpressionTreeProcessor 的填充码")]
    [ShimClass(typeof(CompoundExpressionTreeProcessor))]
    public class ShimCompoundExpressionTreeProcessor : ShimBase<CompoundExpressionTreeProcessor>
    {

        /// <summary>
        /// Initializes a new instance of the ShimCompoundExpressionTreeProcessor class.
        /// </summary>
        public ShimCompoundExpressionTreeProcessor()
        {

        }

        /// <summary>
        /// Initializes a new instance of the ShimCompoundExpressionTreeProcessor class.
        /// </summary>
        /// <param name="instance">The instance that will be replaced.</param>
        public ShimCompoundExpressionTreeProcessor(CompoundExpressionTreeProcessor instance) : base(instance)
        {
        }
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {

            // CurrentProxy makes every member of CompoundExpressionTreeProcessor that has no
            // delegate run its real code, so only the delegates a test sets are redirected.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {

            // With NotImplemented, any member left without a delegate throws
            // NotImplementedException, so a call the test did not expect fails visibly.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type rather than to one object, so it covers
                // every CompoundExpressionTreeProcessor while the shims context is open.
                ShimBehaviors.AttachToType(typeof(CompoundExpressionTreeProcessor), value);
            }
        }
        /// <summary>
        /// Binds the <see cref="ShimCompoundExpressionTreeProcessor" /> to the target instance when the shim constructor is called.
        /// </summary>
        /// <param name="target">The target instance.</param>
        /// <returns>
        /// The binded instance.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// If the target is null.
        /// </exception>
        public ShimCompoundExpressionTreeProcessor Bind(IExpressionTreeProcessor target)
        {
            // A null target is rejected here with an ArgumentNullException naming "target", before
            // the runtime records any binding.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // This instance's IExpressionTreeProcessor members are answered by the target's
            // implementation. Returning this lets calls be chained.
            ShimRuntime.Bind<CompoundExpressionTreeProcessor, ShimCompoundExpressionTreeProcessor, IExpressionTreeProcessor>(this, target);
            return this;
        }
        /// <summary>
        /// Sets the shim of CompoundExpressionTreeProcessor.CompoundExpressionTreeProcessor(System.Collections.Generic.IEnumerable`1&lt;Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor&gt; innerProcessors)
        /// </summary>
        public static FakesDelegates.Action<CompoundExpressionTreeProcessor, IEnumerable<IExpressionTreeProcessor>> ConstructorIEnumerableOfIExpressionTreeProcessor
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The null instance makes this detour apply to every constructor call. The
                // delegate receives the object under construction and the innerProcessors
                // argument. typeof(void) is the return type and is followed by the parameter
                // types, which must match the real signature for the member to be found.
                ShimRuntime.SetShimPublicInstance(value, typeof(CompoundExpressionTreeProcessor), null, ".ctor", typeof(void), typeof(IEnumerable<IExpressionTreeProcessor>));
            }
        }
        /// <summary>
        /// Sets the shim of CompoundExpressionTreeProcessor.InnerProcessors.get()
        /// </summary>
        public FakesDelegates.Func<IList<IExpressionTreeProcessor>> InnerProcessorsGet
        {
            [ShimMethod("get_InnerProcessors", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adds the instance as the delegate's first parameter, so the
                // instance-free Func fits what the runtime calls. base.Instance limits the detour
                // to the wrapped object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CompoundExpressionTreeProcessor, IList<IExpressionTreeProcessor>>(), typeof(CompoundExpressionTreeProcessor), base.Instance, "get_InnerProcessors", typeof(IList<IExpressionTreeProcessor>));
            }
        }
        /// <summary>
        /// Sets the shim of CompoundExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> ProcessExpression
        {
            [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The return type Expression comes first, then the single Expression parameter.
                // Other instances keep their behavior.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CompoundExpressionTreeProcessor, Expression, Expression>(), typeof(CompoundExpressionTreeProcessor), base.Instance, "Process", typeof(Expression), typeof(Expression));
            }
        }
        /// <summary>
        /// Sets the shim of CompoundExpressionTreeProcessor._Processb__0(System.Linq.Expressions.Expression currentExpresson, Remotion.Linq.Parsing.Structure.IExpressionTreeProcessor innerProcessor)
        /// </summary>
        public static FakesDelegates.Func<Expression, IExpressionTreeProcessor, Expression> _Processb__0ExpressionIExpressionTreeProcessor
        {
            [ShimMethod("<Process>b__0", BindingFlags.Static | BindingFlags.NonPublic)]
            set
            {
                // The member is static and non-public, so no instance is passed and the ShimMethod
                // flags must stay Static | NonPublic. The parameter types follow the return type
                // in declared order: Expression, then IExpressionTreeProcessor.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(CompoundExpressionTreeProcessor), "<Process>b__0", typeof(Expression), typeof(Expression), typeof(IExpressionTreeProcessor));
            }
        }


        /// <summary>
        /// Defines shims for all instances of the shimmed type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of CompoundExpressionTreeProcessor.InnerProcessors.get()
            /// </summary>
            public static FakesDelegates.Func<CompoundExpressionTreeProcessor, IList<IExpressionTreeProcessor>> InnerProcessorsGet
            {
                [ShimMethod("get_InnerProcessors", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // With no instance given, the getter detour applies to all instances. The
                    // delegate already takes the instance as its first argument, so it needs no
                    // Uncurrify.
                    ShimRuntime.SetShimPublicInstance(value, typeof(CompoundExpressionTreeProcessor), null, "get_InnerProcessors", typeof(IList<IExpressionTreeProcessor>));
                }
            }
            /// <summary>
            /// Sets the shim of CompoundExpressionTreeProcessor.Process(System.Linq.Expressions.Expression expression)
            /// </summary>
            public static FakesDelegates.Func<CompoundExpressionTreeProcessor, Expression, Expression> ProcessExpression
            {
                [ShimMethod("Process", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Every instance's Process is redirected, and the receiving object arrives as
                    // the delegate's first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(CompoundExpressionTreeProcessor), null, "Process", typeof(Expression), typeof(Expression));
                }
            }
        }
    }
}
