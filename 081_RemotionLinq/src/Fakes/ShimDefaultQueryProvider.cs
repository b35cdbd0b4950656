/*
 * Detours members of DefaultQueryProvider for Microsoft Fakes tests by handing delegates to
 * ShimRuntime, which runs them in place of the real member code. Instance properties pass
 * base.Instance, so a detour affects only the object this shim wraps or was bound to. Static
 * properties, the constructor setter and the AllInstances members pass null, so they apply to
 * every DefaultQueryProvider. Behavior decides what members with no delegate do. Every member is
 * write-only, so a detour can be replaced by assigning a new delegate but cannot be read back.
 */
namespace Remotion.Linq.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Parsing.Structure;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///DefaultQueryProvider 的填充码
    ///</summary>
    [ShimClass(typeof(DefaultQueryProvider))]
    [DebuggerDisplay(@"DefaultQueryProvider 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimDefaultQueryProvider : ShimBase<DefaultQueryProvider> {
        
        /// <summary>
        ///用于创建 ShimDefaultQueryProvider 的实例的构造函数
        ///</summary>
        public ShimDefaultQueryProvider() {
        }
        
        /// <summary>
        ///用于附加委托的构造函数
        ///</summary>
        ///<param name="instance">
        ///附加委托的实例
        ///</param>
        public ShimDefaultQueryProvider(DefaultQueryProvider instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///将填充行为设置为 CurrentBehavior
        ///</summary>
        public static void BehaveAsCurrent() {
            // Goes through the Behavior setter, so it changes all instances of the type and not
            // only the one this shim wraps.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///将填充行为设置为 NotImplementedBehavior
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // After this, calling a DefaultQueryProvider member that has no delegate fails instead
            // of running its real code, which shows when a test reaches a member it did not set
            // up.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///设置 DefaultQueryProvider 所有实例的填充行为
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Attaches to the type rather than to base.Instance, so the behavior also covers
                // instances created after it is set.
                ShimBehaviors.AttachToType(typeof(DefaultQueryProvider), value);
            }
        }
        
        /// <summary>
        ///将实例化的填充与实际填充类关联
        ///</summary>
        /// <param name="target">
        ///DefaultQueryProvider 的实例
        ///</param>
        public ShimDefaultQueryProvider Bind(IQueryProvider target) {
            // Rejects null before any state changes, so a failed Bind leaves no half-made binding
            // behind.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Detours the IQueryProvider members of target to the delegates on this shim.
            // Returning this lets Bind be chained after the constructor.
            ShimRuntime.Bind<DefaultQueryProvider, ShimDefaultQueryProvider, IQueryProvider>(this, target);
            return this;
        }
        
        /// <summary>
        ///设置 DefaultQueryProvider.CheckQueryableType 的填充代码
        ///</summary>
        public FakesDelegates.Action<Type> CheckQueryableTypeType {
            [ShimMethod("CheckQueryableType", 36)]
            set {
                // Uncurrify wraps the Action<Type>, which takes no instance, in a delegate that
                // takes the DefaultQueryProvider first, the form ShimRuntime invokes. The
                // non-public method is found by its name, its void return type and the single Type
                // parameter, so all three must match the real signature.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultQueryProvider, Type>(value), typeof(DefaultQueryProvider), base.Instance, "CheckQueryableType", typeof(void), new System.Type[] {
                            typeof(Type)});
            }
        }
        
        /// <summary>
        ///设置 DefaultQueryProvider.DefaultQueryProvider 的填充代码
        ///</summary>
        public static FakesDelegates.Action<DefaultQueryProvider, Type, IQueryParser, IQueryExecutor> ConstructorTypeIQueryParserIQueryExecutor {
            [ShimMethod(".ctor", 20)]
            set {
                // Static and given a null instance because no object exists yet when a constructor
                // is detoured. The delegate gets the new DefaultQueryProvider first, followed by
                // the Type, IQueryParser and IQueryExecutor arguments, in that order.
                ShimRuntime.SetShimPublicInstance(value, typeof(DefaultQueryProvider), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(Type), 
                            typeof(IQueryParser), 
                            typeof(IQueryExecutor)});
            }
        }
        
        /// <summary>
        ///设置 DefaultQueryProvider.CreateQuery(Expression) 的填充代码
        ///</summary>
        [ShimMethod("CreateQuery", 20)]
        public void CreateQueryOf1Expression<T>(FakesDelegates.Func<Expression, System.Linq.IQueryable<T>> shim) {
            // The type-argument array picks one closed CreateQuery method. A detour set with T =
            // int therefore leaves calls made with another T, such as string, to the behavior.
            System.Type[] typeParameters = new System.Type[] {
                    typeof(T)};
            ShimRuntime.SetGenericShimPublicInstance(FakesExtensions.Uncurrify<DefaultQueryProvider, Expression, System.Linq.IQueryable<T>>(shim), typeof(DefaultQueryProvider), base.Instance, "CreateQuery", typeParameters, typeof(System.Linq.IQueryable<T>), new System.Type[] {
                        typeof(Expression)});
        }
        
        /// <summary>
        ///设置 DefaultQueryProvider.QueryableType 的填充代码
        ///</summary>
        public FakesDelegates.Func<Type> QueryableTypeGet {
            [ShimMethod("get_QueryableType", 20)]
            set {
                // A property getter is found through its accessor name get_QueryableType. The
                // empty Type array marks it as taking no parameters.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<DefaultQueryProvider, Type>(value), typeof(DefaultQueryProvider), base.Instance, "get_QueryableType", typeof(Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Repeats the instance members for every DefaultQueryProvider at once. Each delegate takes
        /// the instance as its first parameter, so no Uncurrify is needed and null is passed in
        /// place of an instance.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            ///设置 DefaultQueryProvider.CheckQueryableType 的填充代码
            ///</summary>
            public static FakesDelegates.Action<DefaultQueryProvider, Type> CheckQueryableTypeType {
                [ShimMethod("CheckQueryableType", 36)]
                set {
                    // The delegate receives the instance the call was made on, so one delegate can
                    // tell different providers apart.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultQueryProvider), null, "CheckQueryableType", typeof(void), new System.Type[] {
                                typeof(Type)});
                }
            }
            
            /// <summary>
            ///设置 DefaultQueryProvider.CreateQuery(Expression) 的填充代码
            ///</summary>
            [ShimMethod("CreateQuery", 20)]
            public static void CreateQueryOf1Expression<T>(FakesDelegates.Func<DefaultQueryProvider, Expression, System.Linq.IQueryable<T>> shim) {
                System.Type[] typeParameters = new System.Type[] {
                        typeof(T)};
                // As with the per-instance form, each closed T needs its own call.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(DefaultQueryProvider), null, "CreateQuery", typeParameters, typeof(System.Linq.IQueryable<T>), new System.Type[] {
                            typeof(Expression)});
            }
            
            /// <summary>
            ///设置 DefaultQueryProvider.QueryableType 的填充代码
            ///</summary>
            public static FakesDelegates.Func<DefaultQueryProvider, Type> QueryableTypeGet {
                [ShimMethod("get_QueryableType", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(DefaultQueryProvider), null, "get_QueryableType", typeof(Type), new System.Type[0]);
                }
            }
        }
    }
}
