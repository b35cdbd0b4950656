/*
 * Lets tests replace the behavior of Remotion.Linq JoinClause members through Microsoft Fakes
 * shims: the constructor, the property accessors, both Accept overloads, Clone, the explicit
 * IBodyClause.Clone, ToString and TransformExpressions. Each write-only property passes its
 * delegate to ShimRuntime together with the target type, the method name, the return type and then
 * the parameter types, and the runtime uses that list to pick one overload. Properties on a
 * ShimJoinClause object pass the shim's Instance, so the detour covers only that object; Uncurrify
 * adds the missing instance parameter to their delegates. The nested AllInstances properties pass
 * null and take the JoinClause explicitly, so they cover every JoinClause. Behavior sets the
 * type-wide fallback for members that have no delegate.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using global::System;
    using System.Diagnostics;
    using System.Reflection;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>JoinClause 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.JoinClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("JoinClause 的填充码")]
    public class ShimJoinClause : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.JoinClause>
    {
        
        /// <summary>创建 JoinClause 的新实例</summary>
        public ShimJoinClause()
        {
        }
        
        /// <summary>创建 JoinClause 的新实例</summary>
        public ShimJoinClause(global::Remotion.Linq.Clauses.JoinClause instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// Replaces the public Accept overload whose third parameter is a GroupJoinClause, for this
        /// shim's instance only. The delegate receives the visitor, the query model and the group
        /// join clause, but not the JoinClause itself.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause> AcceptIQueryModelVisitorQueryModelGroupJoinClause
        {
            // Both Accept properties carry the same attribute name and flags. Only the parameter
            // type list passed to SetShimPublicInstance tells the two overloads apart.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify turns the three-parameter delegate into a four-parameter one whose
                // first parameter is the JoinClause, the shape the runtime registers. The trailing
                // types read return type first (void), then IQueryModelVisitor, QueryModel and
                // GroupJoinClause in parameter order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel), typeof(global::Remotion.Linq.Clauses.GroupJoinClause));
            }
        }
        
        /// <summary>
        /// Targets the other Accept overload, whose third parameter is an int rather than a
        /// GroupJoinClause; it is otherwise registered the same way.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Only the final typeof(int) differs from the GroupJoinClause registration, and it
                // selects this overload. For example, a delegate set here runs for Accept(visitor,
                // model, 0) but not for the overload that takes a GroupJoinClause.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel), typeof(int));
            }
        }
        
        /// <summary>将填充程序的行为设置为 ShimBehaviors.Current。</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so CurrentProxy is attached to the JoinClause type
            // as a whole rather than to this shim's instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将填充程序的行为设置为 ShimBehaviors.NotImplemented。</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, calling a JoinClause member that has no registered
            // delegate throws a ShimNotImplementedException instead of running the original code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only: the assigned behavior cannot be read back here. It is attached to
        /// typeof(JoinClause), not to Instance, so it affects every JoinClause and every shim of
        /// that type at once.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.JoinClause), value);
            }
        }
        
        /// <summary>将填充程序绑定到当前的 JoinClause 实例。</summary>
        public ShimJoinClause Bind(global::Remotion.Linq.Clauses.IBodyClause target)
        {
            // Checked before the runtime call, so a null target raises ArgumentNullException
            // naming "target" and nothing is bound.
            if (target == null)
                throw new System.ArgumentNullException("target");
            // The third type argument, IBodyClause, is the interface the binding is keyed on; the
            // three Bind overloads differ only in this argument.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.JoinClause, ShimJoinClause, global::Remotion.Linq.Clauses.IBodyClause>(this, target);
            // Returning the shim itself lets Bind calls and property assignments be chained on one
            // object.
            return this;
        }
        
        /// <summary>将填充程序绑定到当前的 JoinClause 实例。</summary>
        public ShimJoinClause Bind(global::Remotion.Linq.Clauses.IClause target)
        {
            // Same null rule as the IBodyClause overload; a null target throws before any binding
            // happens.
            if (target == null)
                throw new System.ArgumentNullException("target");
            // Keys the binding on IClause instead of IBodyClause.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.JoinClause, ShimJoinClause, global::Remotion.Linq.Clauses.IClause>(this, target);
            return this;
        }
        
        /// <summary>将填充程序绑定到当前的 JoinClause 实例。</summary>
        public ShimJoinClause Bind(global::Remotion.Linq.Clauses.IQuerySource target)
        {
            // A null target throws here too, before ShimRuntime.Bind is reached.
            if (target == null)
                throw new System.ArgumentNullException("target");
            // Keys the binding on IQuerySource, the third interface this shim can bind.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.JoinClause, ShimJoinClause, global::Remotion.Linq.Clauses.IQuerySource>(this, target);
            return this;
        }

        /// <summary>
        /// Replaces the public Clone(CloneContext) for this instance. The delegate must return a
        /// JoinClause, the declared return type, which differs from the IBodyClause-returning
        /// explicit Clone that is registered separately below.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.JoinClause> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // In the type list, the JoinClause return type comes before the single
                // CloneContext parameter type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.JoinClause>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "Clone", typeof(global::Remotion.Linq.Clauses.JoinClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }
        
        /// <summary>
        /// Static because no instance exists until a constructor runs. The delegate's first
        /// parameter is the JoinClause being built, followed by the constructor's string, Type and
        /// three Expression arguments.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, string, global::System.Type, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> ConstructorStringTypeExpressionExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Passes value unchanged with a null instance, so the detour applies to every
                // JoinClause created through this five-argument constructor. The name ".ctor" with
                // a void return identifies the method as an instance constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Type), typeof(global::System.Linq.Expressions.Expression), typeof(global::System.Linq.Expressions.Expression), typeof(global::System.Linq.Expressions.Expression));
            }
        }

        /// <summary>
        /// Targets get_InnerKeySelector, the accessor method behind the property, so the delegate's
        /// return value is what reads of InnerKeySelector on this instance yield.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> InnerKeySelectorGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InnerKeySelector", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "get_InnerKeySelector", typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Getter and setter are separate methods. Setting only InnerKeySelectorGet therefore
        /// leaves assignments to InnerKeySelector outside this detour.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> InnerKeySelectorSetExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InnerKeySelector", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A void return with one Expression parameter matches the setter's signature. The
                // delegate receives the value being assigned.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "set_InnerKeySelector", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }

        /// <summary>
        /// Detours reads of InnerSequence on this instance; it is registered exactly like the
        /// InnerKeySelector getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> InnerSequenceGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InnerSequence", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "get_InnerSequence", typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Detours assignments to InnerSequence on this instance; the delegate receives the new
        /// Expression.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> InnerSequenceSetExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InnerSequence", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "set_InnerSequence", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }

        /// <summary>
        /// Detours reads of ItemName on this instance; the delegate supplies the string returned.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ItemNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, string>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "get_ItemName", typeof(string));
            }
        }
        
        /// <summary>
        /// Detours assignments to ItemName; the string passed to the delegate is the value being
        /// assigned.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ItemNameSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, string>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "set_ItemName", typeof(void), typeof(string));
            }
        }

        /// <summary>
        /// Detours reads of ItemType; the delegate's System.Type result is what callers see.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ItemTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "get_ItemType", typeof(global::System.Type));
            }
        }
        
        /// <summary>
        /// Detours assignments to ItemType; the registered signature is void with one System.Type
        /// parameter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> ItemTypeSetType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "set_ItemType", typeof(void), typeof(global::System.Type));
            }
        }

        /// <summary>
        /// Detours reads of OuterKeySelector on this instance, the counterpart of
        /// InnerKeySelectorGet.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> OuterKeySelectorGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_OuterKeySelector", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "get_OuterKeySelector", typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Detours assignments to OuterKeySelector; as with the other setters, the getter keeps its
        /// own registration.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> OuterKeySelectorSetExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_OuterKeySelector", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "set_OuterKeySelector", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }

        /// <summary>
        /// Covers the explicit IBodyClause.Clone implementation. It is a different method from the
        /// public Clone above, so each one needs its own delegate.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
        {
            // An explicit interface implementation is non-public and named with the full interface
            // name. That is why the attribute uses BindingFlags.NonPublic and the name
            // "Remotion.Linq.Clauses.IBodyClause.Clone".
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remotion.Linq.Clauses.IBodyClause.Clone", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uses SetShimNonPublicInstance to match the non-public flags, and declares
                // IBodyClause as the return type with a CloneContext parameter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(global::Remotion.Linq.Clauses.IBodyClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }

        /// <summary>
        /// Named ToString, so the property hides the ToString method the shim inherits from object.
        /// Assigning it replaces JoinClause.ToString for this instance only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, string>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "ToString", typeof(string));
            }
        }

        /// <summary>
        /// The delegate receives the Func&lt;Expression, Expression&gt; passed to
        /// TransformExpressions and returns nothing, matching the void registration below.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.JoinClause, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.JoinClause), ((global::Remotion.Linq.Clauses.JoinClause)(Instance)), "TransformExpressions", typeof(void), typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>));
            }
        }
        
        /// <summary>用于定义针对当前类的所有实例的填充行为的存根。</summary>
        public static class AllInstances
        {

            /// <summary>
            /// Unlike the per-instance property, this delegate takes the JoinClause as its first
            /// parameter, so one delegate can tell which object Accept was called on.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause> AcceptIQueryModelVisitorQueryModelGroupJoinClause
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Neither Uncurrify nor an instance is used: value already has the instance
                    // parameter, and the null instance makes the detour apply to every JoinClause.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel), typeof(global::Remotion.Linq.Clauses.GroupJoinClause));
                }
            }
            
            /// <summary>
            /// The int overload of Accept for all instances; as with the per-instance version,
            /// typeof(int) is what selects it.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel), typeof(int));
                }
            }

            /// <summary>
            /// Replaces the public Clone for every JoinClause. The delegate gets the cloned object
            /// and the CloneContext, and must return a JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.JoinClause> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "Clone", typeof(global::Remotion.Linq.Clauses.JoinClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }

            /// <summary>
            /// Detours reads of InnerKeySelector on every JoinClause; the delegate receives the
            /// object being read.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> InnerKeySelectorGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InnerKeySelector", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "get_InnerKeySelector", typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>
            /// Detours assignments to InnerKeySelector on every JoinClause; the delegate receives
            /// the object and the new Expression.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> InnerKeySelectorSetExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InnerKeySelector", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "set_InnerKeySelector", typeof(void), typeof(global::System.Linq.Expressions.Expression));
                }
            }

            /// <summary>
            /// Type-wide getter detour for InnerSequence; it has the same shape as the
            /// InnerKeySelector one.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> InnerSequenceGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InnerSequence", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "get_InnerSequence", typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>
            /// Type-wide setter detour for InnerSequence.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> InnerSequenceSetExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InnerSequence", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "set_InnerSequence", typeof(void), typeof(global::System.Linq.Expressions.Expression));
                }
            }

            /// <summary>
            /// Detours reads of ItemName on every JoinClause; the result is the string callers see.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, string> ItemNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "get_ItemName", typeof(string));
                }
            }
            
            /// <summary>
            /// Detours assignments to ItemName on every JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, string> ItemNameSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "set_ItemName", typeof(void), typeof(string));
                }
            }

            /// <summary>
            /// Detours reads of ItemType on every JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::System.Type> ItemTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "get_ItemType", typeof(global::System.Type));
                }
            }
            
            /// <summary>
            /// Detours assignments to ItemType on every JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::System.Type> ItemTypeSetType
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "set_ItemType", typeof(void), typeof(global::System.Type));
                }
            }

            /// <summary>
            /// Detours reads of OuterKeySelector on every JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> OuterKeySelectorGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_OuterKeySelector", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "get_OuterKeySelector", typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>
            /// Detours assignments to OuterKeySelector on every JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::System.Linq.Expressions.Expression> OuterKeySelectorSetExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_OuterKeySelector", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "set_OuterKeySelector", typeof(void), typeof(global::System.Linq.Expressions.Expression));
                }
            }

            /// <summary>
            /// Type-wide detour for the non-public explicit IBodyClause.Clone. The delegate returns
            /// an IBodyClause, not a JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remotion.Linq.Clauses.IBodyClause.Clone", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Like the per-instance version, it needs SetShimNonPublicInstance and the
                    // fully qualified name to reach the explicit implementation.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(global::Remotion.Linq.Clauses.IBodyClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }

            /// <summary>
            /// The property name ToString01 differs from the per-instance ToString, but it
            /// registers against the same method name "ToString", so it replaces ToString on every
            /// JoinClause.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.JoinClause, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "ToString", typeof(string));
                }
            }

            /// <summary>
            /// Replaces TransformExpressions on every JoinClause. The delegate gets the object and
            /// the transformation function.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.JoinClause), null, "TransformExpressions", typeof(void), typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>));
                }
            }
        }
    }
}
