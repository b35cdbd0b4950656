/*
 * Lets tests replace the behavior of AttributeEvaluatingExpressionTransformer by handing delegates
 * to the Fakes shim runtime. Each setter passes ShimRuntime a delegate along with the target type,
 * a method name, a return type and parameter types. Static setters and AllInstances setters pass a
 * null instance, so their detour covers every object of the type. Instance setters pass the
 * wrapped instance, so only calls on that object are redirected. The detours apply only while a
 * ShimsContext is open, and Bind attaches an interface implementation to the same shimmed
 * instance.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// Shim 类 AttributeEvaluatingExpressionTransformer 的填充码。
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("AttributeEvaluatingExpressionTransformer 的填充码")]
    [ShimClass(typeof(AttributeEvaluatingExpressionTransformer))]
    public class ShimAttributeEvaluatingExpressionTransformer : ShimBase<AttributeEvaluatingExpressionTransformer>
    {
        /// <summary>
        /// 创建 AttributeEvaluatingExpressionTransformer 的新实例
        /// </summary>
        public ShimAttributeEvaluatingExpressionTransformer()
        {
        }
        
        /// <summary>
        /// 使用现有实例初始化 AttributeEvaluatingExpressionTransformer 的新实例
        /// </summary>
        /// <param name="instance">AttributeEvaluatingExpressionTransformer 实例</param>
        public ShimAttributeEvaluatingExpressionTransformer(AttributeEvaluatingExpressionTransformer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 获取或设置私有静态方法 GetTransformerProvider(MethodInfo) 的填充行为。
        /// </summary>
        public static FakesDelegates.Func<MethodInfo, AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute> GetTransformerProviderMethodInfo
        {
            [ShimMethod("GetTransformerProvider", 40)]
            set
            {
                // Registers the delegate for a non-public static method, which is looked up by
                // this name, return type and single MethodInfo parameter. If the shimmed method's
                // name or signature changes, these arguments must change with it.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(AttributeEvaluatingExpressionTransformer), "GetTransformerProvider", typeof(AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute), new Type[] {
                            typeof(MethodInfo)});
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
                // Uncurrify turns the delegate that takes no arguments into one whose first
                // argument is the transformer, which is the shape the runtime expects.
                // base.Instance limits the detour to the wrapped object, and the empty Type array
                // matches the parameterless property getter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AttributeEvaluatingExpressionTransformer, ExpressionType[]>(), typeof(AttributeEvaluatingExpressionTransformer), base.Instance, "get_SupportedExpressionTypes", typeof(ExpressionType[]), new Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置私有静态方法 ApplyTransformer(IMethodCallExpressionTransformerAttribute, MethodCallExpression)  的填充行为。
        /// </summary>
        public static FakesDelegates.Func<AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute, MethodCallExpression, Expression> ApplyTransformerAttributeEvaluatingExpressionTransformerIMethodCallExpressionTransformerAttributeMethodCallExpression
        {
            [ShimMethod("ApplyTransformer", 40)]
            set
            {
                // Same registration as GetTransformerProvider, but with two parameter types in the
                // order attribute, then call expression, which must match the delegate's argument
                // order.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(AttributeEvaluatingExpressionTransformer), "ApplyTransformer", typeof(Expression), new Type[] {
                            typeof(AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute),
                            typeof(MethodCallExpression)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共实例 Transform(Expression)  方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> TransformExpression
        {
            [ShimMethod("Transform", 20)]
            set
            {
                // Instance-scoped detour for Transform(Expression). The delegate receives only the
                // expression, and Uncurrify adds the transformer as the leading argument before
                // registration.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AttributeEvaluatingExpressionTransformer, Expression, Expression>(), typeof(AttributeEvaluatingExpressionTransformer), base.Instance, "Transform", typeof(Expression), new Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共构造函数的填充行为。
        /// </summary>
        public static FakesDelegates.Action<AttributeEvaluatingExpressionTransformer> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance, a void return and no parameter types select the parameterless
                // constructor for every new object. The Action receives the object being
                // constructed.
                ShimRuntime.SetShimPublicInstance(value, typeof(AttributeEvaluatingExpressionTransformer), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 Current 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Attaches the CurrentProxy behavior to every method of the type in one call, instead
            // of one detour per member.
            ShimBehaviors.AttachToType(typeof(AttributeEvaluatingExpressionTransformer), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Attaches the NotImplemented behavior to all methods of the type, as the counterpart
            // of BehaveAsCurrent.
            ShimBehaviors.AttachToType(typeof(AttributeEvaluatingExpressionTransformer), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// 设置填充行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Write-only: any IShimBehavior assigned here is attached to the whole type, and
                // there is no getter to read it back.
                ShimBehaviors.AttachToType(typeof(AttributeEvaluatingExpressionTransformer), value);
            }
        }
        
        /// <summary>
        /// AttributeEvaluatingExpressionTransformer 的所有实例
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置公共实例 Transform(Expression)  方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<AttributeEvaluatingExpressionTransformer, Expression, Expression> TransformExpression
            {
                [ShimMethod("Transform", 20)]
                set
                {
                    // Unlike the instance property of the same name, this delegate already takes
                    // the transformer as its first argument, so no Uncurrify is needed. The null
                    // instance makes it apply to every object of the type.
                    ShimRuntime.SetShimPublicInstance(value, typeof(AttributeEvaluatingExpressionTransformer), null, "Transform", typeof(Expression), new Type[] {
                                typeof(Expression)});
                }
            }
            
            /// <summary>
            /// 获取或设置公共实例 get_SupportedExpressionTypes  方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<AttributeEvaluatingExpressionTransformer, ExpressionType[]> SupportedExpressionTypesGet
            {
                [ShimMethod("get_SupportedExpressionTypes", 20)]
                set
                {
                    // Type-wide counterpart of SupportedExpressionTypesGet; the delegate receives
                    // the transformer whose getter was called.
                    ShimRuntime.SetShimPublicInstance(value, typeof(AttributeEvaluatingExpressionTransformer), null, "get_SupportedExpressionTypes", typeof(ExpressionType[]), new Type[0]);
                }
            }
        }
        
        /// <summary>
        /// 设置填充行为并绑定到填充实例。
        /// </summary>
        /// <param name="target">要绑定的实例。</param>
        public ShimAttributeEvaluatingExpressionTransformer Bind(Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<Expression> target)
        {
            // A null target is rejected before anything is bound.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Binds the IExpressionTransformer<Expression> members of the shimmed instance to
            // target, then returns this shim so further setters can be chained.
            ShimRuntime.Bind<AttributeEvaluatingExpressionTransformer, ShimAttributeEvaluatingExpressionTransformer, Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<Expression>>(this, target);
            return this;
        }
    }
}
