/*
 * Redirects calls on StreamedValue objects to test delegates through the Fakes shim runtime. A
 * shim can act on one wrapped object or, through the nested AllInstances class, on every object of
 * the type. Each instance-level setter uses Uncurrify to turn a delegate without the target object
 * into one that takes it as first argument. It then registers that delegate with ShimRuntime,
 * together with the member name, return type and parameter types that pick out the exact member.
 * Static members set the fallback behavior for members without a shim and detour the constructor.
 */
namespace Remotion.Linq.Clauses.StreamedData.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;

    
    /// <summary>
    ///ShimStreamedValue 的填充码
    ///</summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(StreamedValue))]
    [DebuggerDisplay("StreamedValue 的填充码")]
    public class ShimStreamedValue : ShimBase<StreamedValue>
    {
        /// <summary>
        ///创建填充类型的新实例
        ///</summary>
        public ShimStreamedValue()
        {
        }
        
        /// <summary>
        ///创建填充类型的新实例
        ///</summary>
        public ShimStreamedValue(StreamedValue instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///配置当前线程上所有 ShimStreamedValue 实例的新行为
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets StreamedValue members that have no shim run their real code
            // instead of failing.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///配置当前线程上所有 ShimStreamedValue 实例的新行为
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, a call to any StreamedValue member without a shim throws, which
            // exposes calls a test did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        ///配置当前线程上所有 ShimStreamedValue 实例的新行为
        ///</summary>
        public static IShimBehavior Behavior
        {
            // Write-only: the behavior is attached to the StreamedValue type as a whole, not to
            // the instance this shim wraps, so it also reaches objects this shim never wrapped.
            set
            {
                ShimBehaviors.AttachToType(typeof(StreamedValue), value);
            }
        }
        
        /// <summary>
        ///将指定实例绑定到此填充类型。
        ///</summary>
        /// <returns>
        ///填充类型的当前实例。
        ///</returns>
        public ShimStreamedValue Bind(IStreamedData target)
        {
            // Comparing with default(IStreamedData) is a null check, because the default of an
            // interface type is null; a null target fails here before ShimRuntime is reached.
            if (target == default(IStreamedData))
                throw new ArgumentNullException("target");
            // The third type argument names the interface being bound, so the binding covers the
            // IStreamedData members of the shimmed object and routes them to target.
            ShimRuntime.Bind<StreamedValue, ShimStreamedValue, IStreamedData>(this, target);
            // Returning this lets a Bind call be chained with further shim assignments.
            return this;
        }
        
        /// <summary>
        ///获取或设置 StreamedValue+Shim.Constructor 的填充行为
        ///</summary>
        public static FakesDelegates.Action<StreamedValue, object, StreamedValueInfo> ConstructorObjectStreamedValueInfo
        {
            // The second ShimMethod argument matches System.Reflection.BindingFlags: 20 is
            // Instance (4) plus Public (16), and 36 is Instance (4) plus NonPublic (32). These
            // values line up with the SetShimPublicInstance and SetShimNonPublicInstance calls
            // throughout.
            [ShimMethod(".ctor", 20)]
            set
            {
                // The constructor shim is static and passes default(object) because no instance
                // exists before construction. The delegate instead receives the new StreamedValue
                // first, then the object and StreamedValueInfo constructor arguments; typeof(void)
                // is the return type.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValue), default(object), ".ctor", typeof(void), 
                        typeof(object), typeof(StreamedValueInfo));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValue.DataInfo 的填充行为
        ///</summary>
        public FakesDelegates.Func<StreamedValueInfo> DataInfoGet
        {
            [ShimMethod("get_DataInfo", 20)]
            set
            {
                // After Uncurrify, the delegate takes the StreamedValue as first argument; passing
                // this.Instance limits the detour to the wrapped object, and
                // typeof(StreamedValueInfo) is the getter's return type used to locate it.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValue, StreamedValueInfo>(), typeof(StreamedValue), this.Instance, "get_DataInfo", typeof(StreamedValueInfo));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValue.Remotion.Linq.Clauses.StreamedData.IStreamedData.DataInfo 的填充行为
        ///</summary>
        public FakesDelegates.Func<IStreamedDataInfo> DataInfoRemotionLinqClausesStreamedDataIStreamedDataget
        {
            [ShimMethod("Remotion.Linq.Clauses.StreamedData.IStreamedData.get_DataInfo", 36)]
            set
            {
                // The member name is the full explicit-interface name, and such implementations
                // are private once compiled, so the non-public registration is used; this getter
                // is separate from the public DataInfo getter above.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<StreamedValue, IStreamedDataInfo>(), typeof(StreamedValue), this.Instance, "Remotion.Linq.Clauses.StreamedData.IStreamedData.get_DataInfo", typeof(IStreamedDataInfo));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValue.DataInfo 的填充行为
        ///</summary>
        public FakesDelegates.Action<StreamedValueInfo> DataInfoSetStreamedValueInfo
        {
            [ShimMethod("set_DataInfo", 36)]
            set
            {
                // The DataInfo setter is registered as non-public, with typeof(void) as return
                // type and typeof(StreamedValueInfo) as its single parameter type.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<StreamedValue, StreamedValueInfo>(), typeof(StreamedValue), this.Instance, "set_DataInfo", typeof(void), 
                        typeof(StreamedValueInfo));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValue.GetTypedValue 的填充行为
        ///</summary>
        [ShimMethod("GetTypedValue", 20)]
        public void GetTypedValueOf1<T>(FakesDelegates.Func<T> shim)
        {
            // GetTypedValue is generic, so a one-element array carries T to close it:
            // GetTypedValueOf1<int>(...) detours only GetTypedValue<int> on this instance, and
            // every other T needs its own call.
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(T);
            ShimRuntime.SetGenericShimPublicInstance((Delegate)shim.Uncurrify<StreamedValue, T>(), typeof(StreamedValue), this.Instance, "GetTypedValue", typeArguments, 
                    typeof(T));
        }

        /// <summary>
        ///获取或设置 StreamedValue.Value 的填充行为
        ///</summary>
        public FakesDelegates.Func<object> ValueGet
        {
            [ShimMethod("get_Value", 20)]
            set
            {
                // Same pattern as DataInfoGet, for the public Value getter returning object on the
                // wrapped instance.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValue, object>(), typeof(StreamedValue), this.Instance, "get_Value", typeof(object));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValue.Value 的填充行为
        ///</summary>
        public FakesDelegates.Action<object> ValueSetObject
        {
            [ShimMethod("set_Value", 36)]
            set
            {
                // The Value setter is registered as non-public, taking a single object parameter.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<StreamedValue, object>(), typeof(StreamedValue), this.Instance, "set_Value", typeof(void), 
                        typeof(object));
            }
        }
        
        /// <summary>
        ///为 StreamedValue 类型设置填充，并将其应用于所有实例的方法
        ///</summary>
        public static class AllInstances
        {
            /// <summary>
            ///获取或设置 StreamedValue.DataInfo 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValue, StreamedValueInfo> DataInfoGet
            {
                [ShimMethod("get_DataInfo", 20)]
                set
                {
                    // These delegates already take the StreamedValue as first parameter, so no
                    // Uncurrify is needed, and default(object) applies the detour to every
                    // StreamedValue rather than one.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValue), default(object), "get_DataInfo", typeof(StreamedValueInfo));
                }
            }

            /// <summary>
            ///获取或设置 StreamedValue.Remotion.Linq.Clauses.StreamedData.IStreamedData.DataInfo 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValue, IStreamedDataInfo> DataInfoRemotionLinqClausesStreamedDataIStreamedDataget
            {
                [ShimMethod("Remotion.Linq.Clauses.StreamedData.IStreamedData.get_DataInfo", 36)]
                set
                {
                    // Same explicit-interface getter as the instance-level property, applied to
                    // all objects of the type.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(StreamedValue), default(object), 
                            "Remotion.Linq.Clauses.StreamedData.IStreamedData.get_DataInfo", typeof(IStreamedDataInfo));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValue.DataInfo 的填充行为
            ///</summary>
            public static FakesDelegates.Action<StreamedValue, StreamedValueInfo> DataInfoSetStreamedValueInfo
            {
                [ShimMethod("set_DataInfo", 36)]
                set
                {
                    // Type-wide DataInfo setter; the delegate receives the target object and then
                    // the assigned StreamedValueInfo.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(StreamedValue), default(object), "set_DataInfo", typeof(void), typeof(StreamedValueInfo));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValue.GetTypedValue 的填充行为
            ///</summary>
            [ShimMethod("GetTypedValue", 20)]
            public static void GetTypedValueOf1<T>(FakesDelegates.Func<StreamedValue, T> shim)
            {
                Type[] typeArguments = new Type[1];
                typeArguments[0] = typeof(T);
                // The type-wide GetTypedValue shim is still closed over T, so it covers
                // GetTypedValue<T> on every instance for that one T only.
                ShimRuntime.SetGenericShimPublicInstance((Delegate)shim, typeof(StreamedValue), default(object), "GetTypedValue", typeArguments, typeof(T));
            }

            /// <summary>
            ///获取或设置 StreamedValue.Value 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValue, object> ValueGet
            {
                [ShimMethod("get_Value", 20)]
                set
                {
                    // Type-wide Value getter; the delegate receives the object whose Value is
                    // read.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValue), default(object), "get_Value", typeof(object));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValue.Value 的填充行为
            ///</summary>
            public static FakesDelegates.Action<StreamedValue, object> ValueSetObject
            {
                [ShimMethod("set_Value", 36)]
                set
                {
                    // Type-wide Value setter; the delegate receives the object and then the
                    // assigned value.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(StreamedValue), default(object), "set_Value", typeof(void), typeof(object));
                }
            }
        }
    }
}
