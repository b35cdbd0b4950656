/*
 * Redirects calls on StreamedValueInfo objects to test delegates through the Fakes shim runtime,
 * either for one wrapped instance or, through the nested AllInstances class, for the whole type.
 * Instance-level setters adapt a delegate without the target object using Uncurrify and register
 * it under this.Instance. AllInstances setters take the object as first parameter and register
 * under default(object). Each registration names the member and its return and parameter types,
 * which is what keeps the two Equals overloads apart. This shim has no parameterless constructor,
 * so it always wraps an existing StreamedValueInfo.
 */
namespace Remotion.Linq.Clauses.StreamedData.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;

    
    /// <summary>
    ///ShimStreamedValueInfo 的填充码
    ///</summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(StreamedValueInfo))]
    [DebuggerDisplay("StreamedValueInfo 的填充码")]
    public class ShimStreamedValueInfo : ShimBase<StreamedValueInfo>
    {
        /// <summary>
        ///创建填充类型的新实例
        ///</summary>
        public ShimStreamedValueInfo(StreamedValueInfo instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.AdjustDataType 的填充行为
        ///</summary>
        public FakesDelegates.Func<Type, IStreamedDataInfo> AdjustDataTypeType
        {
            [ShimMethod("AdjustDataType", 20)]
            set
            {
                // The delegate receives the requested Type and returns the adjusted
                // IStreamedDataInfo; Uncurrify adds the StreamedValueInfo parameter, and
                // typeof(Type), after the return type, is the sole parameter type.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, Type, IStreamedDataInfo>(), typeof(StreamedValueInfo), this.Instance, 
                        "AdjustDataType", typeof(IStreamedDataInfo), 
                        typeof(Type));
            }
        }
        
        /// <summary>
        ///配置当前线程上所有 ShimStreamedValueInfo 实例的新行为
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // StreamedValueInfo members without a shim fall back to their real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///配置当前线程上所有 ShimStreamedValueInfo 实例的新行为
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // StreamedValueInfo members without a shim throw instead of running.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        ///配置当前线程上所有 ShimStreamedValueInfo 实例的新行为
        ///</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches to the StreamedValueInfo type, so the behavior reaches objects beyond
                // the one this shim wraps.
                ShimBehaviors.AttachToType(typeof(StreamedValueInfo), value);
            }
        }
        
        /// <summary>
        ///将指定实例绑定到此填充类型。
        ///</summary>
        /// <returns>
        ///填充类型的当前实例。
        ///</returns>
        public ShimStreamedValueInfo Bind(IStreamedDataInfo target)
        {
            // A null target is rejected here, since the default of an interface type is null.
            if (target == default(IStreamedDataInfo))
                throw new ArgumentNullException("target");
            // Binds the IStreamedDataInfo members of the wrapped object to target.
            ShimRuntime.Bind<StreamedValueInfo, ShimStreamedValueInfo, IStreamedDataInfo>(this, target);
            return this;
        }
        
        /// <summary>
        ///将指定实例绑定到此填充类型。
        ///</summary>
        /// <returns>
        ///填充类型的当前实例。
        ///</returns>
        public ShimStreamedValueInfo Bind(IEquatable<IStreamedDataInfo> target)
        {
            // This overload binds through IEquatable<IStreamedDataInfo> instead; each Bind covers
            // only the interface named in its type arguments, so covering both interfaces takes
            // both calls.
            if (target == default(IEquatable<IStreamedDataInfo>))
                throw new ArgumentNullException("target");
            ShimRuntime.Bind<StreamedValueInfo, ShimStreamedValueInfo, IEquatable<IStreamedDataInfo>>(this, target);
            // Returns this so the call can be chained.
            return this;
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo+Shim.Constructor 的填充行为
        ///</summary>
        public static FakesDelegates.Action<StreamedValueInfo, Type> ConstructorType
        {
            [ShimMethod(".ctor", 36)]
            set
            {
                // Unlike the StreamedValue constructor shim, this one is registered as non-public
                // (36 = Instance 4 + NonPublic 32); the delegate gets the new object and then its
                // Type argument.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), ".ctor", typeof(void), 
                        typeof(Type));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.DataType 的填充行为
        ///</summary>
        public FakesDelegates.Func<Type> DataTypeGet
        {
            [ShimMethod("get_DataType", 20)]
            set
            {
                // Public DataType getter for the wrapped instance, returning Type.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, Type>(), typeof(StreamedValueInfo), this.Instance, "get_DataType", typeof(Type));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.DataType 的填充行为
        ///</summary>
        public FakesDelegates.Action<Type> DataTypeSetType
        {
            [ShimMethod("set_DataType", 36)]
            set
            {
                // The DataType setter is registered as non-public, with one Type parameter.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, Type>(), typeof(StreamedValueInfo), this.Instance, "set_DataType", typeof(void), 
                        typeof(Type));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.Equals 的填充行为
        ///</summary>
        public FakesDelegates.Func<IStreamedDataInfo, bool> EqualsIStreamedDataInfo
        {
            [ShimMethod("Equals", 20)]
            set
            {
                // Equals is overloaded, so the last argument, typeof(IStreamedDataInfo) here and
                // typeof(object) in EqualsObject, decides which Equals is detoured; setting one
                // leaves the other as it is.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, IStreamedDataInfo, bool>(), typeof(StreamedValueInfo), this.Instance, "Equals", typeof(bool), 
                        typeof(IStreamedDataInfo));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.Equals 的填充行为
        ///</summary>
        public FakesDelegates.Func<object, bool> EqualsObject
        {
            [ShimMethod("Equals", 20)]
            set
            {
                // Detours only the Equals(object) overload of the wrapped instance.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, object, bool>(), typeof(StreamedValueInfo), this.Instance, "Equals", typeof(bool), 
                        typeof(object));
            }
        }
        
        /// <summary>
        ///获取或设置 StreamedValueInfo.GetHashCode 的填充行为
        ///</summary>
        public FakesDelegates.Func<int> GetHashCode
        {
            [ShimMethod("GetHashCode", 20)]
            set
            {
                // Takes no parameters, so only the int return type follows the name; equal objects
                // should hash alike, so shimming Equals for hashed collections may call for this
                // too.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<StreamedValueInfo, int>(), typeof(StreamedValueInfo), this.Instance, "GetHashCode", typeof(int));
            }
        }
        
        /// <summary>
        ///为 StreamedValueInfo 类型设置填充，并将其应用于所有实例的方法
        ///</summary>
        public static class AllInstances
        {
            /// <summary>
            ///获取或设置 StreamedValueInfo.AdjustDataType 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValueInfo, Type, IStreamedDataInfo> AdjustDataTypeType
            {
                [ShimMethod("AdjustDataType", 20)]
                set
                {
                    // Type-wide AdjustDataType: the delegate takes the StreamedValueInfo and then
                    // the requested Type.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "AdjustDataType", typeof(IStreamedDataInfo), typeof(Type));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValueInfo.DataType 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValueInfo, Type> DataTypeGet
            {
                [ShimMethod("get_DataType", 20)]
                set
                {
                    // Type-wide DataType getter; the delegate receives the object being read.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "get_DataType", typeof(Type));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValueInfo.DataType 的填充行为
            ///</summary>
            public static FakesDelegates.Action<StreamedValueInfo, Type> DataTypeSetType
            {
                [ShimMethod("set_DataType", 36)]
                set
                {
                    // Type-wide non-public DataType setter; the delegate receives the object and
                    // the new Type.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "set_DataType", typeof(void), typeof(Type));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValueInfo.Equals 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValueInfo, IStreamedDataInfo, bool> EqualsIStreamedDataInfo
            {
                [ShimMethod("Equals", 20)]
                set
                {
                    // Type-wide Equals(IStreamedDataInfo); the delegate gets the receiver and then
                    // the compared value.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "Equals", typeof(bool), typeof(IStreamedDataInfo));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValueInfo.Equals 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValueInfo, object, bool> EqualsObject
            {
                [ShimMethod("Equals", 20)]
                set
                {
                    // Type-wide Equals(object), chosen by the object parameter type.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "Equals", typeof(bool), typeof(object));
                }
            }
            
            /// <summary>
            ///获取或设置 StreamedValueInfo.GetHashCode 的填充行为
            ///</summary>
            public static FakesDelegates.Func<StreamedValueInfo, int> GetHashCode01
            {
                [ShimMethod("GetHashCode", 20)]
                set
                {
                    // Type-wide GetHashCode detour returning int for every StreamedValueInfo.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(StreamedValueInfo), default(object), "GetHashCode", typeof(int));
                }
            }
        }
    }
}
