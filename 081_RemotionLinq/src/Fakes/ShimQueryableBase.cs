/*
 * Redirects calls on Remotion.Linq QueryableBase<T> objects to test-supplied delegates through the
 * Microsoft Fakes shim runtime. The static setters under AllInstances register one delegate per
 * member for every instance, and the shimmed object is passed in as the delegate's first argument.
 * The matching instance setters wrap a parameterless delegate with FakesExtensions.Uncurrify and
 * register it only for base.Instance, the object handed to the constructor. The three constructor
 * setters replace constructor bodies, chosen by parameter signature, and Behavior decides what a
 * call with no registered delegate does. The Bind overloads tie this shim to a target through one
 * interface at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Fakes
{
    /// <summary>Shim type for <see cref="global::Remotion.Linq.QueryableBase{T}" />.</summary>
    [ShimClass(typeof(global::Remotion.Linq.QueryableBase<>))]
    [DebuggerDisplay("QueryableBase`1 的填充码")]
    [DebuggerNonUserCode]
    public class ShimQueryableBase<T> : ShimBase<global::Remotion.Linq.QueryableBase<T>>
    {
        /// <summary>Initializes a new shim object.</summary>
        public ShimQueryableBase(global::Remotion.Linq.QueryableBase<T> instance) : base(instance)
        {
        }

        /// <summary>Specifies that the runtime should return a non-null value for calls without behavior.</summary>
        public static void BehaveAsCurrent() => Behavior = ShimBehaviors.CurrentProxy;

        /// <summary>Specifies that the runtime should throw a <see cref="NotImplementedException"/> for calls without behavior.</summary>
        public static void BehaveAsNotImplemented() => Behavior = ShimBehaviors.NotImplemented;

        /// <summary>Gets or sets the behavior invoked when running a call that has no behavior attached.</summary>
        public static IShimBehavior Behavior { set => ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryableBase<T>), value); }

        /// <summary>Specifies the behavior used when running calls on all instances.</summary>
        public static class AllInstances
        {
            /// <summary>Gets or sets the shim for <see cref="global::Remotion.Linq.QueryableBase{T}.ElementType" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryableBase<T>, global::System.Type> ElementTypeGet { [ShimMethod("get_ElementType", 20)] set => ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "get_ElementType", typeof(global::System.Type), Type.EmptyTypes); }
            /// <summary>Gets or sets the shim for <see cref="global::Remotion.Linq.QueryableBase{T}.Expression" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.Expressions.Expression> ExpressionGet { [ShimMethod("get_Expression", 20)] set => ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "get_Expression", typeof(global::System.Linq.Expressions.Expression), Type.EmptyTypes); }
            /// <summary>Gets or sets the shim for <see cref="global::Remotion.Linq.QueryableBase{T}.Expression" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.Expressions.Expression> ExpressionSetExpression { [ShimMethod("set_Expression", 36)] set => ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "set_Expression", typeof(void), new[] { typeof(global::System.Linq.Expressions.Expression) }); }
            /// <summary>Gets or sets the shim for <see cref="global::Remotion.Linq.QueryableBase{T}.GetEnumerator()" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryableBase<T>, global::System.Collections.Generic.IEnumerator<T>> GetEnumerator { [ShimMethod("GetEnumerator", 20)] set => ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<T>), Type.EmptyTypes); }
            /// <summary>Gets or sets the shim for <see cref="global::Remotion.Linq.QueryableBase{T}.Provider" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.IQueryProvider> ProviderGet { [ShimMethod("get_Provider", 20)] set => ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "get_Provider", typeof(global::System.Linq.IQueryProvider), Type.EmptyTypes); }
            /// <summary>Gets or sets the shim for the explicit <see cref="global::System.Collections.IEnumerable.GetEnumerator()" /> implementation.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryableBase<T>, global::System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator { [ShimMethod("System.Collections.IEnumerable.GetEnumerator", 36)] set => ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, "System.Collections.IEnumerable.GetEnumerator", typeof(global::System.Collections.IEnumerator), Type.EmptyTypes); }
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Linq.IOrderedQueryable target)
        {
            // The null check runs before anything reaches ShimRuntime, so a null target fails with
            // an ArgumentNullException naming "target", and no binding is registered for it.
            if (target == null) throw new ArgumentNullException("target");
            // The third type argument decides which interface's members on target are tied to this
            // shim, here the non-generic IOrderedQueryable. Because C# picks the overload from the
            // argument's compile-time type, a variable declared as IOrderedQueryable lands here
            // whatever other interfaces the object behind it implements.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Linq.IOrderedQueryable>(this, target);
            // Returning the same shim lets calls chain, as in shim.Bind(a).Bind(b), and both binds
            // then register against this one shim object.
            return this;
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Linq.IQueryable target)
        {
            // Each overload repeats the guard itself because they share no helper, so a null
            // target is rejected before the runtime call.
            if (target == null) throw new ArgumentNullException("target");
            // The binding goes through the non-generic IQueryable. An argument declared as
            // IOrderedQueryable never reaches this overload, because IOrderedQueryable derives
            // from IQueryable and is the more specific match. This overload therefore takes
            // arguments whose static type is IQueryable itself.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Linq.IQueryable>(this, target);
            // Hands back this shim, so a test can bind it to several targets in one expression.
            return this;
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Linq.IOrderedQueryable<T> target)
        {
            // Null is rejected here too, before the generic interface type takes part in the call.
            if (target == null) throw new ArgumentNullException("target");
            // The interface's T is the shim's own T, so the bound element type always matches the
            // shimmed QueryableBase<T>. For example, with T = string an argument typed
            // IOrderedQueryable<int> cannot bind here. It resolves to Bind(IOrderedQueryable)
            // instead, because IOrderedQueryable<int> derives from the non-generic
            // IOrderedQueryable, and that overload is more specific than the IQueryable and
            // IEnumerable ones.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Linq.IOrderedQueryable<T>>(this, target);
            // Returns the shim for chaining, as in the other overloads.
            return this;
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Linq.IQueryable<T> target)
        {
            // Same null guard, checked before the runtime call.
            if (target == null) throw new ArgumentNullException("target");
            // This binds through IQueryable<T>. An argument whose static type is
            // IOrderedQueryable<T> goes to the IOrderedQueryable<T> overload instead, since that
            // interface derives from IQueryable<T>. An argument typed exactly IQueryable<T> lands
            // here, because IQueryable<T> is more specific than the IQueryable, IEnumerable<T> and
            // IEnumerable overloads it also converts to.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Linq.IQueryable<T>>(this, target);
            // Returns the same shim so binds can be chained.
            return this;
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Collections.IEnumerable target)
        {
            // A null target is rejected before anything is registered with the runtime.
            if (target == null) throw new ArgumentNullException("target");
            // Non-generic IEnumerable is the widest overload, so it is chosen only when the
            // argument's compile-time type converts to none of the more specific interfaces taken
            // by the other Bind methods. For example, a variable declared as IEnumerable lands
            // here even if the object behind it implements IQueryable<T>, so only the members of
            // IEnumerable get bound.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Collections.IEnumerable>(this, target);
            // Returns this shim, as the other overloads do.
            return this;
        }

        /// <summary>Attaches this shim to a specific instance.</summary>
        public ShimQueryableBase<T> Bind(global::System.Collections.Generic.IEnumerable<T> target)
        {
            // The same guard applies to the generic enumerable overload.
            if (target == null) throw new ArgumentNullException("target");
            // This binds through IEnumerable<T> with the shim's own T. With T = string, an
            // argument typed IEnumerable<string> lands here. An argument typed IEnumerable<int> is
            // not convertible to IEnumerable<string>, so it falls back to Bind(IEnumerable). An
            // argument typed IQueryable<string> goes to Bind(IQueryable<T>) instead, since that
            // interface derives from IEnumerable<T> and is the more specific match.
            ShimRuntime.Bind<global::Remotion.Linq.QueryableBase<T>, ShimQueryableBase<T>, global::System.Collections.Generic.IEnumerable<T>>(this, target);
            // Returns the shim, so a chain such as shim.Bind(q).Bind(e) keeps using one object.
            return this;
        }

        /// <summary>Gets or sets the behavior for the constructor with signature '.ctor(global::Remotion.Linq.Parsing.Structure.IQueryParser, global::Remotion.Linq.IQueryExecutor)'.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryableBase<T>, global::Remotion.Linq.Parsing.Structure.IQueryParser, global::Remotion.Linq.IQueryExecutor> ConstructorIQueryParserIQueryExecutor { [ShimMethod(".ctor", 36)] set => ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, ".ctor", typeof(void), new[] { typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser), typeof(global::Remotion.Linq.IQueryExecutor) }); }

        /// <summary>Gets or sets the behavior for the constructor with signature '.ctor(global::System.Linq.IQueryProvider)'.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.IQueryProvider> ConstructorIQueryProvider { [ShimMethod(".ctor", 36)] set => ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, ".ctor", typeof(void), new[] { typeof(global::System.Linq.IQueryProvider) }); }

        /// <summary>Gets or sets the behavior for the constructor with signature '.ctor(global::System.Linq.IQueryProvider, global::System.Linq.Expressions.Expression)'.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.IQueryProvider, global::System.Linq.Expressions.Expression> ConstructorIQueryProviderExpression { [ShimMethod(".ctor", 36)] set => ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryableBase<T>), null, ".ctor", typeof(void), new[] { typeof(global::System.Linq.IQueryProvider), typeof(global::System.Linq.Expressions.Expression) }); }

        /// <summary>The <see cref="global::Remotion.Linq.QueryableBase{T}.ElementType" /> getter shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ElementTypeGet { [ShimMethod("get_ElementType", 20)] set => ShimRuntime.SetShimPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Type>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "get_ElementType", typeof(global::System.Type), Type.EmptyTypes); }

        /// <summary>The <see cref="global::Remotion.Linq.QueryableBase{T}.Expression" /> getter shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> ExpressionGet { [ShimMethod("get_Expression", 20)] set => ShimRuntime.SetShimPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "get_Expression", typeof(global::System.Linq.Expressions.Expression), Type.EmptyTypes); }

        /// <summary>The <see cref="global::Remotion.Linq.QueryableBase{T}.Expression" /> setter shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> ExpressionSetExpression { [ShimMethod("set_Expression", 36)] set => ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "set_Expression", typeof(void), new[] { typeof(global::System.Linq.Expressions.Expression) }); }

        /// <summary>The <see cref="global::Remotion.Linq.QueryableBase{T}.GetEnumerator()" /> shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<T>> GetEnumerator { [ShimMethod("GetEnumerator", 20)] set => ShimRuntime.SetShimPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Collections.Generic.IEnumerator<T>>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<T>), Type.EmptyTypes); }

        /// <summary>The <see cref="global::Remotion.Linq.QueryableBase{T}.Provider" /> getter shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.IQueryProvider> ProviderGet { [ShimMethod("get_Provider", 20)] set => ShimRuntime.SetShimPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Linq.IQueryProvider>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "get_Provider", typeof(global::System.Linq.IQueryProvider), Type.EmptyTypes); }

        /// <summary>The explicit <see cref="global::System.Collections.IEnumerable.GetEnumerator()" /> implementation shim.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator { [ShimMethod("System.Collections.IEnumerable.GetEnumerator", 36)] set => ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)FakesExtensions.Uncurrify<global::Remotion.Linq.QueryableBase<T>, global::System.Collections.IEnumerator>(value), typeof(global::Remotion.Linq.QueryableBase<T>), base.Instance, "System.Collections.IEnumerable.GetEnumerator", typeof(global::System.Collections.IEnumerator), Type.EmptyTypes); }
    }
}
