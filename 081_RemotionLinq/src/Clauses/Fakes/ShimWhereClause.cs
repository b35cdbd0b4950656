/*
 * Detours members of Remotion's WhereClause through Microsoft Fakes shims so tests can replace its
 * constructor, Accept, Clone, the Predicate accessors, ToString and TransformExpressions.
 * Instance-level setters wrap the assigned delegate with Uncurrify and register it against the
 * bound Instance. The nested AllInstances setters and the static ConstructorExpression register
 * delegates that already take the WhereClause as their first argument, against a null target, so
 * they cover every object. Behavior, BehaveAsCurrent and BehaveAsNotImplemented attach a fallback
 * to the whole type, and the two Bind overloads route interface calls to another object. Shims
 * take effect only inside an active ShimsContext, which callers must open beforehand.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>Fakes 填充类。</summary>
    [ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.WhereClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("WhereClause 的填充码")]
    public class ShimWhereClause : ShimBase<WhereClause>
    {
        /// <summary>空构造函数，用于创建不具有绑定目标的实例。</summary>
        public ShimWhereClause()
        {
        }
        /// <summary>构造函数。</summary>
        public ShimWhereClause(global::Remotion.Linq.Clauses.WhereClause instance) : 
                base(instance)
        {
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.Accept(Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, int)”。</summary>
        public FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32
        {
            // The attribute ties this setter to the public instance method named Accept. Its
            // second argument, 20, is the value used on every setter that registers through
            // SetShimPublicInstance, while the explicit interface Clone uses 36 together with
            // SetShimNonPublicInstance.
            [ShimMethodAttribute("Accept", 20)]
            set
            {
                // The delegate omits the receiver, so Uncurrify turns it into one that takes the
                // WhereClause first, which is the signature the runtime needs. The detour is keyed
                // on Instance, the name Accept, the void return and the exact parameter type list,
                // so an overload with other parameters would not match.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "Accept", typeof(void), new Type[] {
                            typeof(global::Remotion.Linq.IQueryModelVisitor),
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(int)});
            }
        }
        /// <summary>设置填充程序行为以调用原始方法/构造函数。</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the choice applies to the WhereClause type as a
            // whole rather than to this shim object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>设置填充程序行为以引发异常 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimNotImplementedException" />。</summary>
        public static void BehaveAsNotImplemented()
        {
            // As with BehaveAsCurrent, the effect is type-wide because it goes through Behavior.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>为指定的类型设置填充程序的默认行为。</summary>
        public static IShimBehavior Behavior
        {
            // Write-only: there is no getter, so the current behavior cannot be read back from
            // here.
            set
            {
                // Attaches the behavior to the WhereClause type itself. It decides what happens
                // for members of that type that have no explicit shim delegate, for example
                // running the real code (CurrentProxy) or throwing (NotImplemented).
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.WhereClause), value);
            }
        }
        /// <summary>绑定 <see cref="P:System.Type.FullName" /> 实例与当前的填充控件实例。</summary>
        /// <param name="target">新的基础的实例。</param>
        /// <returns>对填充控件的引用。</returns>
        /// <exception cref="T:System.ArgumentNullException">值为 <c>null</c>。</exception>
        public ShimWhereClause Bind(global::Remotion.Linq.Clauses.IBodyClause target)
        {
            // The null check runs before ShimRuntime.Bind, so a null target leaves any existing
            // binding untouched and the exception reports the parameter name.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the IBodyClause members of the shimmed WhereClause to target, so calls made
            // through that interface on the shimmed object are served by target instead.
            ShimRuntime.Bind<global::Remotion.Linq.Clauses.WhereClause, ShimWhereClause, global::Remotion.Linq.Clauses.IBodyClause>(this, target);
            // Returns the shim itself so that Bind calls and delegate assignments can be chained.
            return this;
        }
        /// <summary>绑定 <see cref="P:System.Type.FullName" /> 实例与当前的填充控件实例。</summary>
        /// <param name="target">新的基础的实例。</param>
        /// <returns>对填充控件的引用。</returns>
        /// <exception cref="T:System.ArgumentNullException">值为 <c>null</c>。</exception>
        public ShimWhereClause Bind(global::Remotion.Linq.Clauses.IClause target)
        {
            // Same guard as the IBodyClause overload; this overload covers only the members
            // declared on IClause, such as TransformExpressions.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IClause redirects only IClause members. Members that only
            // IBodyClause declares, such as Accept, keep their own shims or the type's fallback.
            ShimRuntime.Bind<global::Remotion.Linq.Clauses.WhereClause, ShimWhereClause, global::Remotion.Linq.Clauses.IClause>(this, target);
            return this;
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.Clone(Remotion.Linq.Clauses.CloneContext)”。</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.WhereClause> CloneCloneContext
        {
            // Shims the public Clone that returns WhereClause. The explicit IBodyClause.Clone
            // implementation has its own setter further down.
            [ShimMethodAttribute("Clone", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.WhereClause>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "Clone", typeof(global::Remotion.Linq.Clauses.WhereClause), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        /// <summary>将填充程序设置为实例构造函数“Remotion.Linq.Clauses.WhereClause.WhereClause(System.Linq.Expressions.Expression)”。</summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::System.Linq.Expressions.Expression> ConstructorExpression
        {
            // Static because a constructor shim cannot be tied to an existing instance. The
            // delegate receives the object being constructed plus the Expression argument.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passed without Uncurrify and with a null target because the delegate already
                // takes the WhereClause first. It therefore applies to every construction that
                // takes one Expression argument while the shim is active.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.get_Predicate()”。</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression> PredicateGet
        {
            [ShimMethodAttribute("get_Predicate", 20)]
            set
            {
                // The empty Type array matches a getter with no parameters; get_Predicate is the
                // compiled accessor name of the Predicate property.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "get_Predicate", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
            }
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.set_Predicate(System.Linq.Expressions.Expression)”。</summary>
        public FakesDelegates.Action<global::System.Linq.Expressions.Expression> PredicateSetExpression
        {
            [ShimMethodAttribute("set_Predicate", 20)]
            set
            {
                // The set_Predicate accessor takes one Expression and returns void. Shimming it
                // does not affect the getter, which is shimmed separately through PredicateGet.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "set_Predicate", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.Remotion.Linq.Clauses.IBodyClause.Clone(Remotion.Linq.Clauses.CloneContext)”。</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
        {
            // Uses 36 and the interface-qualified name because the explicit IBodyClause.Clone
            // implementation is not a public member of WhereClause.
            [ShimMethodAttribute("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]
            set
            {
                // Registered through SetShimNonPublicInstance for the same reason, and under the
                // interface return type IBodyClause rather than WhereClause.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(global::Remotion.Linq.Clauses.IBodyClause), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.ToString()”。</summary>
        public FakesDelegates.Func<string> ToString
        {
            // Assigning this shims WhereClause.ToString for the bound instance only;
            // AllInstances.ToString01 covers every instance.
            [ShimMethodAttribute("ToString", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, string>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "ToString", typeof(string), new Type[0]);
            }
        }
        /// <summary>将填充程序设置为实例方法“Remotion.Linq.Clauses.WhereClause.TransformExpressions(System.Func{System.Linq.Expressions.Expression,System.Linq.Expressions.Expression})”。</summary>
        public FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                // The parameter list holds one Func from Expression to Expression, so the delegate
                // receives the transformation the caller passes to TransformExpressions.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.WhereClause, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.WhereClause), (object)(Instance), "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
        /// <summary>Class containing the stub delegates for the currently instantiated class instances.</summary>
        public static class AllInstances
        {
            /// <summary>Set the instance method stub for the <see cref="M:Remotion.Linq.Clauses.WhereClause.Accept(Remotion.Linq.IQueryModelVisitor,Remotion.Linq.QueryModel,System.Int32)" /> method.</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32
            {
                // Each AllInstances setter takes a delegate whose first parameter is the
                // WhereClause receiving the call, which lets one delegate serve every instance.
                [ShimMethodAttribute("Accept", 20)]
                set
                {
                    // A null target instead of Instance makes the detour apply to all WhereClause
                    // objects rather than to a bound one. No Uncurrify is needed because the
                    // delegate already carries the receiver.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "Accept", typeof(void), new Type[] {
                                typeof(global::Remotion.Linq.IQueryModelVisitor),
                                typeof(global::Remotion.Linq.QueryModel),
                                typeof(int)});
                }
            }
            /// <summary>Set the instance method stub for the <see cref="M:Remotion.Linq.Clauses.WhereClause.Clone(Remotion.Linq.Clauses.CloneContext)" /> method.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.WhereClause> CloneCloneContext
            {
                [ShimMethodAttribute("Clone", 20)]
                set
                {
                    // Same registration as the per-instance Clone shim, but it applies to all
                    // instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "Clone", typeof(global::Remotion.Linq.Clauses.WhereClause), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            /// <summary>Set the instance method stub for the <see cref="P:Remotion.Linq.Clauses.WhereClause.Predicate" /> property.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Clauses.WhereClause, global::System.Linq.Expressions.Expression> PredicateGet
            {
                [ShimMethodAttribute("get_Predicate", 20)]
                set
                {
                    // Affects reads of Predicate on every WhereClause; the delegate gets the
                    // instance being read.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "get_Predicate", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
                }
            }
            /// <summary>Set the instance method stub for the <see cref="P:Remotion.Linq.Clauses.WhereClause.Predicate" /> property.</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::System.Linq.Expressions.Expression> PredicateSetExpression
            {
                [ShimMethodAttribute("set_Predicate", 20)]
                set
                {
                    // Affects writes of Predicate on every instance; the delegate gets the
                    // instance and the new Expression.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "set_Predicate", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }
            /// <summary>Set the instance method stub for the <see cref="M:Remotion.Linq.Clauses.WhereClause.Remotion#Linq#Clauses#IBodyClause#Clone(Remotion.Linq.Clauses.CloneContext)" /> method.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
            {
                [ShimMethodAttribute("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]
                set
                {
                    // Non-public registration under the interface-qualified name, as in the
                    // per-instance version, but with a null target.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(global::Remotion.Linq.Clauses.IBodyClause), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            /// <summary>Set the instance method stub for the <see cref="M:Remotion.Linq.Clauses.WhereClause.ToString" /> method.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Clauses.WhereClause, string> ToString01
            {
                // Named ToString01 rather than ToString; it shims WhereClause.ToString for all
                // instances.
                [ShimMethodAttribute("ToString", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "ToString", typeof(string), new Type[0]);
                }
            }
            /// <summary>Set the instance method stub for the <see cref="M:Remotion.Linq.Clauses.WhereClause.TransformExpressions(System.Func{System.Linq.Expressions.Expression,System.Linq.Expressions.Expression})" /> method.</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    // The delegate receives the instance and the transformation function, in that
                    // order.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.WhereClause), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
