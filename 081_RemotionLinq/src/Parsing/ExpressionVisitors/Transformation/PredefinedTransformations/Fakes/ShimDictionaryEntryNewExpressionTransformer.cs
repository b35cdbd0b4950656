/*
 * Lets tests detour members of DictionaryEntryNewExpressionTransformer through the Fakes shim
 * runtime. The non-public instance methods CanAddMembers and GetMembers can be replaced on the
 * wrapped instance through instance properties, or on every object through AllInstances. The
 * parameterless constructor and type-wide behaviors are set through static members. Every setter
 * passes the method's name, return type and parameter types, which together pick the overload to
 * replace. Bind completes setup by tying the IExpressionTransformer<NewExpression> members of the
 * shimmed object to a supplied implementation.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// Shim 类 DictionaryEntryNewExpressionTransformer 的填充码。
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("DictionaryEntryNewExpressionTransformer 的填充码")]
    [ShimClass(typeof(DictionaryEntryNewExpressionTransformer))]
    public class ShimDictionaryEntryNewExpressionTransformer : ShimBase<DictionaryEntryNewExpressionTransformer>
    {
        /// <summary>
        /// 创建 DictionaryEntryNewExpressionTransformer 的新实例
        /// </summary>
        public ShimDictionaryEntryNewExpressionTransformer()
        {
        }
        
        /// <summary>
        /// 使用现有实例初始化 DictionaryEntryNewExpressionTransformer 的新实例
        /// </summary>
        /// <param name="instance">DictionaryEntryNewExpressionTransformer 实例</param>
        public ShimDictionaryEntryNewExpressionTransformer(DictionaryEntryNewExpressionTransformer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 获取或设置非公共实例 CanAddMembers(Type, ReadOnlyCollection`1) 方法 () 的填充行为。
        /// </summary>
        public FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
        {
            [ShimMethod("CanAddMembers", 36)]
            set
            {
                // SetShimNonPublicInstance is used because CanAddMembers is not public. Uncurrify
                // prepends the transformer argument to the two-argument delegate, and
                // base.Instance keeps the detour to the wrapped object.
                // ReadOnlyCollection<Expression> is given as the closed generic type so the lookup
                // matches the method's signature.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<DictionaryEntryNewExpressionTransformer, Type, ReadOnlyCollection<Expression>, bool>(), typeof(DictionaryEntryNewExpressionTransformer), base.Instance, "CanAddMembers", typeof(bool), new Type[] {
                            typeof(Type),
                            typeof(ReadOnlyCollection<Expression>)});
            }
        }
        
        /// <summary>
        /// 获取或设置公共构造函数的填充行为。
        /// </summary>
        public static FakesDelegates.Action<DictionaryEntryNewExpressionTransformer> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Passing null as the instance makes the constructor detour apply to every object
                // created afterward, and the delegate receives the new object.
                ShimRuntime.SetShimPublicInstance(value, typeof(DictionaryEntryNewExpressionTransformer), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置非公共实例方法 GetMembers(ConstructorInfo, ReadOnlyCollection`1) 的填充行为。
        /// </summary>
        public FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
        {
            [ShimMethod("GetMembers", 36)]
            set
            {
                // Detours GetMembers on the wrapped instance only. The parameter types are listed
                // in the same order as the delegate's arguments: the constructor first, then the
                // argument expressions.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<DictionaryEntryNewExpressionTransformer, ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]>(), typeof(DictionaryEntryNewExpressionTransformer), base.Instance, "GetMembers", typeof(MemberInfo[]), new Type[] {
                            typeof(ConstructorInfo),
                            typeof(ReadOnlyCollection<Expression>)});
            }
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 Current 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Assigns the CurrentProxy behavior to all methods of the type at once.
            ShimBehaviors.AttachToType(typeof(DictionaryEntryNewExpressionTransformer), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// 为填充类型的所有方法分配 NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Assigns the NotImplemented behavior to all methods of the type at once.
            ShimBehaviors.AttachToType(typeof(DictionaryEntryNewExpressionTransformer), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// 设置填充行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches whatever behavior is assigned to the whole type; the property has no
                // getter.
                ShimBehaviors.AttachToType(typeof(DictionaryEntryNewExpressionTransformer), value);
            }
        }
        
        /// <summary>
        /// DictionaryEntryNewExpressionTransformer 的所有实例
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置非公共实例 GetMembers(ConstructorInfo, ReadOnlyCollection`1) 方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<DictionaryEntryNewExpressionTransformer, ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
            {
                [ShimMethod("GetMembers", 36)]
                set
                {
                    // The delegate already takes the transformer as its first argument, so it is
                    // passed as is with a null instance, which covers every object of the type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(DictionaryEntryNewExpressionTransformer), null, "GetMembers", typeof(MemberInfo[]), new Type[] {
                                typeof(ConstructorInfo),
                                typeof(ReadOnlyCollection<Expression>)});
                }
            }
            
            /// <summary>
            /// 获取或设置非公共实例 CanAddMembers(Type, ReadOnlyCollection`1) 方法 () 的填充行为。
            /// </summary>
            public static FakesDelegates.Func<DictionaryEntryNewExpressionTransformer, Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
            {
                [ShimMethod("CanAddMembers", 36)]
                set
                {
                    // Follows the same pattern as GetMembers above: a receiver-first delegate
                    // registered with a null instance for all objects.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(DictionaryEntryNewExpressionTransformer), null, "CanAddMembers", typeof(bool), new Type[] {
                                typeof(Type),
                                typeof(ReadOnlyCollection<Expression>)});
                }
            }
        }
        
        /// <summary>
        /// 设置填充行为并绑定到填充实例。
        /// </summary>
        /// <param name="target">要绑定的实例。</param>
        public ShimDictionaryEntryNewExpressionTransformer Bind(Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<NewExpression> target)
        {
            // Rejects a null target with ArgumentNullException before the runtime is touched.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Binds the IExpressionTransformer<NewExpression> members of the shimmed object to
            // target and returns this shim for chaining.
            ShimRuntime.Bind<DictionaryEntryNewExpressionTransformer, ShimDictionaryEntryNewExpressionTransformer, Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<NewExpression>>(this, target);
            return this;
        }
    }
}
