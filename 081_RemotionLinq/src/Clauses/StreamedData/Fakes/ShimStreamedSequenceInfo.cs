/*
 * Lets a test replace the behavior of StreamedSequenceInfo members through the Microsoft Fakes
 * shim runtime. Each member is a write-only property or a method whose body passes a delegate, the
 * target type, a member name, a return type and a parameter Type array to a ShimRuntime
 * registration call. Members of the outer class act on the one object held in Instance. They wrap
 * the caller's delegate with FakesExtensions.Uncurrify, so a closure without an instance parameter
 * fits the runtime's instance-first shape. Members of AllInstances pass null as the instance and
 * take delegates whose first parameter is the StreamedSequenceInfo being called, while static
 * members such as Behavior, StaticConstructor and ConstructorTypeExpression act on the type as a
 * whole.
 */
using System;
using Remotion.Linq;
using Remotion.Linq.Clauses.StreamedData;
using System.Collections;

namespace Remotion.Linq.Clauses.StreamedData.Fakes
{
    using System.Linq.Expressions;


    /// <summary>
    /// StreamedSequenceInfo 的填充码 
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("StreamedSequenceInfo 的填充码")]
    public class ShimStreamedSequenceInfo : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo>
    {
        
        /// <summary>
        /// 初始化 ShimStreamedSequenceInfo 的新实例
        /// </summary>
        public ShimStreamedSequenceInfo()
        {
        }
        
        /// <summary>
        /// 初始化 ShimStreamedSequenceInfo 的新实例
        /// </summary>
        public ShimStreamedSequenceInfo(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 设置填充类型的填充行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: assigning a behavior hands it straight to ShimBehaviors.AttachToType,
            // and nothing is kept on this class, so there is no value to read back.
            set
            {
                // AttachToType receives the StreamedSequenceInfo type, not the shim type, so the
                // behavior is tied to the class whose members are being replaced.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), value);
            }
        }

        /// <summary>
        /// 将填充行为设置为<see cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Goes through the Behavior setter, so it has the same type-wide effect as assigning
            // ShimBehaviors.NotImplemented to Behavior directly.
            ShimStreamedSequenceInfo.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 将填充行为设置为<see cref="ShimBehaviors.CurrentProxy"/>。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Same path as BehaveAsNotImplemented, passing ShimBehaviors.CurrentProxy instead.
            ShimStreamedSequenceInfo.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 获取或设置 AdjustDataType(Type) 的行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> AdjustDataTypeType
        {
            // The 20 given to ShimMethodAttribute here goes with the SetShimPublicInstance call
            // below. The setters registered through SetShimNonPublicInstance carry 36, and the
            // static constructor carries 40.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AdjustDataType", 20)]
            set
            {
                // Uncurrify turns the caller's Func<Type, IStreamedDataInfo> into a delegate that
                // also takes the StreamedSequenceInfo first, the shape the runtime call takes.
                // Passing this.Instance limits the replacement to that one object, and the
                // one-element Type array, with the name and return type, describes the
                // AdjustDataType(Type) signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "AdjustDataType", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }

        /// <summary>获取或设置 ItemExpression 属性的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> ItemExpressionGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemExpression", 20)]
            set
            {
                // The getter has no parameters, so an empty Type array and the get_ItemExpression
                // accessor name identify it; the delegate supplies the Expression the getter
                // returns for this instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "get_ItemExpression", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[0]);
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
                // Both parameter types are listed in declaration order, QueryModel then
                // IQueryExecutor; together with the name and the IStreamedData return type, this
                // array describes the exact signature being replaced.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "ExecuteQueryModel", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new global::System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.IQueryExecutor)});
            }
        }

        /// <summary>
        /// 设置 ExecuteCollectionQueryModel(QueryModel, IQueryExecutor) 的行为。
        /// </summary>
        /// <typeparam name="T">泛型类型 T</typeparam>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteCollectionQueryModel", 20)]
        public void ExecuteCollectionQueryModelOf1QueryModelIQueryExecutor<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::System.Collections.IEnumerable> shim)
        {
            // ExecuteCollectionQueryModel is generic, so each call registers one closed form.
            // Calling this with T = int builds the array { typeof(int) } and targets
            // ExecuteCollectionQueryModel<int> on this instance only, so a test that runs with
            // several T needs one call per T.
            global::System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // SetGenericShimPublicInstance takes the type arguments in addition to what the
            // non-generic registrations pass. The shim delegate returns the non-generic
            // IEnumerable whatever T is.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::System.Collections.IEnumerable>(shim), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "ExecuteCollectionQueryModel", typeArguments, typeof(global::System.Collections.IEnumerable), new global::System.Type[] {
                        typeof(global::Remotion.Linq.QueryModel),
                        typeof(global::Remotion.Linq.IQueryExecutor)});
        }

        /// <summary>
        /// 获取或设置 ResultItemType 属性的行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ResultItemTypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultItemType", 20)]
            set
            {
                // Replaces the ResultItemType getter on this instance only, with the same
                // empty-parameter pattern as ItemExpressionGet.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "get_ResultItemType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }

        /// <summary>获取或设置 DataType 属性的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> DataTypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DataType", 20)]
            set
            {
                // Replaces only the DataType getter; the non-public setter is registered
                // separately through DataTypeSetType.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "get_DataType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }

        /// <summary>获取或设置 GetHashCode() 的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
            set
            {
                // Registers GetHashCode() with an empty parameter list for this instance, and the
                // delegate decides the int returned.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, int>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "GetHashCode", typeof(int), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// 设置 StaticConstructor() 的行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Static and write-only: the .cctor name with SetShimNonPublicStatic and no instance
            // targets the type initializer, and the delegate is a plain Action with no arguments
            // to receive.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // The empty Type array and void return describe the parameterless type
                // initializer.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>获取或设置 DataType 属性的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> DataTypeSetType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DataType", 36)]
            set
            {
                // set_DataType is registered through SetShimNonPublicInstance, so it targets a
                // non-public setter, with a void return and the one Type argument; Uncurrify
                // adapts the Action<Type> the same way as for the getters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "set_DataType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// 绑定 ShimStreamedSequenceInfo 到 IStreamedDataInfo。
        /// </summary>
        public global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSequenceInfo Bind(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo target)
        {
            // Rejects a null target before anything is registered, so a failed Bind leaves the
            // runtime untouched.
            if ((object)target == null)
            {
                // The name passed is that of the parameter that was null.
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments name the shimmed class, this shim class and the interface
            // being bound, here IStreamedDataInfo.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, target);
            // Returns this so Bind calls can be chained, for example shim.Bind(a).Bind(b) across
            // the two interface overloads.
            return this;
        }
        
        /// <summary>
        /// 绑定 ShimStreamedSequenceInfo 到 IEquatable&lt;IStreamedDataInfo&gt;。
        /// </summary>
        public global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSequenceInfo Bind(global::System.IEquatable<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> target)
        {
            // The cast to object makes the null test a plain reference comparison, as in the other
            // overload.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Differs from the IStreamedDataInfo overload only in the interface type argument,
            // IEquatable<IStreamedDataInfo>.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.Fakes.ShimStreamedSequenceInfo, global::System.IEquatable<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>>(this, target);
            // Same chaining return as the other Bind.
            return this;
        }

        /// <summary>获取或设置 Equals(IStreamedDataInfo) 的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> EqualsIStreamedDataInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
            set
            {
                // Both Equals properties register the name Equals. The parameter Type array,
                // IStreamedDataInfo here and object in EqualsObject, is what tells the two
                // overloads apart.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "Equals", typeof(bool), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }

        /// <summary>获取或设置 ItemExpression 属性的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> ItemExpressionSetExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemExpression", 36)]
            set
            {
                // Non-public setter of ItemExpression, registered for this instance with a void
                // return and an Expression parameter; ItemExpressionGet covers the getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "set_ItemExpression", typeof(void), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// 获取或设置 Constructor(Type, Expression) 的行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type, global::System.Linq.Expressions.Expression> ConstructorTypeExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Static although it targets instance construction. The delegate receives the
                // StreamedSequenceInfo under construction plus the Type and Expression arguments,
                // so it needs no Uncurrify, and the null instance applies it to every construction
                // through the (Type, Expression) constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type),
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>获取或设置 Equals(object) 的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
            set
            {
                // Overload Equals(object); the single object entry in the Type array is what
                // separates it from EqualsIStreamedDataInfo.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, object, bool>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "Equals", typeof(bool), new global::System.Type[] {
                            typeof(object)});
            }
        }

        /// <summary>获取或设置 ResultItemType 属性的行为。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> ResultItemTypeSetType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultItemType", 36)]
            set
            {
                // Non-public ResultItemType setter; it pairs with ResultItemTypeGet the same way
                // DataTypeSetType pairs with DataTypeGet.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), this.Instance, "set_ResultItemType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        /// 提供对<see cref="ShimStreamedSequenceInfo"/>实例上的所有可见实例方法的影响。
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// 获取或设置 AdjustDataType(Type) 的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> AdjustDataTypeType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AdjustDataType", 20)]
                set
                {
                    // Unlike the outer AdjustDataTypeType, this delegate already takes the
                    // StreamedSequenceInfo as its first argument, so it is passed without
                    // Uncurrify. Null in place of an instance registers it for every object of the
                    // type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "AdjustDataType", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }

            /// <summary>获取或设置 ItemExpression 属性的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Linq.Expressions.Expression> ItemExpressionGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemExpression", 20)]
                set
                {
                    // ItemExpression getter for every instance; the delegate can read its instance
                    // argument to give each object a different Expression.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "get_ItemExpression", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// 获取或设置 ExecuteQueryModel(QueryModel, IQueryExecutor) 的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteQueryModelQueryModelIQueryExecutor
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteQueryModel", 20)]
                set
                {
                    // Type-wide ExecuteQueryModel replacement, with the same signature array as
                    // the per-instance version.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "ExecuteQueryModel", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new global::System.Type[] {
                                typeof(global::Remotion.Linq.QueryModel),
                                typeof(global::Remotion.Linq.IQueryExecutor)});
                }
            }

            /// <summary>
            /// 设置 ExecuteCollectionQueryModel(QueryModel, IQueryExecutor) 的行为。
            /// </summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteCollectionQueryModel", 20)]
            public static void ExecuteCollectionQueryModelOf1QueryModelIQueryExecutor<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::System.Collections.IEnumerable> shim)
            {
                // One closed generic form per call, as in the per-instance method: with T = string
                // the array holds typeof(string) and ExecuteCollectionQueryModel<string> is
                // targeted across all instances.
                global::System.Type[] typeArguments = new System.Type[1];
                typeArguments[0] = typeof(T);
                // The shim is passed straight through, since its first parameter is already the
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "ExecuteCollectionQueryModel", typeArguments, typeof(global::System.Collections.IEnumerable), new global::System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.IQueryExecutor)});
            }

            /// <summary>
            /// 获取或设置 ResultItemType 属性的行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type> ResultItemTypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultItemType", 20)]
                set
                {
                    // ResultItemType getter for all instances; the delegate gets the instance and
                    // returns the Type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "get_ResultItemType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }

            /// <summary>获取或设置 DataType 属性的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type> DataTypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DataType", 20)]
                set
                {
                    // DataType getter for all instances; the non-public setter is registered
                    // through DataTypeSetType below.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "get_DataType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }

            /// <summary>获取或设置 GetHashCode() 的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, int> GetHashCode01
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
                set
                {
                    // GetHashCode for every instance; the delegate gets the instance being hashed
                    // as its argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "GetHashCode", typeof(int), new global::System.Type[0]);
                }
            }

            /// <summary>获取或设置 DataType 属性的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type> DataTypeSetType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DataType", 36)]
                set
                {
                    // Non-public set_DataType for every instance; the delegate receives the
                    // instance and the new Type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "set_DataType", typeof(void), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }

            /// <summary>获取或设置 Equals(IStreamedDataInfo) 的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> EqualsIStreamedDataInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
                set
                {
                    // Equals(IStreamedDataInfo) across all instances; the parameter array
                    // separates it from EqualsObject.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "Equals", typeof(bool), new global::System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            /// <summary>获取或设置 ItemExpression 属性的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Linq.Expressions.Expression> ItemExpressionSetExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemExpression", 36)]
                set
                {
                    // Non-public set_ItemExpression for every instance, receiving the instance and
                    // the new Expression.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "set_ItemExpression", typeof(void), new global::System.Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>获取或设置 Equals(object) 的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, object, bool> EqualsObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
                set
                {
                    // Equals(object) across all instances, told apart from the other Equals by its
                    // object parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "Equals", typeof(bool), new global::System.Type[] {
                                typeof(object)});
                }
            }

            /// <summary>获取或设置 ResultItemType 属性的行为。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::System.Type> ResultItemTypeSetType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultItemType", 36)]
                set
                {
                    // Non-public set_ResultItemType for every instance, mirroring the per-instance
                    // ResultItemTypeSetType but with null in place of an instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), null, "set_ResultItemType", typeof(void), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }
        }
    }
}
