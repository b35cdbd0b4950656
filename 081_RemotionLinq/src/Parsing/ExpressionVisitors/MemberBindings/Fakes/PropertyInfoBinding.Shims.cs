using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Linq.Expressions;
using System.Reflection;
using Remotion.Linq.Parsing.ExpressionVisitors.Fakes;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes;



namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>Shim type for <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("PropertyInfoBinding 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding))]
    public class ShimPropertyInfoBinding : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimPropertyInfoBinding" /> class.</summary>
        public ShimPropertyInfoBinding()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimPropertyInfoBinding" /> class.</summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimPropertyInfoBinding(Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PropertyInfoBinding.PropertyInfoBinding(PropertyInfo, Expression)" /> constructor is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding, System.Reflection.PropertyInfo, System.Linq.Expressions.Expression> ConstructorPropertyInfoExpression
        {
            // 20 is the BindingFlags value Instance | Public (4 + 16). It must agree with the
            // SetShimPublicInstance call below, which looks the constructor up as a public
            // instance member.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The instance is null because no object exists before a constructor runs. The
                // delegate receives the object under construction first, then the PropertyInfo and
                // the Expression. The Type array must list the parameters in their declared order,
                // or the lookup targets a different signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(System.Reflection.PropertyInfo),
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PropertyInfoBinding.MatchesReadAccess(MemberInfo)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo
        {
            // Same flag value 20 as the constructor: MatchesReadAccess is bound as a public
            // instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MatchesReadAccess", 20)]
            set
            {
                // Passing base.Instance limits this detour to the wrapped object, and other
                // PropertyInfoBinding objects keep the real method. This delegate has no receiver
                // parameter, unlike the AllInstances form, so Uncurrify adapts it before it is
                // registered.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding, System.Reflection.MemberInfo, System.Boolean>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding), base.Instance, "MatchesReadAccess", typeof(System.Boolean), new global::System.Type[] {
                            typeof(System.Reflection.MemberInfo)});
            }
        }
        
        /// <summary>Sets the current behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" />.</summary>
        public static void BehaveAsCurrent()
        {
            // This setter is static and attaches to the type, so it changes every
            // PropertyInfoBinding, not only the instance this shim wraps.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the default behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the type without a detour then follow the NotImplemented behavior instead
            // of the current proxy.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is stored per type and is shared by all shim objects for
                // PropertyInfoBinding.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding), value);
            }
        }

        /// <summary>Define behavior on all instances participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the delegate that will be called when the <see cref="PropertyInfoBinding.MatchesReadAccess(MemberInfo)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding, System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MatchesReadAccess", 20)]
                set
                {
                    // A null instance makes the detour apply to every PropertyInfoBinding. The
                    // delegate already takes the receiver as its first argument, so it is
                    // registered as given, without Uncurrify.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding), null, "MatchesReadAccess", typeof(System.Boolean), new global::System.Type[] {
                                typeof(System.Reflection.MemberInfo)});
                }
            }
        }
    }
}
