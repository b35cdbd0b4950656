/*
 * Lets tests detour MethodInfoBinding's constructor that takes a MethodInfo and an Expression, and
 * its MatchesReadAccess check. MatchesReadAccess can be detoured for the single object this shim
 * wraps or, through AllInstances, for every MethodInfoBinding. The constructor detour always
 * applies to the whole type. Each registration names the type, the member and its signature so the
 * runtime can find the one overload meant, and Behavior covers members left without a detour.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>
    /// MethodInfoBinding 的填充码
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("MethodInfoBinding 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding))]
    public class ShimMethodInfoBinding : ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding>
    {
        
        public ShimMethodInfoBinding() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimMethodInfoBinding"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimMethodInfoBinding(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // Undetoured members defer to whichever shim behavior is current at call time.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // Undetoured MethodInfoBinding members now fail when called rather than running.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // Behavior is attached per type, so it affects every MethodInfoBinding object at
                // once.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding), value);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding, global::System.Reflection.MethodInfo, global::System.Linq.Expressions.Expression> ConstructorMethodInfoExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null instance applies the detour to all constructions. The delegate gets the
                // new MethodInfoBinding, then the MethodInfo and Expression arguments, matched by
                // the typeof(MethodInfo) and typeof(Expression) parameter list.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding), null, ".ctor", typeof(void), typeof(System.Reflection.MethodInfo), typeof(System.Linq.Expressions.Expression));
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MemberInfo, bool> MatchesReadAccessMemberInfo
        {
            [ShimMethod("MatchesReadAccess", 20)]
            set
            {
                // Uncurrify adapts the MemberInfo-only delegate to the instance-first shape the
                // runtime calls. Instance confines the detour to the wrapped object, so a test can
                // make one MethodInfoBinding answer false for a MemberInfo while others answer
                // normally.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding, global::System.Reflection.MemberInfo, bool>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding), Instance, "MatchesReadAccess", typeof(bool), typeof(System.Reflection.MemberInfo));
            }
        }
        
        /// <summary>
        /// 替换 MethodInfoBinding 所有实例的填充码
        /// </summary>
        public static class AllInstances
        {
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding, global::System.Reflection.MemberInfo, bool> MatchesReadAccessMemberInfo
            {
                [ShimMethod("MatchesReadAccess", 20)]
                set
                {
                    // With no instance given, every MethodInfoBinding uses this delegate. The
                    // binding being asked arrives as its first argument, and the MemberInfo as its
                    // second.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding), null, "MatchesReadAccess", typeof(bool), typeof(System.Reflection.MemberInfo));
                }
            }
        }
    }
}
