/*
 * Replaces static members of ItemTypeReflectionUtility during tests through the Microsoft Fakes
 * shim runtime. The constructor is private, so no ShimItemTypeReflectionUtility object can be
 * created from outside, and every detour is set through a static property that applies to all
 * callers. Each setter names the member and its exact return and parameter types, so ShimRuntime
 * replaces that member with the supplied delegate. Behavior decides what happens to members left
 * without a delegate.
 */
using Remotion.Linq.Utilities;
using System;
using System.Diagnostics;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Utilities.Fakes
{

    /// <summary>
    /// ItemTypeReflectionUtility 的填充码
    /// </summary>
    [ShimClass(typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility))]
    [DebuggerDisplay("ItemTypeReflectionUtility 的填充码")]
    [DebuggerNonUserCode]
    public  sealed class ShimItemTypeReflectionUtility : ShimBase
    {
        /// <summary>
        /// 创建 ItemTypeReflectionUtility 的填充管理
        /// </summary>
        private ShimItemTypeReflectionUtility() : base(typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility)) { }

        /// <summary>
        /// 配置当前实现的填充行为
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without a delegate keep running their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 配置填充的未实现的行为
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a delegate fail when called instead of running their real code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置 ItemTypeReflectionUtility 的填充行为
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the ItemTypeReflectionUtility type itself, which
                // fits a class whose shimmed members are all static.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility), value);
            }
        }

        /// <summary>
        /// 设置 IsGenericIEnumerable(TypeInfo) 的填充
        /// </summary>
        public static FakesDelegates.Func<TypeInfo, Boolean> IsGenericIEnumerableTypeInfo 
        {
            [ShimMethod("IsGenericIEnumerable", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // IsGenericIEnumerable and IsIEnumerable have the same TypeInfo-to-Boolean shape
                // and differ only in the member name passed here.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility), "IsGenericIEnumerable", typeof(Boolean), typeof(TypeInfo));
            }
        }

        /// <summary>
        /// 设置 IsIEnumerable(TypeInfo) 的填充
        /// </summary>
        public static FakesDelegates.Func<TypeInfo, Boolean> IsIEnumerableTypeInfo 
        {
            [ShimMethod("IsIEnumerable", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // The delegate's Boolean result is what callers of IsIEnumerable receive while the
                // detour is in place.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility), "IsIEnumerable", typeof(Boolean), typeof(TypeInfo));
            }
        }

        /// <summary>
        /// 设置 TryGetItemTypeOfClosedGenericIEnumerable(Type,Type) 的填充
        /// </summary>
        public static FakesDelegates.OutFunc<Type, Type, Boolean> TryGetItemTypeOfClosedGenericIEnumerableTypeTypeOut 
        {
            [ShimMethod("TryGetItemTypeOfClosedGenericIEnumerable", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // The out parameter is described with MakeByRefType so that the Type, out Type
                // signature is matched. OutFunc lets the delegate assign the out value as well as
                // return the Boolean result.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility), "TryGetItemTypeOfClosedGenericIEnumerable", typeof(Boolean), typeof(Type), typeof(Type).MakeByRefType());
            }
        }

        /// <summary>
        /// 设置 &lt;TryGetItemTypeOfClosedGenericIEnumerable&gt;b__0(Type) 的填充
        /// </summary>
        public static FakesDelegates.Func<Type, TypeInfo> _TryGetItemTypeOfClosedGenericIEnumerableb__0Type 
        {
            [ShimMethod("<TryGetItemTypeOfClosedGenericIEnumerable>b__0", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // Unlike the other setters, the result type here is TypeInfo and the parameter is
                // Type; these are the types that identify this member.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(global::Remotion.Linq.Utilities.ItemTypeReflectionUtility), "<TryGetItemTypeOfClosedGenericIEnumerable>b__0", typeof(TypeInfo), typeof(Type));
            }
        }
    }
}
