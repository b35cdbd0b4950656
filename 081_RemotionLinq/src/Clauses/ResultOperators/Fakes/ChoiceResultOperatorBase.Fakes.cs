using Remotion.Linq.Clauses.StreamedData;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// ShimChoiceResultOperatorBase 的填充码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ChoiceResultOperatorBase 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase))]
    public class ShimChoiceResultOperatorBase : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase>
    {
        ///<summary>为指定的并置和填充的实例设置 Shim。</summary>
        public ShimChoiceResultOperatorBase(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase instance) : base(instance) { }

        ///<summary>设置 Behavior 属性，以在当前行为向前移。</summary>
        public static void BehaveAsCurrent() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }
        ///<summary>设置 Behavior 属性使得构造是不允许与要求或默认值是未实现的。</summary>
        public static void BehaveAsNotImplemented() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }
        ///<summary>获取或设置此填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), value); } }

        /// <summary>为 ChoiceResultOperatorBase.ChoiceResultOperatorBase(Boolean) 设置 Shim。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, bool> ConstructorBoolean { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), default(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), ".ctor", typeof(void), new global::System.Type[] {typeof(bool)}); } }

        /// <summary>为 ChoiceResultOperatorBase.GetOutputDataInfo(IStreamedDataInfo) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), ((global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase)(this.Instance)), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)}); } }

        /// <summary>为 ChoiceResultOperatorBase.GetOutputDataInfo(StreamedSequenceInfo) 设置 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), ((global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase)(this.Instance)), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)}); } }

        /// <summary>为 ChoiceResultOperatorBase.ReturnDefaultWhenEmpty 设置只获取的 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ReturnDefaultWhenEmptyGet { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReturnDefaultWhenEmpty", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::System.Boolean>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), ((global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase)(this.Instance)), "get_ReturnDefaultWhenEmpty", typeof(global::System.Boolean), new global::System.Type[] {
                    }); } }

        /// <summary>为 ChoiceResultOperatorBase.ReturnDefaultWhenEmpty 设置只设置的 Shim，使 Shim 只对此实例起作用。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ReturnDefaultWhenEmptySetBoolean { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ReturnDefaultWhenEmpty", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::System.Boolean>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), ((global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase)(this.Instance)), "set_ReturnDefaultWhenEmpty", typeof(void), new global::System.Type[] {typeof(global::System.Boolean)}); } }

        /// <summary>
        /// ShimChoiceResultOperatorBase 的 AllInstances 填充码
        /// </summary>
        public static class AllInstances
        {
            /// <summary>为 ChoiceResultOperatorBase 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), default(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)}); } }

            /// <summary>为 ChoiceResultOperatorBase 的任意实例（this 参数）设置 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), default(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new global::System.Type[] {typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)}); } }

            /// <summary>为 ChoiceResultOperatorBase 的任意实例（this 参数）设置只获取的 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::System.Boolean> ReturnDefaultWhenEmptyGet { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReturnDefaultWhenEmpty", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), default(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), "get_ReturnDefaultWhenEmpty", typeof(global::System.Boolean), new global::System.Type[] {
                    }); } }

            /// <summary>为 ChoiceResultOperatorBase 的任意实例（this 参数）设置只设置的 Shim。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, bool> ReturnDefaultWhenEmptySetBoolean { [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ReturnDefaultWhenEmpty", 20)] set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), default(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase), "set_ReturnDefaultWhenEmpty", typeof(void), new global::System.Type[] {typeof(global::System.Boolean)}); } }
        }
    }
}
