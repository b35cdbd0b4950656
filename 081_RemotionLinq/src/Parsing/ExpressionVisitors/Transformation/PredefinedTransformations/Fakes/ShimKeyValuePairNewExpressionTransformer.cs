/*
 * Test-time detours for KeyValuePairNewExpressionTransformer, built on the Fakes shim runtime.
 * Each settable property takes a delegate and passes it to ShimRuntime along with the target type,
 * the member name and its exact return and parameter types, so calls to that member run the
 * delegate instead. Per-instance properties register against the wrapped Instance. The nested
 * AllInstances class registers with a null instance, so it affects every object. Behavior and the
 * two BehaveAs helpers pick the type-wide fallback for members without a delegate, and Bind
 * redirects the IExpressionTransformer<NewExpression> members to another implementation.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// 卸除类型<see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.KeyValuePairNewExpressionTransformer"/>的实例方法。
    /// </summary>
    [ShimClass(typeof(KeyValuePairNewExpressionTransformer))]
    [DebuggerDisplay("KeyValuePairNewExpressionTransformer 的填充码")]
    [DebuggerNonUserCode]
    public class ShimKeyValuePairNewExpressionTransformer : ShimBase<KeyValuePairNewExpressionTransformer>
    {
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        public ShimKeyValuePairNewExpressionTransformer() { }
        /// <summary>
        /// 为卸除方法创建新的卸除上下文。
        /// </summary>
        /// <param name="instance">填充码实例</param>
        public ShimKeyValuePairNewExpressionTransformer(KeyValuePairNewExpressionTransformer instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 使用当前值。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Sets the type-wide fallback for members that have no delegate to
            // ShimBehaviors.CurrentProxy, going through the write-only Behavior setter below.
            ShimKeyValuePairNewExpressionTransformer.Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 行为未实现。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Works like BehaveAsCurrent but uses ShimBehaviors.NotImplemented, so a member
            // without a delegate fails when it is called instead of running its real code.
            ShimKeyValuePairNewExpressionTransformer.Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为该类型的所有实例分配填充码行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // The value is attached to the type, not to Instance, so it covers every object of the
            // type at once. There is no getter to read it back.
            set { ShimBehaviors.AttachToType(typeof(KeyValuePairNewExpressionTransformer), value); }
        }

        /// <summary>
        /// 填充码绑定到的目标。
        /// </summary>
        public ShimKeyValuePairNewExpressionTransformer Bind(IExpressionTransformer<NewExpression> target)
        {
            // A null target throws ArgumentNullException before ShimRuntime.Bind is reached.
            if (target == null) 
			{
				throw new ArgumentNullException("target");
			}
            // The three type arguments are the shimmed type, this shim type, and the interface
            // whose members are redirected from the shimmed object to target.
            ShimRuntime.Bind<KeyValuePairNewExpressionTransformer, ShimKeyValuePairNewExpressionTransformer, IExpressionTransformer<NewExpression>>(this, target);
            // Returning this lets a test chain Bind with further property assignments on the same
            // shim.
            return this;
        }

        /// <summary>
        /// 卸除方法 KeyValuePairNewExpressionTransformer.CanAddMembers(Type, ReadOnlyCollection&lt;Expression&gt;)
        /// </summary>
        public FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
        {
            // The name and binding flags here describe the detoured member, a non-public instance
            // method, and agree with the registration call below.
            [ShimMethod("CanAddMembers", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify turns the delegate into one that takes the transformer as its first
                // argument. Passing base.Instance limits the detour to that one object. The bool
                // return type and the (Type, ReadOnlyCollection<Expression>) parameter list
                // identify the method by signature.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<KeyValuePairNewExpressionTransformer, Type, ReadOnlyCollection<Expression>, bool>(), typeof(KeyValuePairNewExpressionTransformer), base.Instance, "CanAddMembers", typeof(bool), new Type[] { typeof(Type), typeof(ReadOnlyCollection<Expression>) });
            }
        }

        /// <summary>
        /// 卸除构造函数 KeyValuePairNewExpressionTransformer.KeyValuePairNewExpressionTransformer()
        /// </summary>
        public static FakesDelegates.Action<KeyValuePairNewExpressionTransformer> Constructor
        {
            // Static and registered with a null instance, because no object exists before
            // construction. The delegate receives the object being built.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The empty Type array selects the parameterless public constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(KeyValuePairNewExpressionTransformer), null, ".ctor", typeof(void), new Type[]{});
            }
        }

        /// <summary>
        /// 卸除方法 KeyValuePairNewExpressionTransformer.GetMembers(ConstructorInfo, ReadOnlyCollection&lt;Expression&gt;)
        /// </summary>
        public FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
        {
            [ShimMethod("GetMembers", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // MakeArrayType builds the MemberInfo[] return type, because the detour is located
                // by full signature and not by name alone.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<KeyValuePairNewExpressionTransformer, ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]>(), typeof(KeyValuePairNewExpressionTransformer), base.Instance, "GetMembers", typeof(MemberInfo).MakeArrayType(), new Type[] { typeof(ConstructorInfo), typeof(ReadOnlyCollection<Expression>) });
            }
        }

        /// <summary>
        /// 为所有实例定义填充码。
        ///   </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 卸除方法 KeyValuePairNewExpressionTransformer.CanAddMembers(Type, ReadOnlyCollection&lt;Expression&gt;)
            /// </summary>
            public static FakesDelegates.Func<KeyValuePairNewExpressionTransformer, Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
            {
                // Unlike the per-instance property, this delegate takes the transformer as its
                // first argument, so one handler can serve every object and still tell them apart.
                [ShimMethod("CanAddMembers", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance applies the detour to every
                    // KeyValuePairNewExpressionTransformer. No Uncurrify step is needed because
                    // the delegate already takes the receiver.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(KeyValuePairNewExpressionTransformer), null, "CanAddMembers", typeof(bool), new Type[] { typeof(Type), typeof(ReadOnlyCollection<Expression>) });
                }
            }

            /// <summary>
            /// 卸除方法 KeyValuePairNewExpressionTransformer.GetMembers(ConstructorInfo, ReadOnlyCollection&lt;Expression&gt;)
            /// </summary>
            public static FakesDelegates.Func<KeyValuePairNewExpressionTransformer, ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
            {
                [ShimMethod("GetMembers", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Same name, return type and parameter types as the per-instance GetMembers
                    // registration, so both target one method, here type-wide.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(KeyValuePairNewExpressionTransformer), null, "GetMembers", typeof(MemberInfo).MakeArrayType(), new Type[] { typeof(ConstructorInfo), typeof(ReadOnlyCollection<Expression>) });
                }
            }

        }
    }
}
