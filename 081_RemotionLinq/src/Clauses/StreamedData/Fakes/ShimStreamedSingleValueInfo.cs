/*
 * Lets a test replace members of StreamedSingleValueInfo through the Microsoft Fakes shim runtime,
 * with the same layout as the StreamedSequenceInfo shim. Per-instance members wrap the caller's
 * delegate with Uncurrify and register it against this.Instance. AllInstances members pass the
 * delegate unchanged with a null instance so it applies type-wide, and static members act on the
 * type initializer or the constructor. The set of members differs: CloneWithNewDataType,
 * ExecuteSingleQueryModel<T> and the ReturnDefaultWhenEmpty getter can be replaced here, and the
 * constructor takes a Type and a bool.
 */
using System;
using Remotion.Linq;
using Remotion.Linq.Clauses.StreamedData;

namespace Remotion.Linq.Clauses.StreamedData.Fakes
{


    /// <summary>
    /// StreamedSingleValueInfo 的填充码 
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("StreamedSingleValueInfo 的填充码")]
    public class ShimStreamedSingleValueInfo : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo>
    {
        
        /// <summary>
        /// 初始化 ShimStreamedSingleValueInfo 的新实例
        /// </summary>
        public ShimStreamedSingleValueInfo()
        {
        }
        
        /// <summary>
        /// 初始化 ShimStreamedSingleValueInfo 的新实例
        /// </summary>
        public ShimStreamedSingleValueInfo(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 设置填充类型的填充行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior goes straight to ShimBehaviors.AttachToType keyed by
            // StreamedSingleValueInfo, not by the sequence type.
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), value);
            }
        }

        /// <summary>
        /// 将填充行为设置为<see cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Goes through Behavior, so the effect is the same as assigning
            // ShimBehaviors.NotImplemented to it.
            ShimStreamedSingleValueInfo.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 将填充行为设置为<see cref="ShimBehaviors.CurrentProxy"/>。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through Behavior with ShimBehaviors.CurrentProxy.
            ShimStreamedSingleValueInfo.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 获取或设置 CloneWithNewDataType(Type) 的行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> CloneWithNewDataTypeType
        {
            // CloneWithNewDataType is registered through SetShimNonPublicInstance, so this targets
            // a non-public method returning StreamedValueInfo; the attribute's 36 goes with that
            // non-public registration.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CloneWithNewDataType", 36)]
            set
            {
                // Uncurrify adapts the Func<Type, StreamedValueInfo> to take the
                // StreamedSingleValueInfo first, and the one-element array records the Type
                // parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::System.Type, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "CloneWithNewDataType", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }

        /// <summary>获取或设置 GetHashCode() 的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
            set
            {
                // GetHashCode() for this instance only, with no parameters and an int result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, int>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "GetHashCode", typeof(int), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// 设置 StaticConstructor() 的行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // Targets the static constructor of StreamedSingleValueInfo type-wide through
                // SetShimNonPublicStatic; there is no instance, and the Action takes no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// 设置 ExecuteSingleQueryModel(QueryModel, IQueryExecutor) 的行为。
        /// </summary>
        /// <typeparam name="T">泛型类型 T</typeparam>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteSingleQueryModel", 20)]
        public void ExecuteSingleQueryModelOf1QueryModelIQueryExecutor<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, object> shim)
        {
            // ExecuteSingleQueryModel is generic, so T picks the closed form: with T = bool the
            // array holds typeof(bool), and only ExecuteSingleQueryModel<bool> is targeted on this
            // instance.
            global::System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // The shim returns object for every T, so the recorded return type is typeof(object);
            // the parameters are QueryModel then IQueryExecutor.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, object>(shim), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "ExecuteSingleQueryModel", typeArguments, typeof(object), new global::System.Type[] {
                        typeof(global::Remotion.Linq.QueryModel),
                        typeof(global::Remotion.Linq.IQueryExecutor)});
        }

        /// <summary>
        /// 获取或设置 ReturnDefaultWhenEmpty 属性的行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ReturnDefaultWhenEmptyGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReturnDefaultWhenEmpty", 20)]
            set
            {
                // ReturnDefaultWhenEmpty getter for this instance; the delegate's bool becomes the
                // property value the target code reads.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, bool>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "get_ReturnDefaultWhenEmpty", typeof(bool), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// 绑定 ShimStreamedSingleValueInfo 到 IStreamedDataInfo。
        /// </summary>
        public global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSingleValueInfo Bind(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo target)
        {
            // Null targets are refused before ShimRuntime.Bind runs.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The type arguments name the shimmed class, this shim class and IStreamedDataInfo as
            // the interface to bind.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSingleValueInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, target);
            // Returning this lets Bind calls chain.
            return this;
        }
        
        /// <summary>
        /// 绑定 ShimStreamedSingleValueInfo 到 IEquatable&lt;IStreamedDataInfo&gt;。
        /// </summary>
        public global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSingleValueInfo Bind(global::System.IEquatable<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> target)
        {
            // The object cast makes the null test a reference comparison.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Same as the other Bind, but binding IEquatable<IStreamedDataInfo>.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSingleValueInfo, global::System.IEquatable<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>>(this, target);
            return this;
        }

        /// <summary>获取或设置 Equals(IStreamedDataInfo) 的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> EqualsIStreamedDataInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
            set
            {
                // Equals(IStreamedDataInfo) on this instance; the Type array holding
                // IStreamedDataInfo describes that overload by its signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "Equals", typeof(bool), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }

        /// <summary>
        /// 获取或设置 Constructor(Type, Boolean) 的行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::System.Type, bool> ConstructorTypeBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Static: the delegate receives the object under construction, then the Type and
                // bool arguments, and the null instance applies it to every call of the (Type,
                // bool) constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type),
                            typeof(bool)});
            }
        }

        /// <summary>
        /// 获取或设置 ExecuteQueryModel(QueryModel, IQueryExecutor) 的行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteQueryModelQueryModelIQueryExecutor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteQueryModel", 20)]
            set
            {
                // ExecuteQueryModel for this instance, with the same signature array as on the
                // sequence shim but registered against StreamedSingleValueInfo.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), this.Instance, "ExecuteQueryModel", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new global::System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.IQueryExecutor)});
            }
        }
        
        /// <summary>
        /// 提供对<see cref="ShimStreamedSingleValueInfo"/>实例上的所有可见实例方法的影响。
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// 获取或设置 CloneWithNewDataType(Type) 的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::System.Type, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> CloneWithNewDataTypeType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CloneWithNewDataType", 36)]
                set
                {
                    // Type-wide CloneWithNewDataType: the delegate already takes the instance
                    // first, so it goes in without Uncurrify, and null stands in the instance
                    // slot.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "CloneWithNewDataType", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }

            /// <summary>获取或设置 GetHashCode() 的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, int> GetHashCode01
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
                set
                {
                    // GetHashCode for every instance; the instance arrives as the delegate's
                    // argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "GetHashCode", typeof(int), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// 获取或设置 ReturnDefaultWhenEmpty 属性的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, bool> ReturnDefaultWhenEmptyGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReturnDefaultWhenEmpty", 20)]
                set
                {
                    // ReturnDefaultWhenEmpty getter for every instance, so the delegate can return
                    // a different bool for each object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "get_ReturnDefaultWhenEmpty", typeof(bool), new global::System.Type[0]);
                }
            }

            /// <summary>获取或设置 Equals(IStreamedDataInfo) 的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> EqualsIStreamedDataInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
                set
                {
                    // Equals(IStreamedDataInfo) for every instance, selected by its
                    // IStreamedDataInfo parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "Equals", typeof(bool), new global::System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            /// <summary>
            /// 获取或设置 ExecuteQueryModel(QueryModel, IQueryExecutor) 的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteQueryModelQueryModelIQueryExecutor
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteQueryModel", 20)]
                set
                {
                    // ExecuteQueryModel for every instance, with QueryModel and IQueryExecutor as
                    // the described parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "ExecuteQueryModel", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new global::System.Type[] {
                                typeof(global::Remotion.Linq.QueryModel),
                                typeof(global::Remotion.Linq.IQueryExecutor)});
                }
            }

            /// <summary>
            /// 设置 ExecuteSingleQueryModel(QueryModel, IQueryExecutor) 的行为。
            /// </summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteSingleQueryModel", 20)]
            public static void ExecuteSingleQueryModelOf1QueryModelIQueryExecutor<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, object> shim)
            {
                // One closed form per call: T = int, for example, targets
                // ExecuteSingleQueryModel<int> on all instances.
                global::System.Type[] typeArguments = new System.Type[1];
                typeArguments[0] = typeof(T);
                // The shim passes through unchanged with null as the instance, unlike the
                // per-instance overload, which wraps it with Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSingleValueInfo), null, "ExecuteSingleQueryModel", typeArguments, typeof(object), new global::System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.IQueryExecutor)});
            }
        }
    }
}
