/*
 * Lets tests replace the behavior of ResolvedExpressionCache<T> by registering delegates with the
 * Fakes shim runtime, which then runs them in place of the constructor or GetOrCreate. Setters
 * that pass base.Instance detour only the one wrapped object, while setters that pass null detour
 * every instance of the closed type. Behavior attaches a fallback for members of the type that
 * have no delegate registered.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Parsing.Structure;
    
    
    /// <summary>
    /// The attribute names the open generic type, while each setter below registers against the
    /// closed ResolvedExpressionCache&lt;T&gt;, so shims for one T do not affect another.
    /// </summary>
    [ShimClassAttribute(typeof(ResolvedExpressionCache<>))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("ResolvedExpressionCache`1 的填充码")]
    public class ShimResolvedExpressionCache<T> : ShimBase<ResolvedExpressionCache<T>> where T : Expression
    {
        /// <summary>
        /// 初始化 <see cref="ShimResolvedExpressionCache&lt;T&gt;"/> 的新实例。
        /// </summary>
        public ShimResolvedExpressionCache()
        {
        }
        /// <summary>
        /// 初始化 <see cref="ShimResolvedExpressionCache&lt;T&gt;"/> 的新实例。
        /// </summary>
        public ShimResolvedExpressionCache(ResolvedExpressionCache<T> instance) : 
                base(instance)
        {
        }
        /// <summary>
        /// 将此填充程序对象的构造序列置于当前状态下。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// 将此填充程序对象的构造序列置于不存在的状态下。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// 获取或设置此实例的填充行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // There is no getter, and the value is attached to the whole closed type rather
                // than to any single wrapped instance.
                ShimBehaviors.AttachToType(typeof(ResolvedExpressionCache<T>), value);
            }
        }
        /// <summary>
        /// 获取或设置 ResolvedExpressionCache&lt;T&gt;.ResolvedExpressionCache(IExpressionNode parameter0) 的填充代理。
        /// </summary>
        public static FakesDelegates.Action<ResolvedExpressionCache<T>, IExpressionNode> ConstructorIExpressionNode
        {
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passing null as the instance applies the shim to every construction, and the
                // target is matched by the name ".ctor", a void return and exactly one
                // IExpressionNode parameter, so other constructor overloads stay unshimmed.
                ShimRuntime.SetShimPublicInstance(value, typeof(ResolvedExpressionCache<T>), null, ".ctor", typeof(void), new Type[] {
                            typeof(IExpressionNode)});
            }
        }
        /// <summary>
        /// 获取或设置 ResolvedExpressionCache&lt;T&gt;.GetOrCreate(Func&lt;ExpressionResolver, T&gt; parameter0) 的填充代理。
        /// </summary>
        public FakesDelegates.Func<Func<ExpressionResolver, T>, T> GetOrCreateFuncOfExpressionResolverT0
        {
            [ShimMethodAttribute("GetOrCreate", 20)]
            set
            {
                // Uncurrify turns the delegate, which has no receiver parameter, into one that
                // takes the instance first, and base.Instance limits the detour to the object this
                // shim wraps.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ResolvedExpressionCache<T>, Func<ExpressionResolver, T>, T>(), typeof(ResolvedExpressionCache<T>), base.Instance, "GetOrCreate", typeof(T), new Type[] {
                            typeof(Func<ExpressionResolver, T>)});
            }
        }
        /// <summary>
        /// 表示 ShimResolvedExpressionCache&lt;T&gt; 的填充程序。
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置 ResolvedExpressionCache&lt;T&gt;.GetOrCreate(Func&lt;ExpressionResolver, T&gt; parameter0) 的填充代理。
            /// </summary>
            public static FakesDelegates.Func<ResolvedExpressionCache<T>, Func<ExpressionResolver, T>, T> GetOrCreateFuncOfExpressionResolverT0
            {
                [ShimMethodAttribute("GetOrCreate", 20)]
                set
                {
                    // Here the delegate takes the receiving cache explicitly as its first
                    // argument, and the null instance makes it apply to every
                    // ResolvedExpressionCache<T>.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ResolvedExpressionCache<T>), null, "GetOrCreate", typeof(T), new Type[] {
                                typeof(Func<ExpressionResolver, T>)});
                }
            }
        }
    }
}
