/*
 * Lets a test replace the behaviour of ContainsResultOperator members with delegates, through the
 * Microsoft Fakes shim runtime. Setters on a ShimContainsResultOperator object pass its wrapped
 * Instance to ShimRuntime, so the detour is tied to that one object. The static
 * ConstructorExpression setter and the nested AllInstances class pass null instead, so their
 * detours cover every object of the type. Per-instance delegates leave out the receiver, and
 * Uncurrify turns each one into a delegate whose first parameter is the ContainsResultOperator,
 * which is the shape the AllInstances setters take directly. Setting a property or calling a
 * method here only registers a detour, and as usual with Fakes shims this is honoured only inside
 * an active ShimsContext.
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
    /// ContainsResultOperator 的填充码。
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("ContainsResultOperator 的填充码")]
    [ShimClass(typeof(ContainsResultOperator))]
    public class ShimContainsResultOperator
        : ShimBase<ContainsResultOperator>
    {
        /// <summary>
        /// No instance is handed to ShimBase here, so the per-instance setters below target
        /// whatever Instance the base class supplies.
        /// </summary>
        public ShimContainsResultOperator()
        {
        }

        /// <summary>
        /// Wraps an existing ContainsResultOperator, so every per-instance setter below detours
        /// only this object and leaves other instances alone.
        /// </summary>
        public ShimContainsResultOperator(ContainsResultOperator instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Attaches the CurrentProxy behaviour through the Behavior setter; it then governs
        /// ContainsResultOperator members that have no detour of their own.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Attaches the NotImplemented behaviour instead, so calls to members without their own
        /// detour go through that behaviour rather than running the real code.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Write-only: the behaviour is attached to the ContainsResultOperator type itself, not to
        /// Instance, so it reaches every instance and not only the one this shim wraps.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(ContainsResultOperator), value);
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

                // Uncurrify lifts the receiver-less delegate into one that takes the
                // ContainsResultOperator first. The detour is then keyed by the name Clone, the
                // return type ResultOperatorBase and a single CloneContext parameter, so only that
                // signature is replaced and only on this instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, CloneContext, ResultOperatorBase>(), typeof(ContainsResultOperator), (object)base.Instance, "Clone", typeof(ResultOperatorBase), new Type[] { typeof(CloneContext) });
            }
        }
        /// <summary>
        /// 为 .ctor 设置一个作用于此类型的每个实例的填充操作。
        /// </summary>
        public static FakesDelegates.Action<ContainsResultOperator, Expression> ConstructorExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {

                // The setter is static and passes null for the instance, so the detour runs for
                // every construction through the Expression-taking constructor. The delegate
                // already takes the object as its first parameter, so no Uncurrify is needed.
                ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, ".ctor", typeof(void), new Type[] { typeof(Expression) });
            }
        }
        /// <summary>
        /// 将 ExecuteInMemory 设为填充
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedValue> shim)
        {

            // ExecuteInMemory is generic, so the registration also carries the type-argument
            // array. For example, calling this with T = int detours ExecuteInMemory<int> on this
            // instance and leaves ExecuteInMemory<string> running as before.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<ContainsResultOperator, StreamedSequence, StreamedValue>(), typeof(ContainsResultOperator), base.Instance, "ExecuteInMemory", new Type[] { typeof(T) }, typeof(StreamedValue), new Type[] { typeof(StreamedSequence) });
        }
        /// <summary>
        /// 将 GetConstantItem 设为填充
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantItem", 20)]
        public void GetConstantItemOf1<T>(FakesDelegates.Func<T> shim)
        {

            // The empty Type array means GetConstantItem takes no parameters, and typeof(T) serves
            // as both the generic argument and the return type. One call therefore registers
            // GetConstantItem<T>() for a single T on this instance.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<ContainsResultOperator, T>(), typeof(ContainsResultOperator), base.Instance, "GetConstantItem", new Type[] { typeof(T) }, typeof(T), new Type[0]);
        }
        /// <summary>
        /// 为 GetOutputDataInfo 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {

                // Two setters target GetOutputDataInfo and are told apart only by signature. This
                // one takes the public overload from IStreamedDataInfo to IStreamedDataInfo.
                // Setting it leaves the StreamedSequenceInfo overload below untouched, and the
                // reverse holds too.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, IStreamedDataInfo, IStreamedDataInfo>(), typeof(ContainsResultOperator), (object)base.Instance, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[] { typeof(IStreamedDataInfo) });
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

                // This overload is not public, so it is registered through
                // SetShimNonPublicInstance. Because the name is shared with the setter above, the
                // StreamedSequenceInfo parameter and StreamedValueInfo return type are what select
                // it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ContainsResultOperator, StreamedSequenceInfo, StreamedValueInfo>(), typeof(ContainsResultOperator), (object)base.Instance, "GetOutputDataInfo", typeof(StreamedValueInfo), new Type[] { typeof(StreamedSequenceInfo) });
            }
        }
        /// <summary>
        /// 为 get_Item 设置一个作用于此实例的填充函数。
        /// </summary>
        public FakesDelegates.Func<Expression> ItemGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
            set
            {

                // get_Item is the getter method of the Item property. It is registered with no
                // parameters, so reads of Item on this instance return the delegate's result,
                // while writes depend on set_Item separately.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, Expression>(), typeof(ContainsResultOperator), (object)base.Instance, "get_Item", typeof(Expression), new Type[0]);
            }
        }
        /// <summary>
        /// 为 set_Item 设置一个作用于此实例的填充操作。
        /// </summary>
        public FakesDelegates.Action<Expression> ItemSetExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
            set
            {

                // The setter detour returns void and receives the Expression being assigned;
                // registering it does not affect the get_Item detour above.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, Expression>(), typeof(ContainsResultOperator), (object)base.Instance, "set_Item", typeof(void), new Type[] { typeof(Expression) });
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

                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, string>(), typeof(ContainsResultOperator), (object)base.Instance, "ToString", typeof(string), new Type[0]);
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

                // The parameter list holds Func<Expression, Expression>, so the detour receives
                // the same transformer that TransformExpressions would receive, and it returns
                // nothing.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ContainsResultOperator, Func<Expression, Expression>>(), typeof(ContainsResultOperator), (object)base.Instance, "TransformExpressions", typeof(void), new Type[] { typeof(Func<Expression, Expression>) });
            }
        }
        /// <summary>
        /// Mirrors the per-instance setters, but every member passes null as the instance, so each
        /// detour applies to all ContainsResultOperator objects. Each delegate takes the receiver
        /// explicitly as its first parameter instead of going through Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 为 Clone 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<ContainsResultOperator, CloneContext, ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "Clone", typeof(ResultOperatorBase), new Type[] { typeof(CloneContext) });
                }
            }
            /// <summary>
            /// 将 ExecuteInMemory 设为填充
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<ContainsResultOperator, StreamedSequence, StreamedValue> shim)
            {

                // Same generic registration as the per-instance form but with null for the
                // instance, so ExecuteInMemory<T> is detoured on every object for the chosen T
                // only.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(ContainsResultOperator), null, "ExecuteInMemory", new Type[] { typeof(T) }, typeof(StreamedValue), new Type[] { typeof(StreamedSequence) });
            }
            /// <summary>
            /// 将 GetConstantItem 设为填充
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantItem", 20)]
            public static void GetConstantItemOf1<T>(FakesDelegates.Func<ContainsResultOperator, T> shim)
            {

                // Registers GetConstantItem<T>() for every instance; the delegate receives the
                // object and returns a T.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(ContainsResultOperator), null, "GetConstantItem", new Type[] { typeof(T) }, typeof(T), new Type[0]);
            }
            /// <summary>
            /// 为 GetOutputDataInfo 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<ContainsResultOperator, IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[] { typeof(IStreamedDataInfo) });
                }
            }
            /// <summary>
            /// 为 GetOutputDataInfo 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<ContainsResultOperator, StreamedSequenceInfo, StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set
                {

                    // Registers the non-public StreamedSequenceInfo overload for all instances;
                    // the public IStreamedDataInfo overload stays as set by the setter above.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ContainsResultOperator), null, "GetOutputDataInfo", typeof(StreamedValueInfo), new Type[] { typeof(StreamedSequenceInfo) });
                }
            }
            /// <summary>
            /// 为 get_Item 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<ContainsResultOperator, Expression> ItemGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "get_Item", typeof(Expression), new Type[0]);
                }
            }
            /// <summary>
            /// 为 set_Item 设置一个作用于此类型的每个实例的填充操作。
            /// </summary>
            public static FakesDelegates.Action<ContainsResultOperator, Expression> ItemSetExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "set_Item", typeof(void), new Type[] { typeof(Expression) });
                }
            }
            /// <summary>
            /// 为 ToString 设置一个作用于此类型的每个实例的填充函数。
            /// </summary>
            public static FakesDelegates.Func<ContainsResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {

                    // Registers the parameterless ToString returning string for every
                    // ContainsResultOperator.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }
            /// <summary>
            /// 为 TransformExpressions 设置一个作用于此类型的每个实例的填充操作。
            /// </summary>
            public static FakesDelegates.Action<ContainsResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {

                    ShimRuntime.SetShimPublicInstance(value, typeof(ContainsResultOperator), null, "TransformExpressions", typeof(void), new Type[] { typeof(Func<Expression, Expression>) });
                }
            }
        }
    }
}
