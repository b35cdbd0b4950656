namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>AsQueryableResultOperator 的填充码。</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AsQueryableResultOperator 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class ShimAsQueryableResultOperator : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator>
    {
        /// <summary>建立 AsQueryableResultOperator 的新填充码實例。</summary>
        public ShimAsQueryableResultOperator()
        {
        }

        /// <summary>建立 AsQueryableResultOperator 的新填充码實例，讓填充码核心 (Stub) 處理該實例。</summary>
        /// <param name="instance">要進行填補的具現化執行個體。</param>
        public ShimAsQueryableResultOperator(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator instance) : 
                base(instance)
        {
        }

        /// <summary>將遞補行為設為 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>。</summary>
        public static void BehaveAsCurrent()
        {
            // Sets the behaviour for every instance of the type, not just the object this shim
            // wraps, because it goes through the static Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>將遞補行為設為 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static void BehaveAsNotImplemented()
        {
            // From here on, calling a member that has no delegate assigned throws instead of
            // running the real method, on any instance of the type. This shows calls a test did
            // not set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>設定 AsQueryableResultOperator 的執行個體遞補行為。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the type, so it covers all instances until it is
                // replaced. The property has no getter, so the behaviour in force cannot be read
                // back through it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), value);
            }
        }

        /// <summary>取得或設定 Clone 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
            set
            {
                // Uncurrify turns a delegate written without the receiver into one that takes the
                // instance first, which is the shape an instance method needs. Passing
                // base.Instance limits the detour to the wrapped object. The type array selects
                // the overload that takes one CloneContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), base.Instance, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>取得或設定 .ctor 的委派呼叫。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Static and registered with a null instance, so the delegate runs for every
                // construction of the type. The empty parameter array matches only the
                // parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>設定 ExecuteInMemory 方法的委派呼叫。</summary>
        /// <typeparam name="T">類型引數名稱。. 可用來覆寫在方法簽章中宣告的預設類型名稱。</typeparam>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // One slot, because ExecuteInMemory declares one type parameter.
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = typeof(T);
            // The detour binds only to ExecuteInMemory closed over this T, so each element type
            // needs its own call. For example, shimming with T = int leaves
            // ExecuteInMemory<string> untouched. Both the return type and the single parameter are
            // StreamedSequence.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), base.Instance, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>取得或設定 ToString 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
            set
            {
                // The empty parameter array selects the parameterless ToString, scoped to the
                // wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), base.Instance, "ToString", typeof(string), new global::System.Type[0]);
            }
        }

        /// <summary>取得或設定 TransformExpressions 的委派傳回值。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
            set
            {
                // The return type is void, so the delegate is an Action. It receives the
                // transformer the caller passes in.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), base.Instance, "TransformExpressions", typeof(void), new global::System.Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }

        /// <summary><see cref="AsQueryableResultOperator" /> 中所建立執行個體的懸置類別。</summary>
        public static class AllInstances
        {
            /// <summary>取得或設定 Clone 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
                set
                {
                    // A null instance registers the delegate for all instances. Uncurrify is not
                    // needed because this delegate already takes the instance as its first
                    // argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>設定 ExecuteInMemory 方法的委派呼叫。</summary>
            /// <typeparam name="T">類型引數名稱。. 可用來覆寫在方法簽章中宣告的預設類型名稱。</typeparam>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                global::System.Type[] typeArguments = new global::System.Type[1];
                typeArguments[0] = typeof(T);
                // Same per-T binding as the per-object form: one registration covers one closed
                // ExecuteInMemory<T>, now for every instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), null, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>取得或設定 ToString 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
                set
                {
                    // Type-wide counterpart of the per-object ToString: the delegate gets the
                    // instance being called as its argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), null, "ToString", typeof(string), new global::System.Type[0]);
                }
            }

            /// <summary>取得或設定 TransformExpressions 的委派傳回值。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
                set
                {
                    // Type-wide and void-returning. The delegate receives the instance first and
                    // the caller's transformer second.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AsQueryableResultOperator), null, "TransformExpressions", typeof(void), new global::System.Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
