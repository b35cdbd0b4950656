/*
 * Replaces the behavior of NameBasedRegistrationInfo in tests run under Microsoft Fakes: its
 * constructor taking a string and a MethodInfo predicate, and its Name and Filter getters. Each
 * property has only a setter, which passes the delegate to ShimRuntime with the member's name,
 * return type and parameter types. Properties on a shim object scope the detour to that shim's
 * Instance. AllInstances and the static constructor shim pass a null instance and cover every
 * object of the type. Unassigned members follow the type-wide Behavior, and nothing takes effect
 * outside a ShimsContext.
 */
namespace Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;


    /// <summary>NameBasedRegistrationInfo 的填充码。</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("NameBasedRegistrationInfo 的填充码")]
    [ShimClass(typeof(NameBasedRegistrationInfo))]
    public class ShimNameBasedRegistrationInfo : ShimBase<NameBasedRegistrationInfo>
    {
        /// <summary>初始化 <see cref="ShimNameBasedRegistrationInfo" /> 类。</summary>
        public ShimNameBasedRegistrationInfo()
        {
        }

        /// <summary>初始化 <see cref="ShimNameBasedRegistrationInfo" /> 类。</summary>
        /// <param name="instance">填充的实例。</param>
        public ShimNameBasedRegistrationInfo(NameBasedRegistrationInfo instance) : base(instance)
        {
        }

        /// <summary>将 <see cref="NameBasedRegistrationInfo" /> 的所有实例设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes unshimmed members defer to ShimBehaviors.Current as it stands at
            // each call.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 <see cref="NameBasedRegistrationInfo" /> 的所有实例设置为未实现行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Calls to any member without an assigned delegate then throw, so a test sees every
            // call it did not anticipate.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>获取或设置这种类型的填充实例的行为。</summary>
        public static IShimBehavior Behavior
        {
            // Only a setter exists. AttachToType sets the behavior for all
            // NameBasedRegistrationInfo objects at once.
            set
            {
                ShimBehaviors.AttachToType(typeof(NameBasedRegistrationInfo), value);
            }
        }

        /// <summary>NameBasedRegistrationInfo.NameBasedRegistrationInfo(System.String, System.Func`2[System.Reflection.MethodInfo,System.Boolean]) 的填充码</summary>
        public static FakesDelegates.Action<NameBasedRegistrationInfo, string, System.Func<System.Reflection.MethodInfo, bool>> ConstructorStringFuncOfMethodInfoBoolean
        {
            // The delegate gets the object under construction, then the name string and the
            // Func<MethodInfo, bool>. The null instance applies it to every construction with
            // these parameter types.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(NameBasedRegistrationInfo), null, ".ctor", typeof(void), new Type[] { typeof(string), typeof(System.Func<System.Reflection.MethodInfo, bool>) });
            }
        }

        /// <summary>System.Func`2[System.Reflection.MethodInfo,System.Boolean] NameBasedRegistrationInfo.Filter 的填充码</summary>
        public FakesDelegates.Func<System.Func<System.Reflection.MethodInfo, bool>> FilterGet
        {
            // Uncurrify adds the object as the delegate's first parameter, and Instance limits the
            // Filter detour to this shim's object. The delegate's returned predicate stands in for
            // the one the object holds.
            [ShimMethod("get_Filter", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<NameBasedRegistrationInfo, System.Func<System.Reflection.MethodInfo, bool>>(value), typeof(NameBasedRegistrationInfo), Instance, "get_Filter", typeof(System.Func<System.Reflection.MethodInfo, bool>), new Type[0]);
            }
        }

        /// <summary>System.String NameBasedRegistrationInfo.Name 的填充码</summary>
        public FakesDelegates.Func<string> NameGet
        {
            [ShimMethod("get_Name", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Same pattern for get_Name: the empty Type array matches the parameterless
                // getter, and only this shim's object is affected.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<NameBasedRegistrationInfo, string>(value), typeof(NameBasedRegistrationInfo), Instance, "get_Name", typeof(string), new Type[0]);
            }
        }

        /// <summary>NameBasedRegistrationInfo 的所有实例的填充码。</summary>
        public static class AllInstances
        {
            /// <summary>System.Func`2[System.Reflection.MethodInfo,System.Boolean] NameBasedRegistrationInfo.Filter 的填充码</summary>
            public static FakesDelegates.Func<NameBasedRegistrationInfo, System.Func<System.Reflection.MethodInfo, bool>> FilterGet
            {
                // No Uncurrify here, because the delegate already receives the object first; the
                // null instance covers every object of the type.
                [ShimMethod("get_Filter", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(NameBasedRegistrationInfo), null, "get_Filter", typeof(System.Func<System.Reflection.MethodInfo, bool>), new Type[0]);
                }
            }

            /// <summary>System.String NameBasedRegistrationInfo.Name 的填充码</summary>
            public static FakesDelegates.Func<NameBasedRegistrationInfo, string> NameGet
            {
                // Replaces get_Name on all objects. The delegate sees which object is being asked
                // and can return a different name for each one.
                [ShimMethod("get_Name", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(NameBasedRegistrationInfo), null, "get_Name", typeof(string), new Type[0]);
                }
            }
        }
    }
}
