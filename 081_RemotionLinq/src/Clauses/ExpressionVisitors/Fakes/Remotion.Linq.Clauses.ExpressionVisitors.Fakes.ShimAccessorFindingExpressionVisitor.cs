/*
 * Lets a test replace members of AccessorFindingExpressionVisitor with delegates through the Fakes
 * shim runtime, without changing that class. Each instance-level setter ties its delegate to the
 * one object held in this.Instance. The setters in AllInstances pass null instead, so their detour
 * applies to every object of the type. The static setters cover the constructor and
 * FindAccessorLambda, which have no receiver to bind to. Every setter names its target by method
 * name, binding flags, return type and parameter types, and these must agree for the runtime to
 * pick the right member, while Behavior sets the fallback for members no delegate has been
 * assigned to.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace Remotion.Linq.Clauses.ExpressionVisitors.Fakes
{
    /// <summary>
    /// Shim definition for Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor
    /// </summary>
    [ShimClass(typeof(AccessorFindingExpressionVisitor))]
    [DebuggerDisplay("AccessorFindingExpressionVisitor 的填充码")]
    [DebuggerNonUserCode]
    public class ShimAccessorFindingExpressionVisitor : ShimBase<AccessorFindingExpressionVisitor>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref = "ShimAccessorFindingExpressionVisitor"/> class
        /// </summary>
        public ShimAccessorFindingExpressionVisitor()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref = "ShimAccessorFindingExpressionVisitor" /> class
        /// </summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimAccessorFindingExpressionVisitor(AccessorFindingExpressionVisitor instance) : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <remarks>
        /// Set the behavior to <see cref = "M:BehaveAsCurrent" /> to behave exactly like the instance.
        /// Set the behavior to <see cref = "M:BehaveAsNotImplemented" /> to behave like when the method is shimmed but has no behavior attached.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy is attached through the Behavior setter, so it reaches the whole type
            // rather than only the object held by this shim.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <remarks>
        /// Set the behavior to <see cref = "M:BehaveAsCurrent" /> to behave exactly like the instance.
        /// Set the behavior to <see cref = "M:BehaveAsNotImplemented" /> to behave like when the method is shimmed but has no behavior attached.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Like BehaveAsCurrent, this goes through the Behavior setter and so is keyed on the
            // type, not on an instance.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <value>The behavior to add.</value>
        /// <remarks>
        /// Set this property to a <see cref = "T:IShimBehavior" /> instance to define the behavior of the shim.
        /// </remarks>
        public static IShimBehavior Behavior
        {
            // Write-only and static: the behavior is attached to
            // typeof(AccessorFindingExpressionVisitor) itself, so it is not tied to any shim
            // object.
            set { ShimBehaviors.AttachToType(typeof(AccessorFindingExpressionVisitor), value); }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.get_AccessorPath()
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> AccessorPathGet
        {
            // get_AccessorPath is the getter method behind the AccessorPath property, and
            // NonPublic marks it as not public; the attribute must describe the same member that
            // the call below looks up.
            [ShimMethod("get_AccessorPath", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The caller's Func has no receiver parameter, and Uncurrify turns it into a Func
                // that takes the visitor first. For example, a caller's () => lambda becomes
                // (visitor) => lambda, with the visitor ignored. Passing this.Instance limits the
                // detour to that object, and the empty Type array with the LambdaExpression return
                // type selects the parameterless getter.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.LambdaExpression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "get_AccessorPath", typeof(System.Linq.Expressions.LambdaExpression), new Type[]{}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.set_AccessorPath(LambdaExpression value)
        /// </summary>
        public FakesDelegates.Action<System.Linq.Expressions.LambdaExpression> AccessorPathSetLambdaExpression
        {
            // set_AccessorPath is the setter behind the AccessorPath property; it returns void and
            // takes the new LambdaExpression.
            [ShimMethod("set_AccessorPath", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the visitor as first argument to the one-argument Action, giving
                // Action<visitor, LambdaExpression>. typeof(void) plus the single LambdaExpression
                // parameter type identify the setter, and this.Instance keeps the detour to one
                // object.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.LambdaExpression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "set_AccessorPath", typeof(void), new Type[]{typeof(System.Linq.Expressions.LambdaExpression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.CheckAndVisitMemberAssignment(MemberInfo member, Expression expression)
        /// </summary>
        public FakesDelegates.Action<System.Reflection.MemberInfo, System.Linq.Expressions.Expression> CheckAndVisitMemberAssignmentMemberInfoExpression
        {
            // CheckAndVisitMemberAssignment is matched as a non-public instance method with two
            // parameters.
            [ShimMethod("CheckAndVisitMemberAssignment", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The parameter type array lists MemberInfo before Expression, the same order as
                // the Action's type arguments; swapping them would describe a different signature.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Reflection.MemberInfo, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "CheckAndVisitMemberAssignment", typeof(void), new Type[]{typeof(System.Reflection.MemberInfo), typeof(System.Linq.Expressions.Expression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.AccessorFindingExpressionVisitor(Expression searchedExpression, ParameterExpression inputParameter)
        /// </summary>
        public static FakesDelegates.Action<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.ParameterExpression> ConstructorExpressionParameterExpression
        {
            // Static, because the constructor runs before any instance exists to bind to; the
            // attribute targets the non-public constructor named .ctor.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // No Uncurrify here: the delegate already takes the visitor being constructed as
                // its first argument, followed by the searched expression and input parameter. The
                // null instance argument means the detour is not limited to one object, and
                // typeof(void) with the two parameter types selects this constructor overload.
                ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, ".ctor", typeof(void), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Linq.Expressions.ParameterExpression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.EnsureMemberIsAccessibleFromInput(Expression input, MemberInfo member)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression> EnsureMemberIsAccessibleFromInputExpressionMemberInfo
        {
            // EnsureMemberIsAccessibleFromInput and GetMemberAccessExpression share the same
            // shape, (Expression, MemberInfo) returning Expression, so only the name string
            // distinguishes them.
            [ShimMethod("EnsureMemberIsAccessibleFromInput", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify turns the two-argument Func into Func<visitor, Expression, MemberInfo,
                // Expression>, and this.Instance ties it to the shimmed object.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "EnsureMemberIsAccessibleFromInput", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Reflection.MemberInfo)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.FindAccessorLambda(Expression searchedExpression, Expression fullExpression, ParameterExpression inputParameter)
        /// </summary>
        public static FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.LambdaExpression> FindAccessorLambdaExpressionExpressionParameterExpression
        {
            // FindAccessorLambda is the one public static method shimmed here, so it uses
            // BindingFlags.Static | BindingFlags.Public and a static property.
            [ShimMethod("FindAccessorLambda", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                // SetShimPublicStatic takes no instance argument. The delegate's three parameters
                // (searched expression, full expression, input parameter) map straight onto the
                // static method's, and it returns the LambdaExpression the method would.
                ShimRuntime.SetShimPublicStatic((Delegate) value, typeof (AccessorFindingExpressionVisitor), "FindAccessorLambda", typeof(System.Linq.Expressions.LambdaExpression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Linq.Expressions.Expression), typeof(System.Linq.Expressions.ParameterExpression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.GetMemberAccessExpression(Expression input, MemberInfo member)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression> GetMemberAccessExpressionExpressionMemberInfo
        {
            // Same signature as EnsureMemberIsAccessibleFromInput; the name string is what picks
            // GetMemberAccessExpression.
            [ShimMethod("GetMemberAccessExpression", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // As in the setter above, the receiverless Func is widened by Uncurrify and bound
                // to this.Instance.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "GetMemberAccessExpression", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Reflection.MemberInfo)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.Visit(Expression expression)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
        {
            // Visit is public, unlike the other shimmed instance members, so the flags say Public
            // and the call below uses SetShimPublicInstance.
            [ShimMethod("Visit", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // For example, assigning e => e makes Visit on this.Instance return its argument
                // unchanged; because the instance is passed, calls on other visitor objects keep
                // their own behavior.
                ShimRuntime.SetShimPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "Visit", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.VisitMemberAssignment(MemberAssignment memberAssigment)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment> VisitMemberAssignmentMemberAssignment
        {
            // The target's return type is MemberAssignment, not Expression, and the Func's result
            // type matches it.
            [ShimMethod("VisitMemberAssignment", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Both the parameter array and the return type are MemberAssignment; Uncurrify
                // adds the visitor as first argument.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "VisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new Type[]{typeof(System.Linq.Expressions.MemberAssignment)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.VisitMemberBinding(MemberBinding memberBinding)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.MemberBinding, System.Linq.Expressions.MemberBinding> VisitMemberBindingMemberBinding
        {
            // VisitMemberBinding works on the base MemberBinding type, distinct from
            // VisitMemberAssignment's MemberAssignment, so the two shims detour separate methods.
            [ShimMethod("VisitMemberBinding", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The delegate is widened with the visitor receiver and bound to this.Instance
                // only.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.MemberBinding, System.Linq.Expressions.MemberBinding>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "VisitMemberBinding", typeof(System.Linq.Expressions.MemberBinding), new Type[]{typeof(System.Linq.Expressions.MemberBinding)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.VisitNew(NewExpression expression)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression> VisitNewNewExpression
        {
            // VisitNew takes a NewExpression but returns the broader Expression type, as the
            // Func's type arguments show.
            [ShimMethod("VisitNew", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The single NewExpression parameter type and the Expression return type identify
                // the overload passed to the runtime.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "VisitNew", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.NewExpression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of AccessorFindingExpressionVisitor.VisitUnary(UnaryExpression expression)
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression> VisitUnaryUnaryExpression
        {
            // VisitUnary follows the same pattern as VisitNew, with UnaryExpression as the
            // parameter.
            [ShimMethod("VisitUnary", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the visitor argument, and this.Instance limits the detour to the
                // wrapped object.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.AccessorFindingExpressionVisitor, System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression>(value), typeof (AccessorFindingExpressionVisitor), (Object) this.Instance, "VisitUnary", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.UnaryExpression)}); 
            }
        }

        /// <summary>
        /// All instances wrapper class
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.get_AccessorPath() for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.LambdaExpression> AccessorPathGet
            {
                // Unlike the instance property of the same name, this delegate already takes the
                // visitor as its first parameter. It needs no Uncurrify and can inspect which
                // object is being called.
                [ShimMethod("get_AccessorPath", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Passing null instead of an instance makes the detour apply to every
                    // AccessorFindingExpressionVisitor object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "get_AccessorPath", typeof(System.Linq.Expressions.LambdaExpression), new Type[]{}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.set_AccessorPath(LambdaExpression value) for all instances
            /// </summary>
            public static FakesDelegates.Action<AccessorFindingExpressionVisitor, System.Linq.Expressions.LambdaExpression> AccessorPathSetLambdaExpression
            {
                // Action<visitor, LambdaExpression>: the receiver plus the value being assigned to
                // AccessorPath.
                [ShimMethod("set_AccessorPath", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance, void return and one LambdaExpression parameter select the
                    // setter for all objects.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "set_AccessorPath", typeof(void), new Type[]{typeof(System.Linq.Expressions.LambdaExpression)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.CheckAndVisitMemberAssignment(MemberInfo member, Expression expression) for all instances
            /// </summary>
            public static FakesDelegates.Action<AccessorFindingExpressionVisitor, System.Reflection.MemberInfo, System.Linq.Expressions.Expression> CheckAndVisitMemberAssignmentMemberInfoExpression
            {
                // The receiver comes first, then MemberInfo and Expression in the target's
                // parameter order.
                [ShimMethod("CheckAndVisitMemberAssignment", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // The value is passed straight to the runtime with a null instance, so every
                    // visitor object is detoured.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "CheckAndVisitMemberAssignment", typeof(void), new Type[]{typeof(System.Reflection.MemberInfo), typeof(System.Linq.Expressions.Expression)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.EnsureMemberIsAccessibleFromInput(Expression input, MemberInfo member) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression> EnsureMemberIsAccessibleFromInputExpressionMemberInfo
            {
                // Four type arguments: the visitor, the input Expression, the MemberInfo, and the
                // returned Expression.
                [ShimMethod("EnsureMemberIsAccessibleFromInput", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // The parameter type array excludes the receiver; only the target method's own
                    // parameters are listed.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "EnsureMemberIsAccessibleFromInput", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Reflection.MemberInfo)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.GetMemberAccessExpression(Expression input, MemberInfo member) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Reflection.MemberInfo, System.Linq.Expressions.Expression> GetMemberAccessExpressionExpressionMemberInfo
            {
                // Same shape as the EnsureMemberIsAccessibleFromInput property above; the name
                // string tells them apart.
                [ShimMethod("GetMemberAccessExpression", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance applies this detour to every visitor object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "GetMemberAccessExpression", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(System.Reflection.MemberInfo)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.Visit(Expression expression) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
            {
                // Visit is public, so this uses the Public flag and SetShimPublicInstance, like
                // the per-instance VisitExpression property.
                [ShimMethod("Visit", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // For example, (visitor, e) => e makes Visit return its input on every visitor
                    // object.
                    ShimRuntime.SetShimPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "Visit", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.VisitMemberAssignment(MemberAssignment memberAssigment) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment> VisitMemberAssignmentMemberAssignment
            {
                // The MemberAssignment return type matches the target, as in the per-instance
                // property.
                [ShimMethod("VisitMemberAssignment", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance, the MemberAssignment return type and one MemberAssignment
                    // parameter identify the method for all objects.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "VisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new Type[]{typeof(System.Linq.Expressions.MemberAssignment)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.VisitMemberBinding(MemberBinding memberBinding) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.MemberBinding, System.Linq.Expressions.MemberBinding> VisitMemberBindingMemberBinding
            {
                // Detours VisitMemberBinding separately from VisitMemberAssignment, since they are
                // distinct methods.
                [ShimMethod("VisitMemberBinding", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Applied type-wide through the null instance.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "VisitMemberBinding", typeof(System.Linq.Expressions.MemberBinding), new Type[]{typeof(System.Linq.Expressions.MemberBinding)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.VisitNew(NewExpression expression) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression> VisitNewNewExpression
            {
                // The receiver is the first type argument; NewExpression and Expression follow.
                [ShimMethod("VisitNew", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance is passed, and the type array lists only NewExpression, not
                    // the receiver.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "VisitNew", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.NewExpression)}); 
                }
            }

            /// <summary>
            /// Sets the shim of AccessorFindingExpressionVisitor.VisitUnary(UnaryExpression expression) for all instances
            /// </summary>
            public static FakesDelegates.Func<AccessorFindingExpressionVisitor, System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression> VisitUnaryUnaryExpression
            {
                // Same pattern as the VisitNew property above, with UnaryExpression as the
                // parameter.
                [ShimMethod("VisitUnary", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // The null instance makes the detour cover every visitor object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (AccessorFindingExpressionVisitor), null, "VisitUnary", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.UnaryExpression)}); 
                }
            }
        }
    }
}
