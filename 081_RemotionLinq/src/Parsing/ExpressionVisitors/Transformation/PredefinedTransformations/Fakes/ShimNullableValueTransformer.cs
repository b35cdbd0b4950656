/*
 * Test-time detours for NullableValueTransformer through the Fakes shim runtime. They cover its
 * public parameterless constructor, the non-public IsDeclaredByNullableType, and the public
 * SupportedExpressionTypes getter and Transform(MemberExpression). Per-instance properties adapt
 * the delegate with Uncurrify and register it on the wrapped Instance. The nested AllInstances
 * class takes receiver-first delegates and registers them with a null instance, so every object is
 * affected. Behavior and the BehaveAs helpers set a fallback for the whole type, and Bind
 * redirects the IExpressionTransformer<MemberExpression> members to another implementation.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// 卸除类型<see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.NullableValueTransformer"/>的实例方法。
    /// </summary>
    [ShimClass(typeof(NullableValueTransformer))]
    [DebuggerDisplay("NullableValueTransformer 的填充码")]
    [DebuggerNonUserCode]
    public class ShimNullableValueTransformer : ShimBase<NullableValueTransformer>
    {
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        public ShimNullableValueTransformer() { }
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        /// <param name="instance">填充码实例</param>
        public ShimNullableValueTransformer(NullableValueTransformer instance)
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
            ShimNullableValueTransformer.Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 行为未实现。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Works like BehaveAsCurrent but uses ShimBehaviors.NotImplemented, so an unshimmed
            // member fails when called rather than running real code.
            ShimNullableValueTransformer.Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为该类型的所有实例分配填充码行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Attached to the type, not to Instance, so it covers every NullableValueTransformer.
            // It is write-only.
            set { ShimBehaviors.AttachToType(typeof(NullableValueTransformer), value); }
        }

        /// <summary>
        /// 填充码绑定到的目标。
        /// </summary>
        public ShimNullableValueTransformer Bind(IExpressionTransformer<MemberExpression> target)
        {
            // A null target throws ArgumentNullException before ShimRuntime.Bind is reached.
            if (target == null) 
			{
				throw new ArgumentNullException("target");
			}
            // Type arguments are the shimmed type, this shim type, and the interface whose members
            // are redirected from the shimmed object to target. This interface is closed over
            // MemberExpression, unlike the NewExpression transformers.
            ShimRuntime.Bind<NullableValueTransformer, ShimNullableValueTransformer, IExpressionTransformer<MemberExpression>>(this, target);
            // Returns this so Bind can be chained with property assignments.
            return this;
        }

        /// <summary>
        /// 卸除构造函数 NullableValueTransformer.NullableValueTransformer()
        /// </summary>
        public static FakesDelegates.Action<NullableValueTransformer> Constructor
        {
            // Static and registered with a null instance, because no object exists yet. The
            // delegate receives the object being constructed.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The empty Type array selects the parameterless public constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(NullableValueTransformer), null, ".ctor", typeof(void), new Type[]{});
            }
        }

        /// <summary>
        /// 卸除方法 NullableValueTransformer.IsDeclaredByNullableType(MemberInfo)
        /// </summary>
        public FakesDelegates.Func<MemberInfo, bool> IsDeclaredByNullableTypeMemberInfo
        {
            // IsDeclaredByNullableType is a non-public instance method, so NonPublic is used here
            // and in the registration call below.
            [ShimMethod("IsDeclaredByNullableType", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the receiver parameter, and base.Instance limits the detour to
                // the wrapped object. The signature is one MemberInfo parameter with a bool
                // return.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<NullableValueTransformer, MemberInfo, bool>(), typeof(NullableValueTransformer), base.Instance, "IsDeclaredByNullableType", typeof(bool), new Type[] { typeof(MemberInfo) });
            }
        }

        /// <summary>
        /// 卸除方法 NullableValueTransformer.get_SupportedExpressionTypes()
        /// </summary>
        public FakesDelegates.Func<ExpressionType[]> SupportedExpressionTypesGet
        {
            // The getter is detoured through its accessor name, get_SupportedExpressionTypes.
            [ShimMethod("get_SupportedExpressionTypes", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // MakeArrayType builds the ExpressionType[] return type, and the empty Type array
                // matches a getter with no parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<NullableValueTransformer, ExpressionType[]>(), typeof(NullableValueTransformer), base.Instance, "get_SupportedExpressionTypes", typeof(ExpressionType).MakeArrayType(), new Type[]{});
            }
        }

        /// <summary>
        /// 卸除方法 NullableValueTransformer.Transform(MemberExpression)
        /// </summary>
        public FakesDelegates.Func<MemberExpression, Expression> TransformMemberExpression
        {
            [ShimMethod("Transform", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Registered for base.Instance only. The delegate gets the MemberExpression passed
                // to Transform, and its Expression result is what the call returns.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<NullableValueTransformer, MemberExpression, Expression>(), typeof(NullableValueTransformer), base.Instance, "Transform", typeof(Expression), new Type[] { typeof(MemberExpression) });
            }
        }

        /// <summary>
        /// 为所有实例定义填充码。
        ///   </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 卸除方法 NullableValueTransformer.IsDeclaredByNullableType(MemberInfo)
            /// </summary>
            public static FakesDelegates.Func<NullableValueTransformer, MemberInfo, bool> IsDeclaredByNullableTypeMemberInfo
            {
                // Type-wide variant: the first delegate argument is the transformer the call was
                // made on.
                [ShimMethod("IsDeclaredByNullableType", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance applies the detour to every object. No Uncurrify step is
                    // needed because the delegate already takes the receiver.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(NullableValueTransformer), null, "IsDeclaredByNullableType", typeof(bool), new Type[] { typeof(MemberInfo) });
                }
            }

            /// <summary>
            /// 卸除方法 NullableValueTransformer.get_SupportedExpressionTypes()
            /// </summary>
            public static FakesDelegates.Func<NullableValueTransformer, ExpressionType[]> SupportedExpressionTypesGet
            {
                [ShimMethod("get_SupportedExpressionTypes", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Same accessor name and ExpressionType[] return type as the per-instance
                    // getter shim, registered for all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(NullableValueTransformer), null, "get_SupportedExpressionTypes", typeof(ExpressionType).MakeArrayType(), new Type[]{});
                }
            }

            /// <summary>
            /// 卸除方法 NullableValueTransformer.Transform(MemberExpression)
            /// </summary>
            public static FakesDelegates.Func<NullableValueTransformer, MemberExpression, Expression> TransformMemberExpression
            {
                [ShimMethod("Transform", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Matches the per-instance Transform registration in name and signature, but
                    // with a null instance so every NullableValueTransformer is detoured.
                    ShimRuntime.SetShimPublicInstance(value, typeof(NullableValueTransformer), null, "Transform", typeof(Expression), new Type[] { typeof(MemberExpression) });
                }
            }

        }
    }
}
