/*
 * Lets tests replace members of FieldInfoBinding at run time: its constructor that takes a
 * FieldInfo and an Expression, and MatchesReadAccess. Each replacement applies either to the one
 * object this shim wraps or, through AllInstances, to every FieldInfoBinding. Each setter passes
 * its delegate to ShimRuntime together with the target type, the member name, and the return and
 * parameter types, and those pick the exact overload to detour. Behavior decides what calls to
 * members with no detour do.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>
    /// FieldInfoBinding 的填充码
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("FieldInfoBinding 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding))]
    public class ShimFieldInfoBinding : ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding>
    {
        
        public ShimFieldInfoBinding() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFieldInfoBinding"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimFieldInfoBinding(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // Members with no detour follow whichever shim behavior is current at the moment of
            // the call, not one fixed when this runs.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // From now on, calling a FieldInfoBinding member that has no detour fails with a
            // not-implemented error instead of running its code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the FieldInfoBinding type itself, so it covers every
                // instance, not only the one this shim wraps.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding), value);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding, global::System.Reflection.FieldInfo, global::System.Linq.Expressions.Expression> ConstructorFieldInfoExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance makes the constructor detour apply to every FieldInfoBinding
                // created afterward. The delegate receives the new object first, then the
                // FieldInfo and Expression. typeof(void) plus the two parameter types select this
                // constructor overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding), null, ".ctor", typeof(void), typeof(System.Reflection.FieldInfo), typeof(System.Linq.Expressions.Expression));
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MemberInfo, bool> MatchesReadAccessMemberInfo
        {
            [ShimMethod("MatchesReadAccess", 20)]
            set
            {
                // Uncurrify turns the delegate that takes only the MemberInfo into one that takes
                // the FieldInfoBinding first. Passing Instance limits the detour to the wrapped
                // object, so other FieldInfoBinding objects keep their normal MatchesReadAccess.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding, global::System.Reflection.MemberInfo, bool>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding), Instance, "MatchesReadAccess", typeof(bool), typeof(System.Reflection.MemberInfo));
            }
        }
        
        /// <summary>
        /// 替换 FieldInfoBinding 所有实例的填充码
        /// </summary>
        public static class AllInstances
        {
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding, global::System.Reflection.MemberInfo, bool> MatchesReadAccessMemberInfo
            {
                [ShimMethod("MatchesReadAccess", 20)]
                set
                {
                    // This is the same detour with a null instance, so it covers every object. The
                    // delegate therefore takes the FieldInfoBinding as its first argument to tell
                    // objects apart. For example, it can return true for one chosen MemberInfo and
                    // false for all others.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding), null, "MatchesReadAccess", typeof(bool), typeof(System.Reflection.MemberInfo));
                }
            }
        }
    }
}
