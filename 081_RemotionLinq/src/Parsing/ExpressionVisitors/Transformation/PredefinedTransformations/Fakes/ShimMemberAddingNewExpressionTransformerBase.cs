/*
 * Test-time detours for MemberAddingNewExpressionTransformerBase through the Fakes shim runtime.
 * They cover its non-public constructor, the non-public GetMemberForNewExpression, and the public
 * SupportedExpressionTypes getter and Transform. Per-instance properties wrap the given delegate
 * with Uncurrify and register it against the wrapped Instance. The nested AllInstances class
 * registers receiver-first delegates with a null instance, so they apply to the whole type. Only a
 * constructor taking an existing instance is declared, so a per-instance shim always starts from
 * an object. Behavior and the BehaveAs helpers set the type-wide fallback, and Bind redirects the
 * IExpressionTransformer<NewExpression> members.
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
    /// 卸除类型<see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase"/>的实例方法。
    /// </summary>
    [ShimClass(typeof(MemberAddingNewExpressionTransformerBase))]
    [DebuggerDisplay("MemberAddingNewExpressionTransformerBase 的填充码")]
    [DebuggerNonUserCode]
    public class ShimMemberAddingNewExpressionTransformerBase : ShimBase<MemberAddingNewExpressionTransformerBase>
    {
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        /// <param name="instance">填充码实例</param>
        public ShimMemberAddingNewExpressionTransformerBase(MemberAddingNewExpressionTransformerBase instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 使用当前值。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Sets the type-wide fallback for members without a delegate to
            // ShimBehaviors.CurrentProxy, through the Behavior setter below.
            ShimMemberAddingNewExpressionTransformerBase.Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 行为未实现。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Works like BehaveAsCurrent but uses ShimBehaviors.NotImplemented, so an unshimmed
            // member fails when called instead of running real code.
            ShimMemberAddingNewExpressionTransformerBase.Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为该类型的所有实例分配填充码行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Attached to the type rather than to Instance, so it covers every object of this base
            // type. It is write-only.
            set { ShimBehaviors.AttachToType(typeof(MemberAddingNewExpressionTransformerBase), value); }
        }

        /// <summary>
        /// 填充码绑定到的目标。
        /// </summary>
        public ShimMemberAddingNewExpressionTransformerBase Bind(IExpressionTransformer<NewExpression> target)
        {
            // A null target throws ArgumentNullException before any binding is attempted.
            if (target == null) 
			{
				throw new ArgumentNullException("target");
			}
            // Type arguments are the shimmed type, this shim type, and the interface whose members
            // move from the shimmed object to target.
            ShimRuntime.Bind<MemberAddingNewExpressionTransformerBase, ShimMemberAddingNewExpressionTransformerBase, IExpressionTransformer<NewExpression>>(this, target);
            // Returns this so Bind can be chained with property assignments.
            return this;
        }

        /// <summary>
        /// 卸除构造函数 MemberAddingNewExpressionTransformerBase.MemberAddingNewExpressionTransformerBase()
        /// </summary>
        public static FakesDelegates.Action<MemberAddingNewExpressionTransformerBase> Constructor
        {
            // Here the constructor is registered as non-public. NonPublic appears in both the
            // attribute and the SetShimNonPublicInstance call, and the two must agree.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // A null instance is used because no object exists before construction. The empty
                // Type array picks the parameterless constructor.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(MemberAddingNewExpressionTransformerBase), null, ".ctor", typeof(void), new Type[]{});
            }
        }

        /// <summary>
        /// 卸除方法 MemberAddingNewExpressionTransformerBase.GetMemberForNewExpression(Type, String)
        /// </summary>
        public FakesDelegates.Func<Type, string, MemberInfo> GetMemberForNewExpressionTypeString
        {
            [ShimMethod("GetMemberForNewExpression", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the receiver parameter, and base.Instance confines the detour to
                // the wrapped object. typeof(String) is the same type as string, so the signature
                // is (Type, string) returning MemberInfo.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MemberAddingNewExpressionTransformerBase, Type, string, MemberInfo>(), typeof(MemberAddingNewExpressionTransformerBase), base.Instance, "GetMemberForNewExpression", typeof(MemberInfo), new Type[] { typeof(Type), typeof(String) });
            }
        }

        /// <summary>
        /// 卸除方法 MemberAddingNewExpressionTransformerBase.get_SupportedExpressionTypes()
        /// </summary>
        public FakesDelegates.Func<ExpressionType[]> SupportedExpressionTypesGet
        {
            // A property getter is detoured through its accessor method name,
            // get_SupportedExpressionTypes.
            [ShimMethod("get_SupportedExpressionTypes", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // MakeArrayType builds the ExpressionType[] return type, and the empty Type array
                // matches a getter with no parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MemberAddingNewExpressionTransformerBase, ExpressionType[]>(), typeof(MemberAddingNewExpressionTransformerBase), base.Instance, "get_SupportedExpressionTypes", typeof(ExpressionType).MakeArrayType(), new Type[]{});
            }
        }

        /// <summary>
        /// 卸除方法 MemberAddingNewExpressionTransformerBase.Transform(NewExpression)
        /// </summary>
        public FakesDelegates.Func<NewExpression, Expression> TransformNewExpression
        {
            // Transform is public, so the public registration call is used.
            [ShimMethod("Transform", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Registered for base.Instance only. The delegate gets the NewExpression passed to
                // Transform, and its Expression result is what the call returns.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MemberAddingNewExpressionTransformerBase, NewExpression, Expression>(), typeof(MemberAddingNewExpressionTransformerBase), base.Instance, "Transform", typeof(Expression), new Type[] { typeof(NewExpression) });
            }
        }

        /// <summary>
        /// 为所有实例定义填充码。
        ///   </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 卸除方法 MemberAddingNewExpressionTransformerBase.GetMemberForNewExpression(Type, String)
            /// </summary>
            public static FakesDelegates.Func<MemberAddingNewExpressionTransformerBase, Type, string, MemberInfo> GetMemberForNewExpressionTypeString
            {
                // Type-wide variant: the first delegate argument is the object the call was made
                // on.
                [ShimMethod("GetMemberForNewExpression", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance applies the detour to every object. No Uncurrify is needed
                    // because the delegate already takes the receiver.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MemberAddingNewExpressionTransformerBase), null, "GetMemberForNewExpression", typeof(MemberInfo), new Type[] { typeof(Type), typeof(String) });
                }
            }

            /// <summary>
            /// 卸除方法 MemberAddingNewExpressionTransformerBase.get_SupportedExpressionTypes()
            /// </summary>
            public static FakesDelegates.Func<MemberAddingNewExpressionTransformerBase, ExpressionType[]> SupportedExpressionTypesGet
            {
                [ShimMethod("get_SupportedExpressionTypes", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Same accessor name and ExpressionType[] return type as the per-instance
                    // getter shim, registered for all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MemberAddingNewExpressionTransformerBase), null, "get_SupportedExpressionTypes", typeof(ExpressionType).MakeArrayType(), new Type[]{});
                }
            }

            /// <summary>
            /// 卸除方法 MemberAddingNewExpressionTransformerBase.Transform(NewExpression)
            /// </summary>
            public static FakesDelegates.Func<MemberAddingNewExpressionTransformerBase, NewExpression, Expression> TransformNewExpression
            {
                [ShimMethod("Transform", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Matches the per-instance Transform registration in name and signature, but
                    // with a null instance so every object is detoured.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MemberAddingNewExpressionTransformerBase), null, "Transform", typeof(Expression), new Type[] { typeof(NewExpression) });
                }
            }

        }
    }
}
