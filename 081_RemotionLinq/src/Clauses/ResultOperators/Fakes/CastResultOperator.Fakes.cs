/*
 * Routes test-supplied delegates into the Microsoft Fakes shim runtime so that calls to members of
 * CastResultOperator are detoured during a test. Each setter names the target member by its
 * metadata name, such as "get_CastItemType" or ".ctor", and gives its return and parameter types
 * so ShimRuntime can pick the exact overload. Members on the outer class bind to the single
 * wrapped object in this.Instance: Uncurrify turns a delegate without the receiver into one that
 * takes the instance as its first argument. The AllInstances members instead pass
 * default(CastResultOperator) and a delegate that already takes the receiver explicitly. Behavior
 * attaches a fallback to the whole type for members that have no detour set.
 */
using System.Linq.Expressions;
using Remotion.Linq.Clauses.StreamedData;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// ShimCastResultOperator 的填充码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("CastResultOperator 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator))]
    public class ShimCastResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator>
    {
        ///<summary>为所有人设置由并置和填充的实例。</summary>
        public ShimCastResultOperator() { }
        ///<summary>为所有人设置指定的并置和填充的实例。</summary>
        public ShimCastResultOperator(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator instance) : base(instance) { }

        ///<summary>设置 Behavior 属性，以在当前行为向前移。</summary>
        public static void BehaveAsCurrent() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }
        ///<summary>设置 Behavior 属性使得构造是不允许与要求或默认值是未实现的。</summary>
        public static void BehaveAsNotImplemented() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }
        ///<summary>获取或设置此填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Remotion.Linq.Clauses.ResultOperators.CastResultOperator), value); } }

        /// <summary>为 CastResultOperator.CastItemType 设置只获取的 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> CastItemTypeGet { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CastItemType", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "get_CastItemType", typeof(global::System.Type), new global::System.Type[] {
                    }); } }

        /// <summary>为 CastResultOperator.CastItemType 设置只设置的 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> CastItemTypeSetType { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CastItemType", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "set_CastItemType", typeof(void), new global::System.Type[] {typeof(global::System.Type)}); } }

        /// <summary>为 CastResultOperator.Clone(CloneContext) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.CloneContext)}); } }

        /// <summary>为 CastResultOperator.CastResultOperator(Type) 设置 Shim。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Type> ConstructorType { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ".ctor", typeof(void), new global::System.Type[] {typeof(global::System.Type)}); } }

        /// <summary>为 CastResultOperator.ExecuteInMemory&lt;TInput&gt;(StreamedSequence) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<TInput>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // A generic method cannot be shimmed through a property setter, so this is a generic
            // method that registers through SetGenericShimPublicInstance. The array holding
            // typeof(TInput) closes ExecuteInMemory over one type argument, so the detour covers
            // only that instantiation. For example, calling this with TInput = string detours
            // ExecuteInMemory<string> on this instance but leaves ExecuteInMemory<int> untouched.
            // Uncurrify adapts the one-argument Func so it matches the instance method's
            // receiver-first shape and binds it to this.Instance. The trailing arrays give the
            // StreamedSequence return type and the single StreamedSequence parameter, which pick
            // the overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "ExecuteInMemory", new global::System.Type[] {typeof(TInput)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>为 CastResultOperator.GetNewItemExpression(Expression) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.UnaryExpression> GetNewItemExpressionExpression { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetNewItemExpression", 36)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.UnaryExpression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "GetNewItemExpression", typeof(global::System.Linq.Expressions.UnaryExpression), new global::System.Type[] {typeof(global::System.Linq.Expressions.Expression)}); } }

        /// <summary>为 CastResultOperator.GetOutputDataInfo(IStreamedDataInfo) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)}); } }

        /// <summary>为 CastResultOperator.CastResultOperator() 设置 Shim。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ".cctor", typeof(void), new global::System.Type[] {
                    }); } }

        /// <summary>为 CastResultOperator.ToString() 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.String>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "ToString", typeof(global::System.String), new global::System.Type[] {
                    }); } }

        /// <summary>为 CastResultOperator.TransformExpressions(Func&lt;Expression,Expression&gt;) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), ((global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator)(this.Instance)), "TransformExpressions", typeof(void), new global::System.Type[] {typeof(global::System.Func<global::System.Linq.Expressions.Expression,global::System.Linq.Expressions.Expression>)}); } }

        /// <summary>
        /// ShimCastResultOperator 的 AllInstances 填充码
        /// </summary>
        public static class AllInstances
        {
            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置只获取的 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Type> CastItemTypeGet { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CastItemType", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "get_CastItemType", typeof(global::System.Type), new global::System.Type[] {
                    }); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置只设置的 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Type> CastItemTypeSetType { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CastItemType", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "set_CastItemType", typeof(void), new global::System.Type[] {typeof(global::System.Type)}); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.CloneContext)}); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<TInput>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                // This is the all-instances counterpart of the per-instance generic registration.
                // It passes default(CastResultOperator), a null reference, where the other passes
                // this.Instance. The delegate already takes the CastResultOperator as its first
                // parameter, so it is only cast to Delegate, without Uncurrify. Registration is
                // still keyed on typeof(TInput): detouring both ExecuteInMemory<string> and
                // ExecuteInMemory<int> takes two calls, one for each type argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(((global::System.Delegate)(shim)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "ExecuteInMemory", new global::System.Type[] {typeof(TInput)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.UnaryExpression> GetNewItemExpressionExpression { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetNewItemExpression", 36)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "GetNewItemExpression", typeof(global::System.Linq.Expressions.UnaryExpression), new global::System.Type[] {typeof(global::System.Linq.Expressions.Expression)}); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)}); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.String> ToString01 { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "ToString", typeof(global::System.String), new global::System.Type[] {
                    }); } }

            /// <summary>为 CastResultOperator 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), default(global::Remotion.Linq.Clauses.ResultOperators.CastResultOperator), "TransformExpressions", typeof(void), new global::System.Type[] {typeof(global::System.Func<global::System.Linq.Expressions.Expression,global::System.Linq.Expressions.Expression>)}); } }
        }
    }
}
