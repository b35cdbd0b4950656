/*
 * Lets tests replace MainFromClause behavior through Microsoft Fakes shims for Accept, Clone and
 * its three-argument constructor. Per-instance properties use Uncurrify to register delegates
 * against this shim's Instance. The constructor property and the AllInstances properties register
 * with a null instance, so they cover every MainFromClause. Behavior sets the type-wide fallback
 * for members with no delegate, and the Bind overloads pass an IClause, IFromClause or
 * IQuerySource target to ShimRuntime.Bind.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using global::System;
    using System.Diagnostics;
    using System.Reflection;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>MainFromClause 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.MainFromClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("MainFromClause 的填充码")]
    public class ShimMainFromClause : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.MainFromClause>
    {
        
        /// <summary>创建 MainFromClause 的新实例</summary>
        public ShimMainFromClause()
        {
        }
        
        /// <summary>创建 MainFromClause 的新实例</summary>
        public ShimMainFromClause(global::Remotion.Linq.Clauses.MainFromClause instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// MainFromClause has a single Accept shape here, taking a visitor and a query model. The
        /// delegate omits the instance, which Uncurrify adds back.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel> AcceptIQueryModelVisitorQueryModel
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The type list is void first, then IQueryModelVisitor and QueryModel in parameter
                // order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel>(), typeof(global::Remotion.Linq.Clauses.MainFromClause), ((global::Remotion.Linq.Clauses.MainFromClause)(Instance)), "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel));
            }
        }
        
        /// <summary>将填充程序的行为设置为 ShimBehaviors.Current。</summary>
        public static void BehaveAsCurrent()
        {
            // Attaches CurrentProxy to the MainFromClause type through the Behavior setter, so it
            // reaches beyond this shim's instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将填充程序的行为设置为 ShimBehaviors.NotImplemented。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, calling a MainFromClause member with no registered delegate throws a
            // ShimNotImplementedException instead of running the original code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only, and keyed on typeof(MainFromClause), so it affects every MainFromClause shim
        /// at once.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.MainFromClause), value);
            }
        }
        
        /// <summary>将填充程序绑定到当前的 MainFromClause 实例。</summary>
        public ShimMainFromClause Bind(global::Remotion.Linq.Clauses.IClause target)
        {
            // A null target throws ArgumentNullException before any binding is attempted.
            if (target == null)
                throw new System.ArgumentNullException("target");
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.MainFromClause, ShimMainFromClause, global::Remotion.Linq.Clauses.IClause>(this, target);
            return this;
        }
        
        /// <summary>将填充程序绑定到当前的 MainFromClause 实例。</summary>
        public ShimMainFromClause Bind(global::Remotion.Linq.Clauses.IFromClause target)
        {
            if (target == null)
                throw new System.ArgumentNullException("target");
            // Keys the binding on IFromClause; the overloads differ only in this interface type
            // argument.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.MainFromClause, ShimMainFromClause, global::Remotion.Linq.Clauses.IFromClause>(this, target);
            return this;
        }
        
        /// <summary>将填充程序绑定到当前的 MainFromClause 实例。</summary>
        public ShimMainFromClause Bind(global::Remotion.Linq.Clauses.IQuerySource target)
        {
            if (target == null)
                throw new System.ArgumentNullException("target");
            // Keys the binding on IQuerySource; it returns the shim so calls can be chained.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.MainFromClause, ShimMainFromClause, global::Remotion.Linq.Clauses.IQuerySource>(this, target);
            return this;
        }

        /// <summary>
        /// Replaces the public Clone for this instance; the delegate must return a MainFromClause.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.MainFromClause> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.MainFromClause>(), typeof(global::Remotion.Linq.Clauses.MainFromClause), ((global::Remotion.Linq.Clauses.MainFromClause)(Instance)), "Clone", typeof(global::Remotion.Linq.Clauses.MainFromClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }
        
        /// <summary>
        /// Static because the object does not exist before its constructor runs. The delegate gets
        /// the new MainFromClause, then the string, Type and Expression arguments.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause, string, global::System.Type, global::System.Linq.Expressions.Expression> ConstructorStringTypeExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The null instance with ".ctor" and a void return applies the detour to every
                // construction through this three-argument constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.MainFromClause), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Type), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>用于定义针对当前类的所有实例的填充行为的存根。</summary>
        public static class AllInstances
        {

            /// <summary>
            /// Type-wide Accept detour; the delegate receives the MainFromClause it was called on
            /// as its first parameter.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.IQueryModelVisitor, global::Remotion.Linq.QueryModel> AcceptIQueryModelVisitorQueryModel
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.MainFromClause), null, "Accept", typeof(void), typeof(global::Remotion.Linq.IQueryModelVisitor), typeof(global::Remotion.Linq.QueryModel));
                }
            }

            /// <summary>
            /// Type-wide Clone detour; the delegate gets the original object and the CloneContext,
            /// and returns the clone.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.MainFromClause> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.MainFromClause), null, "Clone", typeof(global::Remotion.Linq.Clauses.MainFromClause), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }
        }
    }
}
