namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>AverageResultOperator 的填充码。</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AverageResultOperator 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class ShimAverageResultOperator : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator>
    {
        /// <summary>建立 AverageResultOperator 的新填充码實例。</summary>
        public ShimAverageResultOperator()
        {
        }

        /// <summary>建立 AverageResultOperator 的新填充码實例，讓填充码核心 (Stub) 處理該實例。</summary>
        /// <param name="instance">要進行填補的具現化執行個體。</param>
        public ShimAverageResultOperator(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator instance) : 
                base(instance)
        {
        }

        /// <summary>將遞補行為設為 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>。</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so it changes the fallback for every
            // AverageResultOperator, not only the wrapped one.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>將遞補行為設為 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, a call to any member without a delegate throws rather than running the
            // real method. This holds for all instances of the type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>設定 AverageResultOperator 的執行個體遞補行為。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attached to the type, so it applies until replaced. There is no getter to read
                // the current behaviour back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), value);
            }
        }

        /// <summary>取得或設定 Clone 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
            set
            {
                // Uncurrify adapts the receiver-less delegate to the instance-first shape.
                // base.Instance keeps the detour on the wrapped object. The single CloneContext
                // parameter type picks the overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>取得或設定 .ctor 的委派呼叫。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Static with a null instance, so every construction runs the delegate. The empty
                // type array matches only the parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>設定 ExecuteInMemory 方法的委派呼叫。</summary>
        /// <typeparam name="T">類型引數名稱。. 可用來覆寫在方法簽章中宣告的預設類型名稱。</typeparam>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // One slot for the single type parameter of ExecuteInMemory.
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = typeof(T);
            // The return type is StreamedValue, unlike the pass-through operator's
            // StreamedSequence: the delegate turns the input sequence into one value. Each closed
            // ExecuteInMemory<T> needs its own registration, so shimming T = double does not
            // affect T = decimal.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new global::System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>取得或設定 GetOutputDataInfo 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 20)]
            set
            {
                // The public GetOutputDataInfo, taking and returning IStreamedDataInfo. It shares
                // its name with the non-public overload below and is told apart from it only by
                // the parameter-type array.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }

        /// <summary>取得或設定 GetOutputDataInfo 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 36)]
            set
            {
                // The non-public overload goes through SetShimNonPublicInstance and is keyed by
                // StreamedSequenceInfo in, StreamedValueInfo out. Keeping the two type arrays
                // distinct is what stops these two registrations from replacing each other.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }

        /// <summary>取得或設定 GetResultType 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Type> GetResultTypeType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetResultType", 36)]
            set
            {
                // A non-public member, registered the same way as the overload above. The delegate
                // receives a Type and must return the Type the wrapped object will report.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::System.Type, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "GetResultType", typeof(global::System.Type), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }

        /// <summary>取得或設定 ToString 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
            set
            {
                // The empty parameter array selects the parameterless ToString, on the wrapped
                // object only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "ToString", typeof(string), new global::System.Type[0]);
            }
        }

        /// <summary>取得或設定 TransformExpressions 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
            set
            {
                // The return type is void, so the delegate is an Action over the caller's
                // expression transformer.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), base.Instance, "TransformExpressions", typeof(void), new global::System.Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }

        /// <summary><see cref="AverageResultOperator" /> 中所建立執行個體的懸置類別。</summary>
        public static class AllInstances
        {
            /// <summary>取得或設定 Clone 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
                set
                {
                    // A null instance makes this apply to every AverageResultOperator. The
                    // delegate already takes the instance first, so no Uncurrify is applied.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>設定 ExecuteInMemory 方法的委派呼叫。</summary>
            /// <typeparam name="T">類型引數名稱。. 可用來覆寫在方法簽章中宣告的預設類型名稱。</typeparam>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                global::System.Type[] typeArguments = new global::System.Type[1];
                typeArguments[0] = typeof(T);
                // One registration per closed ExecuteInMemory<T>, type-wide. Other type arguments
                // keep their own behaviour.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>取得或設定 GetOutputDataInfo 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 20)]
                set
                {
                    // Type-wide public overload, keyed by IStreamedDataInfo.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            /// <summary>取得或設定 GetOutputDataInfo 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 36)]
                set
                {
                    // Type-wide non-public overload, kept apart from the public one by its
                    // StreamedSequenceInfo parameter type and by the non-public registration call.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }

            /// <summary>取得或設定 GetResultType 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::System.Type, global::System.Type> GetResultTypeType
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetResultType", 36)]
                set
                {
                    // Type-wide and non-public. The delegate gets the instance, then the input
                    // Type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "GetResultType", typeof(global::System.Type), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }

            /// <summary>取得或設定 ToString 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
                set
                {
                    // Type-wide ToString. The delegate receives the instance being formatted.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "ToString", typeof(string), new global::System.Type[0]);
                }
            }

            /// <summary>取得或設定 TransformExpressions 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
                set
                {
                    // Type-wide and void-returning. The delegate gets the instance, then the
                    // transformer.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AverageResultOperator), null, "TransformExpressions", typeof(void), new global::System.Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
