/*
 * Lets a test replace CountResultOperator members with delegates through the Microsoft Fakes shim
 * runtime. Setters on a ShimCountResultOperator object pass its wrapped Instance, so their detours
 * apply to that object only. The static Constructor setter and the nested AllInstances class pass
 * null, so their detours apply to every CountResultOperator. Per-instance delegates leave out the
 * receiver, and Uncurrify adds it as the first parameter before registration. Behavior and the
 * BehaveAs methods decide how members without a detour act, and all registrations take effect only
 * inside an active ShimsContext.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq.Clauses.StreamedData;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// CountResultOperator 的填充码。
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("CountResultOperator 的填充码")]
    [ShimClass(typeof(CountResultOperator))]
    public class ShimCountResultOperator
        : ShimBase<CountResultOperator>
    {
        /// <summary>
        /// No instance is handed to ShimBase, so the per-instance setters target whatever Instance
        /// the base class supplies.
        /// </summary>
        public ShimCountResultOperator()
        {
        }

        /// <summary>
        /// Wraps an existing CountResultOperator, so the per-instance setters below detour only
        /// this object.
        /// </summary>
        public ShimCountResultOperator(CountResultOperator instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Attaches the CurrentProxy behaviour to CountResultOperator for members that have no
        /// detour of their own.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Attaches the NotImplemented behaviour, so calls to members without a detour go through
        /// it instead of the real code.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Write-only, and attached to the type rather than to Instance, so the behaviour covers
        /// every CountResultOperator.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(CountResultOperator), value);
            }
        }
        /// <summary>
        /// 为 Clone 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<CloneContext, ResultOperatorBase> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {

                // The detour is matched by the name Clone, the ResultOperatorBase return type and
                // one CloneContext parameter, and it is tied to this instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CountResultOperator, CloneContext, ResultOperatorBase>(), typeof(CountResultOperator), (object)base.Instance, "Clone", typeof(ResultOperatorBase), new Type[] { typeof(CloneContext) });
            }
        }
        /// <summary>
        /// 为 .ctor 设置一个作用于此类型的每个实例的填充操作。
        /// </summary>
        public static FakesDelegates.Action<CountResultOperator> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {

                // The constructor is registered with an empty parameter list and a null instance,
                // so the delegate runs for every parameterless construction and receives the new
                // object.
                ShimRuntime.SetShimPublicInstance(value, typeof(CountResultOperator), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        /// <summary>
        /// 将 ExecuteInMemory 设为填充
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedValue> shim)
        {

            // Registered per closed generic method: calling this with T = int detours
            // ExecuteInMemory<int> on this instance only.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<CountResultOperator, StreamedSequence, StreamedValue>(), typeof(CountResultOperator), base.Instance, "ExecuteInMemory", new Type[] { typeof(T) }, typeof(StreamedValue), new Type[] { typeof(StreamedSequence) });
        }
        /// <summary>
        /// 为 GetOutputDataInfo 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {

                // This setter and the next both target GetOutputDataInfo. This one picks the
                // public overload from IStreamedDataInfo to IStreamedDataInfo by its types.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CountResultOperator, IStreamedDataInfo, IStreamedDataInfo>(), typeof(CountResultOperator), (object)base.Instance, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[] { typeof(IStreamedDataInfo) });
            }
        }
        /// <summary>
        /// 为 GetOutputDataInfo 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<StreamedSequenceInfo, StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set
            {

                // Selects the non-public overload from StreamedSequenceInfo to StreamedValueInfo,
                // hence SetShimNonPublicInstance; the public overload above keeps its own detour
                // or behaviour.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CountResultOperator, StreamedSequenceInfo, StreamedValueInfo>(), typeof(CountResultOperator), (object)base.Instance, "GetOutputDataInfo", typeof(StreamedValueInfo), new Type[] { typeof(StreamedSequenceInfo) });
            }
        }
        /// <summary>
        /// 为 ToString 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {

                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CountResultOperator, string>(), typeof(CountResultOperator), (object)base.Instance, "ToString", typeof(string), new Type[0]);
            }
        }
        /// <summary>
        /// 为 TransformExpressions 设置一个作用于此实例的填充操作。
        /// </summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {

                // The detour receives the Func<Expression, Expression> transformer that
                // TransformExpressions would receive, and returns nothing.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CountResultOperator, Func<Expression, Expression>>(), typeof(CountResultOperator), (object)base.Instance, "TransformExpressions", typeof(void), new Type[] { typeof(Func<Expression, Expression>) });
            }
        }
        /// <summary>
        /// Same registrations as the per-instance setters, but every member passes null so the
        /// detour reaches all CountResultOperator objects. Each delegate takes the receiver
        /// explicitly instead of going through Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 为 Clone 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<CountResultOperator, CloneContext, ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(CountResultOperator), null, "Clone", typeof(ResultOperatorBase), new Type[] { typeof(CloneContext) });
                }
            }
            /// <summary>
            /// 将 ExecuteInMemory 设为填充
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<CountResultOperator, StreamedSequence, StreamedValue> shim)
            {

                // Detours ExecuteInMemory<T> on every instance, but only for the T this method is
                // called with.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(CountResultOperator), null, "ExecuteInMemory", new Type[] { typeof(T) }, typeof(StreamedValue), new Type[] { typeof(StreamedSequence) });
            }
            /// <summary>
            /// 为 GetOutputDataInfo 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<CountResultOperator, IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(CountResultOperator), null, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[] { typeof(IStreamedDataInfo) });
                }
            }
            /// <summary>
            /// 为 GetOutputDataInfo 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<CountResultOperator, StreamedSequenceInfo, StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set
                {

                    // Registers the non-public StreamedSequenceInfo overload for all instances,
                    // independently of the public overload above.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CountResultOperator), null, "GetOutputDataInfo", typeof(StreamedValueInfo), new Type[] { typeof(StreamedSequenceInfo) });
                }
            }
            /// <summary>
            /// 为 ToString 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<CountResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {

                    // Registers the parameterless ToString returning string for every
                    // CountResultOperator.
                    ShimRuntime.SetShimPublicInstance(value, typeof(CountResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }
            /// <summary>
            /// 为 TransformExpressions 设置一个作用于此类型的每个实例的填充操作。
            /// </summary>
            public static FakesDelegates.Action<CountResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(CountResultOperator), null, "TransformExpressions", typeof(void), new Type[] { typeof(Func<Expression, Expression>) });
                }
            }
        }
    }
}
