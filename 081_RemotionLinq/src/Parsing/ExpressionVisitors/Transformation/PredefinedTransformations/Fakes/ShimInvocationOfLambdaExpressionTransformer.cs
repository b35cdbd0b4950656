/*
 * Replaces members of InvocationOfLambdaExpressionTransformer during tests by handing delegates to
 * the Fakes shim runtime. Four members can be detoured: the public
 * Transform(InvocationExpression), the public SupportedExpressionTypes getter, and the non-public
 * InlineLambdaExpression and StripTrivialConversions. Each has an instance property, which
 * registers through Uncurrify against the wrapped instance. Each also has an AllInstances
 * property, whose delegate already takes the transformer as its first argument and is registered
 * with a null instance. Static members cover the parameterless constructor and type-wide
 * behaviors, and Bind links an IExpressionTransformer<InvocationExpression> implementation to the
 * shimmed object.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Shim 类 InvocationOfLambdaExpressionTransformer 的填充码。
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("InvocationOfLambdaExpressionTransformer 的填充码")]
    [ShimClass(typeof(InvocationOfLambdaExpressionTransformer))]
    public class ShimInvocationOfLambdaExpressionTransformer : ShimBase<InvocationOfLambdaExpressionTransformer>
    {
        /// <summary>
        /// 创建 InvocationOfLambdaExpressionTransformer 的新实例
        /// </summary>
        public ShimInvocationOfLambdaExpressionTransformer()
        {
        }
        
        /// <summary>
        /// 使用现有实例初始化 InvocationOfLambdaExpressionTransformer 的新实例
        /// </summary>
        /// <param name="instance">InvocationOfLambdaExpressionTransformer 实例</param>
        public ShimInvocationOfLambdaExpressionTransformer(InvocationOfLambdaExpressionTransformer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 获取或设置非公共实例 InlineLambdaExpression(LambdaExpression, ReadOnlyCollection`1) 方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<LambdaExpression, ReadOnlyCollection<Expression>, Expression> InlineLambdaExpressionLambdaExpressionReadOnlyCollectionOfExpression
        {
            [ShimMethod("InlineLambdaExpression", 36)]
            set
            {
                // InlineLambdaExpression is non-public, so SetShimNonPublicInstance is used. The
                // Type array lists LambdaExpression then ReadOnlyCollection<Expression>, which
                // must match both the target method and the delegate's argument order. The return
                // type must be Expression for the lookup to match.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<InvocationOfLambdaExpressionTransformer, LambdaExpression, ReadOnlyCollection<Expression>, Expression>(), typeof(InvocationOfLambdaExpressionTransformer), base.Instance, "InlineLambdaExpression", typeof(Expression), new Type[] {
                            typeof(LambdaExpression),
                            typeof(ReadOnlyCollection<Expression>)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共实例 get_SupportedExpressionTypes  方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<ExpressionType[]> SupportedExpressionTypesGet
        {
            [ShimMethod("get_SupportedExpressionTypes", 20)]
            set
            {
                // The SupportedExpressionTypes getter is addressed by its accessor name,
                // get_SupportedExpressionTypes, with an empty parameter list. Only calls on the
                // wrapped instance are redirected.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<InvocationOfLambdaExpressionTransformer, ExpressionType[]>(), typeof(InvocationOfLambdaExpressionTransformer), base.Instance, "get_SupportedExpressionTypes", typeof(ExpressionType[]), new Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置非公共实例 StripTrivialConversions(Expression)  方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> StripTrivialConversionsExpression
        {
            [ShimMethod("StripTrivialConversions", 36)]
            set
            {
                // Detours StripTrivialConversions(Expression) on the wrapped instance; the
                // delegate receives the expression and returns the replacement expression.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<InvocationOfLambdaExpressionTransformer, Expression, Expression>(), typeof(InvocationOfLambdaExpressionTransformer), base.Instance, "StripTrivialConversions", typeof(Expression), new Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共实例 Transform(InvocationExpression)  方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<InvocationExpression, Expression> TransformInvocationExpression
        {
            [ShimMethod("Transform", 20)]
            set
            {
                // Registers the public Transform overload that takes an InvocationExpression. The
                // single-entry Type array selects that overload, and Uncurrify adapts the delegate
                // so it receives the transformer first.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<InvocationOfLambdaExpressionTransformer, InvocationExpression, Expression>(), typeof(InvocationOfLambdaExpressionTransformer), base.Instance, "Transform", typeof(Expression), new Type[] {
                            typeof(InvocationExpression)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共构造函数的填充行为。
        /// </summary>
        public static FakesDelegates.Action<InvocationOfLambdaExpressionTransformer> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The constructor detour is type-wide because the instance argument is null, and
                // the Action is called with the object under construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(InvocationOfLambdaExpressionTransformer), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 Current 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Attaches CurrentProxy to all methods of the type in one call.
            ShimBehaviors.AttachToType(typeof(InvocationOfLambdaExpressionTransformer), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Attaches NotImplemented to all methods of the type in one call.
            ShimBehaviors.AttachToType(typeof(InvocationOfLambdaExpressionTransformer), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// 设置填充行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Setter-only: the assigned behavior is attached to the whole type and cannot be
                // read back here.
                ShimBehaviors.AttachToType(typeof(InvocationOfLambdaExpressionTransformer), value);
            }
        }
        
        /// <summary>
        /// InvocationOfLambdaExpressionTransformer 的所有实例
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置非公共实例 InlineLambdaExpression(LambdaExpression, ReadOnlyCollection`1) 方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<InvocationOfLambdaExpressionTransformer, LambdaExpression, ReadOnlyCollection<Expression>, Expression> InlineLambdaExpressionLambdaExpressionReadOnlyCollectionOfExpression
            {
                [ShimMethod("InlineLambdaExpression", 36)]
                set
                {
                    // Registered without Uncurrify because the delegate's first argument is
                    // already the transformer. The null instance spreads the detour to every
                    // object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(InvocationOfLambdaExpressionTransformer), null, "InlineLambdaExpression", typeof(Expression), new Type[] {
                                typeof(LambdaExpression),
                                typeof(ReadOnlyCollection<Expression>)});
                }
            }
            
            /// <summary>
            /// 获取或设置非公共实例 StripTrivialConversions(Expression)  方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<InvocationOfLambdaExpressionTransformer, Expression, Expression> StripTrivialConversionsExpression
            {
                [ShimMethod("StripTrivialConversions", 36)]
                set
                {
                    // Type-wide version of StripTrivialConversionsExpression, with the same single
                    // Expression parameter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(InvocationOfLambdaExpressionTransformer), null, "StripTrivialConversions", typeof(Expression), new Type[] {
                                typeof(Expression)});
                }
            }
            
            /// <summary>
            /// 获取或设置公共实例 get_SupportedExpressionTypes  方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<InvocationOfLambdaExpressionTransformer, ExpressionType[]> SupportedExpressionTypesGet
            {
                [ShimMethod("get_SupportedExpressionTypes", 20)]
                set
                {
                    // Type-wide getter detour; the delegate receives the object whose
                    // SupportedExpressionTypes was read.
                    ShimRuntime.SetShimPublicInstance(value, typeof(InvocationOfLambdaExpressionTransformer), null, "get_SupportedExpressionTypes", typeof(ExpressionType[]), new Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置公共实例 Transform(InvocationExpression)  方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<InvocationOfLambdaExpressionTransformer, InvocationExpression, Expression> TransformInvocationExpression
            {
                [ShimMethod("Transform", 20)]
                set
                {
                    // Type-wide detour of Transform(InvocationExpression); the delegate receives
                    // the transformer and the invocation.
                    ShimRuntime.SetShimPublicInstance(value, typeof(InvocationOfLambdaExpressionTransformer), null, "Transform", typeof(Expression), new Type[] {
                                typeof(InvocationExpression)});
                }
            }
        }
        
        /// <summary>
        /// 设置填充行为并绑定到填充实例。
        /// </summary>
        /// <param name="target">要绑定的实例。</param>
        public ShimInvocationOfLambdaExpressionTransformer Bind(Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<InvocationExpression> target)
        {
            // A null target fails fast with ArgumentNullException.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Binds the IExpressionTransformer<InvocationExpression> members of the shimmed object
            // to target, then returns this shim so calls can be chained.
            ShimRuntime.Bind<InvocationOfLambdaExpressionTransformer, ShimInvocationOfLambdaExpressionTransformer, Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<InvocationExpression>>(this, target);
            return this;
        }
    }
}
