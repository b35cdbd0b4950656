/*
 * Lets tests detour members of MemberBinding: the AssociatedExpression and BoundMember getters,
 * the static Bind factory and the constructor. The getters can be detoured in two ways: an
 * instance property affects only the object this shim wraps, and an AllInstances property affects
 * all of them. Bind and the constructor are registered for the type as a whole. The only shim
 * constructor takes an existing MemberBinding, so per-instance detours always target an object the
 * test already has.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>
    /// MemberBinding 的填充码
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("MemberBinding 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding))]
    public class ShimMemberBinding : ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimMemberBinding"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimMemberBinding(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Detours AssociatedExpression for the wrapped MemberBinding only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> AssociatedExpressionGet
        {
            [ShimMethod("get_AssociatedExpression", 20)]
            set
            {
                // The delegate takes no arguments, and Uncurrify adds the MemberBinding parameter
                // the runtime needs. Passing Instance restricts the detour to the wrapped object,
                // so reading AssociatedExpression on any other MemberBinding still runs the real
                // getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), Instance, "get_AssociatedExpression", typeof(System.Linq.Expressions.Expression));
            }
        }
        
        public static void BehaveAsCurrent()
        {
            // Members with no detour defer to the shim behavior that is current when each call
            // happens.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // Calls to MemberBinding members with no detour now fail instead of running their own
            // code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaching to the type means the chosen behavior applies to every MemberBinding,
                // not only the wrapped one.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), value);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MemberInfo, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding> BindMemberInfoExpression
        {
            [ShimMethod("Bind", 24)]
            set
            {
                // Bind is static, so it is registered with SetShimPublicStatic and needs no
                // instance. The return type and the MemberInfo and Expression parameter types pick
                // the overload. A detour can, for example, return one prepared MemberBinding
                // whatever MemberInfo is passed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), "Bind", typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), typeof(System.Reflection.MemberInfo), typeof(System.Linq.Expressions.Expression));
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MemberInfo> BoundMemberGet
        {
            [ShimMethod("get_BoundMember", 20)]
            set
            {
                // Only the wrapped object's BoundMember getter is detoured. The getter is
                // addressed by its accessor name get_BoundMember, not by the property name.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, global::System.Reflection.MemberInfo>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), Instance, "get_BoundMember", typeof(System.Reflection.MemberInfo));
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, global::System.Reflection.MemberInfo, global::System.Linq.Expressions.Expression> ConstructorMemberInfoExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // With a null instance, every MemberBinding constructed afterward runs this
                // delegate in place of the constructor body. The delegate receives the new object,
                // then the MemberInfo and Expression.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), null, ".ctor", typeof(void), typeof(System.Reflection.MemberInfo), typeof(System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// 替换 MemberBinding 所有实例的填充码
        /// </summary>
        public static class AllInstances
        {
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, System.Linq.Expressions.Expression> AssociatedExpressionGet
            {
                [ShimMethod("get_AssociatedExpression", 20)]
                set
                {
                    // A null instance makes the detour cover every MemberBinding. The delegate
                    // receives the object being read, so it can still answer differently per
                    // object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), null, "get_AssociatedExpression", typeof(System.Linq.Expressions.Expression));
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, global::System.Reflection.MemberInfo> BoundMemberGet
            {
                [ShimMethod("get_BoundMember", 20)]
                set
                {
                    // This is the all-instances form of BoundMemberGet. A test that sets both
                    // forms for the same getter should expect them to target the same registration
                    // key, type plus get_BoundMember.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), null, "get_BoundMember", typeof(System.Reflection.MemberInfo));
                }
            }
        }
    }
}
