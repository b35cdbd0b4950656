/*
 * Lets tests detour members of LastResultOperator through the Microsoft Fakes ShimRuntime, either
 * for the one object held in Instance or, through AllInstances and the static constructor shim,
 * for every object of the type. Each setter names its target member and lists the return type
 * followed by the parameter types. Instance-level delegates lack a receiver argument and go
 * through Uncurrify, while type-wide ones take the operator as their first argument.
 * ExecuteInMemory here maps a StreamedSequence to a StreamedValue.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.ResultOperators;
    using Remotion.Linq.Clauses.StreamedData;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>LastResultOperator 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(LastResultOperator))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("LastResultOperator 的填充码")]
    public class ShimLastResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<LastResultOperator>
    {
        
        /// <summary>创建填充类型 LastResultOperator 的实例</summary>
        public ShimLastResultOperator()
        {
        }
        
        /// <summary>
        /// 创建填充类型 LastResultOperator 的实例 (用于测试场景中的 Detours)
        /// </summary>
        /// <param name="instance">对应于此填充的类的实例 (仅用于 Detours; 对于常规测试, 请使用默认构造函数)。</param>
        public ShimLastResultOperator(LastResultOperator instance) : 
                base(instance)
        {
        }
        
        /// <summary>将垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.LastResultOperator" />的行为设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // Attaches CurrentProxy to the whole LastResultOperator type through the write-only
            // Behavior property.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.LastResultOperator" />的行为设置为未实现。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members of LastResultOperator that have no delegate registered throw
            // when called rather than running.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>设置垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.LastResultOperator" />的行为</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so the attached behavior cannot be read back here.
            set
            {
                // No instance argument is given; the behavior is keyed by
                // typeof(LastResultOperator) alone.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(LastResultOperator), value);
            }
        }
        
        /// <summary>获取或设置方法 LastResultOperator.Clone(CloneContext) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // Both this attribute and the runtime call below name Clone.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                // ResultOperatorBase then CloneContext gives the return type first, then the one
                // parameter; Uncurrify adapts the receiver-less delegate before it is bound to
                // Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(LastResultOperator), Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }
        
        /// <summary>获取或设置方法 LastResultOperator.LastResultOperator(Boolean) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.LastResultOperator, bool> ConstructorBoolean
        {
            // Detours the constructor taking a bool; static because no object exists to bind to
            // before construction.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The delegate gets the new LastResultOperator and the bool argument, so it is
                // registered unchanged with a null instance; void stands as the constructor's
                // return type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(LastResultOperator), null, ".ctor", typeof(void), typeof(bool));
            }
        }
        
        /// <summary>Sets the shim behavior for method LastResultOperator.ExecuteInMemory(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence).</summary>
        /// <remarks>The shim implementation delegate, or null reference (Nothing in Visual Basic) to use the live implementation.</remarks>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // A single type argument closes ExecuteInMemory<T>; for example T = string detours
            // only ExecuteInMemory<string> on this object.
            var typeArguments = new System.Type[] {
                    typeof(T)};
            // The return type StreamedValue comes before the parameter type StreamedSequence,
            // matching the delegate that turns a sequence into one value.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify(), typeof(LastResultOperator), Instance, "ExecuteInMemory", typeArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
        }
        
        /// <summary>获取或设置方法 LastResultOperator.ToString() 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            // Targets ToString on the object behind Instance; the delegate supplies the string to
            // return.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                // Only string is listed since ToString takes no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(LastResultOperator), Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>获取或设置方法 LastResultOperator.TransformExpressions(Func&lt;Expression, Expression&gt;) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            // The Action wraps the Func<Expression, Expression> that TransformExpressions
            // receives.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                // void followed by the function type identifies the single-parameter
                // TransformExpressions.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(LastResultOperator), Instance, "TransformExpressions", typeof(void), typeof(global::System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>));
            }
        }
        
        /// <summary>填充类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.LastResultOperator" /> 的所有实例</summary>
        public static class AllInstances
        {
            /// <summary>获取或设置方法 LastResultOperator.Clone(CloneContext) 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LastResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                // Type-wide form of CloneCloneContext; the delegate takes the receiving
                // LastResultOperator as its first argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    // Registered as is with a null instance, so the Clone of every
                    // LastResultOperator is detoured.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(LastResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }
            
            /// <summary>Sets the shim behavior for method LastResultOperator.ExecuteInMemory(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence).</summary>
            /// <remarks>The shim implementation delegate, or null reference (Nothing in Visual Basic) to use the live implementation.</remarks>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LastResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                // Each T still needs its own call, even for the type-wide registration.
                var typeArguments = new System.Type[] {
                        typeof(T)};
                // Same type list as the instance-level ExecuteInMemory setter, but the shim is
                // passed without Uncurrify and with a null instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(LastResultOperator), null, "ExecuteInMemory", typeArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
            }
            
            /// <summary>获取或设置方法 LastResultOperator.ToString() 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LastResultOperator, string> ToString01
            {
                // ToString01 is this property's name; the method detoured is still ToString.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    // Applies to the ToString of all LastResultOperator objects, since no instance
                    // is passed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(LastResultOperator), null, "ToString", typeof(string));
                }
            }
            
            /// <summary>获取或设置方法 LastResultOperator.TransformExpressions(Func&lt;Expression, Expression&gt;) 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.LastResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                // The delegate receives the operator and the function passed to
                // TransformExpressions.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    // A null instance and an unchanged delegate make this detour cover every
                    // LastResultOperator.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(LastResultOperator), null, "TransformExpressions", typeof(void), typeof(global::System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>));
                }
            }
        }
    }
}
