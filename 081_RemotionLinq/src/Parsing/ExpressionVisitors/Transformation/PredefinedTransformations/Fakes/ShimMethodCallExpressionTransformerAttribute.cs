/*
 * Test-time detours for MethodCallExpressionTransformerAttribute through the Fakes shim runtime.
 * They cover its public constructor taking a Type, GetExpressionTransformer, and the
 * TransformerType getter. Per-instance properties adapt a receiver-less delegate with Uncurrify
 * and register it on the wrapped Instance. The nested AllInstances class registers receiver-first
 * delegates with a null instance, so every attribute object is affected. Behavior and the BehaveAs
 * helpers attach a fallback to the whole type, and Bind redirects the members of
 * AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute to another
 * implementation.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// 卸除类型<see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MethodCallExpressionTransformerAttribute"/>的实例方法。
    /// </summary>
    [ShimClass(typeof(MethodCallExpressionTransformerAttribute))]
    [DebuggerDisplay("MethodCallExpressionTransformerAttribute 的填充码")]
    [DebuggerNonUserCode]
    public class ShimMethodCallExpressionTransformerAttribute : ShimBase<MethodCallExpressionTransformerAttribute>
    {
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        public ShimMethodCallExpressionTransformerAttribute() { }
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        /// <param name="instance">填充码实例</param>
        public ShimMethodCallExpressionTransformerAttribute(MethodCallExpressionTransformerAttribute instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 使用当前值。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Sets the type-wide fallback for members without a delegate to
            // ShimBehaviors.CurrentProxy, using the Behavior setter below.
            ShimMethodCallExpressionTransformerAttribute.Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 行为未实现。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Works like BehaveAsCurrent but uses ShimBehaviors.NotImplemented, so a member with
            // no delegate fails when called instead of running real code.
            ShimMethodCallExpressionTransformerAttribute.Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为该类型的所有实例分配填充码行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Attached to the attribute type itself, not to Instance, so it reaches every
            // attribute object. It cannot be read back.
            set { ShimBehaviors.AttachToType(typeof(MethodCallExpressionTransformerAttribute), value); }
        }

        /// <summary>
        /// 填充码绑定到的目标。
        /// </summary>
        public ShimMethodCallExpressionTransformerAttribute Bind(AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute target)
        {
            // A null target throws ArgumentNullException before ShimRuntime.Bind is called.
            if (target == null) 
			{
				throw new ArgumentNullException("target");
			}
            // The interface type argument is the nested one declared by
            // AttributeEvaluatingExpressionTransformer. Its members on the shimmed object are sent
            // to target.
            ShimRuntime.Bind<MethodCallExpressionTransformerAttribute, ShimMethodCallExpressionTransformerAttribute, AttributeEvaluatingExpressionTransformer.IMethodCallExpressionTransformerAttribute>(this, target);
            // Returns this so the call can be chained.
            return this;
        }

        /// <summary>
        /// 卸除构造函数 MethodCallExpressionTransformerAttribute.MethodCallExpressionTransformerAttribute(Type)
        /// </summary>
        public static FakesDelegates.Action<MethodCallExpressionTransformerAttribute, Type> ConstructorType
        {
            // This constructor takes one argument. The delegate receives the object being built
            // and the Type passed to the constructor.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A null instance is used because there is no object before construction. The
                // single-entry Type array selects the constructor taking a Type.
                ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionTransformerAttribute), null, ".ctor", typeof(void), new Type[] { typeof(Type) });
            }
        }

        /// <summary>
        /// 卸除方法 MethodCallExpressionTransformerAttribute.GetExpressionTransformer(MethodCallExpression)
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, IExpressionTransformer<MethodCallExpression>> GetExpressionTransformerMethodCallExpression
        {
            [ShimMethod("GetExpressionTransformer", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adds the receiver parameter, and base.Instance limits the detour to
                // the wrapped attribute. The return type is the closed generic
                // IExpressionTransformer<MethodCallExpression>, taking a MethodCallExpression.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionTransformerAttribute, MethodCallExpression, IExpressionTransformer<MethodCallExpression>>(), typeof(MethodCallExpressionTransformerAttribute), base.Instance, "GetExpressionTransformer", typeof(IExpressionTransformer<MethodCallExpression>), new Type[] { typeof(MethodCallExpression) });
            }
        }

        /// <summary>
        /// 卸除方法 MethodCallExpressionTransformerAttribute.get_TransformerType()
        /// </summary>
        public FakesDelegates.Func<Type> TransformerTypeGet
        {
            // The TransformerType property is detoured through its accessor name,
            // get_TransformerType.
            [ShimMethod("get_TransformerType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Registered for base.Instance only. The empty Type array matches a getter with no
                // parameters, and the delegate's Type result becomes the property value.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionTransformerAttribute, Type>(), typeof(MethodCallExpressionTransformerAttribute), base.Instance, "get_TransformerType", typeof(Type), new Type[]{});
            }
        }

        /// <summary>
        /// 为所有实例定义填充码。
        ///   </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 卸除方法 MethodCallExpressionTransformerAttribute.GetExpressionTransformer(MethodCallExpression)
            /// </summary>
            public static FakesDelegates.Func<MethodCallExpressionTransformerAttribute, MethodCallExpression, IExpressionTransformer<MethodCallExpression>> GetExpressionTransformerMethodCallExpression
            {
                // Type-wide variant: the first delegate argument is the attribute object the call
                // was made on.
                [ShimMethod("GetExpressionTransformer", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // A null instance applies the detour to every
                    // MethodCallExpressionTransformerAttribute. No Uncurrify is needed because the
                    // delegate already takes the receiver.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionTransformerAttribute), null, "GetExpressionTransformer", typeof(IExpressionTransformer<MethodCallExpression>), new Type[] { typeof(MethodCallExpression) });
                }
            }

            /// <summary>
            /// 卸除方法 MethodCallExpressionTransformerAttribute.get_TransformerType()
            /// </summary>
            public static FakesDelegates.Func<MethodCallExpressionTransformerAttribute, Type> TransformerTypeGet
            {
                [ShimMethod("get_TransformerType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Same accessor name and Type return as the per-instance getter shim,
                    // registered for all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionTransformerAttribute), null, "get_TransformerType", typeof(Type), new Type[]{});
                }
            }

        }
    }
}
